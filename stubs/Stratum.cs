// Stand-in for BepInEx and Stratum, which no registry here serves.
using System.Collections;
using System.Collections.Generic;
namespace BepInEx { public class BepInAutoPluginAttribute : System.Attribute { } }
namespace Stratum
{
    public struct Empty { }
    public interface IStageContext<TRet> { }
    public abstract class StratumPlugin
    {
        public abstract void OnSetup(IStageContext<Empty> ctx);
        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
    }
}
namespace Stratum.Jobs
{
    public class AssetPipeline<TRet> : List<(string Plugin, string Loader, string Path)>
    {
        public void AddAsset(string plugin, string loader, string path) => Add((plugin, loader, path));
    }
}
