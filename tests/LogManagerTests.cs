/*
 * Checks that two WriteLog calls write to one monthly file in a log folder beside the assembly,
 * with the header written once, and echo each message to the console.
 */
using System;
using System.IO;
using Xunit;

public class LogManagerTests
{
    [Fact]
    public void WriteLogCreatesMonthlyFileBesideAssemblyWithHeaderOnce()
    {
        string logFolder = Path.Combine(Path.GetDirectoryName(typeof(LogManager).Assembly.Location), "log");
        if (Directory.Exists(logFolder)) Directory.Delete(logFolder, true);
        // Moving the working directory to the temp folder checks that the log path follows the
        // assembly location rather than the current directory.
        Directory.SetCurrentDirectory(Path.GetTempPath());
        var console = new StringWriter();
        Console.SetOut(console);

        LogManager.WriteLog("first");
        LogManager.WriteLog("second");

        string[] lines = File.ReadAllLines(Path.Combine(logFolder, "log_" + DateTime.Now.ToString("yyyy-MM") + ".txt"));
        // Two header lines and a blank line, then one timestamped line per message.
        Assert.Equal(5, lines.Length);
        Assert.StartsWith("/////", lines[0]);
        Assert.StartsWith("_____", lines[1]);
        Assert.Equal("", lines[2]);
        Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \| first$", lines[3]);
        Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \| second$", lines[4]);
        Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, console.ToString());
    }
}
