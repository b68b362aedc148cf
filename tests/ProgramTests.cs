/*
 * Loads three programs by assembly name, runs each entry point through one shared helper, and
 * checks the captured console text line by line.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Runs each program's own entry point with Console captured and Enter given.
public class ProgramTests
{
    static string Run(string assembly)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // A program that reads a line gets an empty one at once instead of blocking.
        Console.SetIn(new StringReader(Environment.NewLine));
        Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    [Fact]
    public void TempPrintsNothing() => Assert.Equal("", Run("Temp"));

    [Fact]
    public void ParallelTimeIsBelowSerialTime()
    {
        // A line such as "Serial Time: 120" becomes the label "Serial Time" and the number "120".
        var lines = Run("Parallel").TrimEnd().Split(Environment.NewLine).Select(l => l.Split(": ")).ToArray();
        Assert.Equal(new[] { "Serial Time", "Parallel Time" }, lines.Select(l => l[0]));
        Assert.True(int.Parse(lines[1][1]) < int.Parse(lines[0][1]));
    }

    [Fact]
    public void PLINQExtensionsPrintsInOrderThenElapsed()
    {
        var lines = Run("PLINQExtensions").TrimEnd().Split(Environment.NewLine);
        // The first 200 lines must be 0 through 199, in order.
        Assert.Equal(Enumerable.Range(0, 200).Select(n => n.ToString()), lines.Take(200));
        // Assert.Single fails unless exactly one line follows those 200.
        var elapsed = Assert.Single(lines.Skip(200)).Split("Elapsed: ");
        Assert.True(double.Parse(elapsed[1]) > 0);
    }
}
