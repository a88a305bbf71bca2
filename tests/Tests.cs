/*
 * Builds the plugin, which runs its Awake through the stub MonoBehaviour, and checks the console
 * text that the OtherLoader and Sodalite stubs print.
 */
#:package xunit.v3@3.2.2
#:project ../src/Barrett_M82.csproj
using Xunit;

public class Barrett_M82PluginTests
{
    [Fact]
    public void AwakeRegistersAndPreloadsBundles()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        new TordaLio.Barrett_M82.Barrett_M82Plugin();
        Assert.Contains("TordaLio.Barrett_M82 loads coldwarm82 from", $"{output}");
        // The stub prints the byte length of the file it reads, so the test expects an empty asset
        // file.
        Assert.Contains("mw_barrett_m82, 0 bytes", $"{output}");
    }
}
