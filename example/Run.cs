// The start: does the host's part, running the plug-in's stages and printing what they queue.
#:project ../src
var plugin = new NorreVel.Plugin();
plugin.OnSetup(null!);
var queued = plugin.OnRuntime(null!);
while (queued.MoveNext()) Console.WriteLine(queued.Current);
