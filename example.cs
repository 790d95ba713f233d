#:project src/InifinityBuild.csproj
#:property PublishAot=false
using InifinityBuild;

var plugin = new Plugin();
plugin.Awake();
var piece = new WearNTear();
Console.WriteLine($"loaded: {piece.HaveSupport()}");
Plugin.DisableStructintegrity.Value = false;
Console.WriteLine($"setting off: {piece.HaveSupport()}");
// Set back to true so that the last line's false can come only from unpatching.
Plugin.DisableStructintegrity.Value = true;
plugin.OnDestroy();
Console.WriteLine($"unloaded: {piece.HaveSupport()}");
