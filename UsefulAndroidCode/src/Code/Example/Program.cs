/*
 * Exercises MyDebugging by hand. It names the app, then prints comma-joined parameter strings
 * built from an array and from two, three and four arguments. It then writes an info line, a
 * warning, an error carrying a caught exception, and an info line tied to an activity, which also
 * shows a toast.
 */
using System;
using UsefulAndroidCode;

namespace Example
{
    /// <summary>
    /// A short example of MyDebugging, on the stand-in of the Android host.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            MyDebugging.SetAppName("Example");

            Console.WriteLine(MyDebugging.StringParameters(new string[] { "ewes", "rams", "lambs" }));
            Console.WriteLine(MyDebugging.StringParameters("ewe", "ram"));
            Console.WriteLine(MyDebugging.StringParameters("single", "twin", "triplet"));
            Console.WriteLine(MyDebugging.StringParameters("single", "twin", "triplet", "quad"));

            MyDebugging.LogInfo("Main", "no params", "counting started");
            MyDebugging.LogWarn("Main", MyDebugging.StringParameters("ewe", "ram"), "only two sheep");
            try
            {
                throw new InvalidOperationException("the gate is open");
            }
            catch (Exception exception)
            {
                MyDebugging.LogError("Main", "no params", exception);
            }
            MyDebugging.LogInfo(new Android.App.Activity(), "Main", "no params", "counting done");
        }
    }
}
