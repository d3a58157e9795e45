/*
 * Queues two asset bundle entries on one pipeline during the runtime stage and returns that
 * pipeline's enumerator from it, while setup does nothing.
 */
using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;

namespace NorreVel;

[BepInAutoPlugin]
public sealed partial class Plugin : StratumPlugin
{
    public override void OnSetup(IStageContext<Empty> ctx) { }
    public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
    {
        var pipeline = new AssetPipeline<IEnumerator>();
        // The normal entry is added to the pipeline before the late one.
        OnOtherLoaderQueueStartNormal(pipeline);
        OnOtherLoaderQueueStartLate(pipeline);
        return pipeline.GetEnumerator();
    }
#pragma warning disable CS1591
    internal void OnOtherLoaderQueueStartNormal(AssetPipeline<IEnumerator> pipeline)
#pragma warning restore CS1591
        => pipeline
            .AddAsset("h3vr.otherloader", "item_data", "assetbundle_pccg_shotguns");
    /// <summary>
    /// Uses the same "h3vr.otherloader" target as the normal entry, but with the late item key and
    /// the bundle name prefixed "late_".
    /// </summary>
    internal void OnOtherLoaderQueueStartLate(AssetPipeline<IEnumerator> pipeline)
        => pipeline
            .AddAsset("h3vr.otherloader", "item_first_late", "late_assetbundle_pccg_shotguns");
}
