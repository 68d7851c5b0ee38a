#:project src
#:property PublishAot=false
using System.Reflection;
using quaternion.TnH_MGO2_UrbanUltimatum;

// The game's part: BepInEx creates the plugin, then Unity calls its private Awake.
typeof(TnH_MGO2_UrbanUltimatumPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new TnH_MGO2_UrbanUltimatumPlugin(), null);
