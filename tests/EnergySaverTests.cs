/*
 * Runs the example with render scale 0.8 and multiplier 0.5, then checks both printed scales: 0.4,
 * then 0.8.
 */
using System;
using System.IO;
using Xunit;

public class EnergySaverTests
{
    [Fact]
    public void StartSavesAndOnDisableRestoresTheRenderScale()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(new[] { "0.8", "0.5" });
        Assert.Equal("0.4\n0.8\n", output.ToString());
    }
}
