/*
 * Checks MyDebugging with xUnit: how parameter lists are joined, and the exact lines the log
 * methods write to the console, which the test captures. Each log line is matched as a level
 * letter, a tag carrying the app name and a timestamp. Then come the level word, the method with
 * its parameters, and the message or the exception's message.
 */
using System;
using System.IO;
using Xunit;

namespace UsefulAndroidCode.Tests
{
    public class MyDebuggingTests
    {
        [Fact]
        public void StringParametersJoinWithCommas()
        {
            Assert.Equal("a, b, c", MyDebugging.StringParameters(new[] { "a", "b", "c" }));
            Assert.Equal("a", MyDebugging.StringParameters(new[] { "a" }));
            // An empty array gives an empty string.
            Assert.Equal("", MyDebugging.StringParameters(new string[0]));
            Assert.Equal("a, b", MyDebugging.StringParameters("a", "b"));
            Assert.Equal("a, b, c", MyDebugging.StringParameters("a", "b", "c"));
            Assert.Equal("a, b, c, d", MyDebugging.StringParameters("a", "b", "c", "d"));
        }

        [Fact]
        public void LogsCarryTheAppNameLevelMethodParametersAndMessage()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Log lines go to Console.Out; the finally restores the real writer even if a log call
            // throws.
            Console.SetOut(output);
            try
            {
                MyDebugging.SetAppName("Flock");
                MyDebugging.LogInfo("Count", "a, b", "counted");
                MyDebugging.LogWarn("Count");
                MyDebugging.LogError("Count", "a", new InvalidOperationException("gate open"));
                MyDebugging.LogInfo(new Android.App.Activity(), "Count", "a", "shown");
            }
            finally
            {
                Console.SetOut(console);
            }
            var lines = output.ToString().Replace("\r", "").Split('\n');
            const string tag = "/XXXXXXXXXXX Flock XXXXXXXXXXX: ";
            const string time = @"\d\d/\d\d/\d{4} \d\d:\d\d ";
            Assert.Matches("^I" + tag + time + @"INFO: Count\(a, b\) Message: counted$", lines[0]);
            // With only the method given, the parameters read "no params" and the message reads
            // "no message".
            Assert.Matches("^W" + tag + time + @"WARNING: Count\(no params\) Message: no message$", lines[1]);
            Assert.Matches("^E" + tag + time + @"ERROR: Count\(a\) Exception Message: gate open$", lines[2]);
            Assert.Matches("^I" + tag + time + @"INFO: Count\(a\) Message: shown$", lines[3]);
            // The activity overload writes a fifth line, the toast, as the method followed by "-
            // Message:" and the text.
            Assert.Equal("Toast: Count - Message: shown", lines[4]);
        }
    }
}
