/*
 * Runs the plugin's private Awake by reflection and checks that the console shows the scene beside
 * the plugin assembly being registered.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:property PublishAot=false
using System.Reflection;
using quaternion.TnH_MGO2_UrbanUltimatum;
using Xunit;

public class PluginTests
{
    [Fact]
    public void AwakeRegistersTheMapBesideTheDll()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(TnH_MGO2_UrbanUltimatumPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new TnH_MGO2_UrbanUltimatumPlugin(), null);
        var folder = Path.GetDirectoryName(typeof(TnH_MGO2_UrbanUltimatumPlugin).Assembly.Location)!;
        // The trailing newline in the expected text stops a longer path that only starts with this
        // one from passing.
        Assert.Contains("Registered scene " + Path.Combine(folder, "urbanultimatum_tnhtemplate") + Environment.NewLine, output.ToString());
    }
}
