using System;
using Android.Util;


namespace UsefulAndroidCode
{
    /// <summary>
    /// My Useful Android Custom Debugging - UsefulCode
    /// </summary>
    public static class MyDebugging
    {
        private static string appName = "No App Name Supplied";
        
        /// <summary>
        /// Static initializers run in textual order, so appName must stay declared above this line;
        /// otherwise it would still be null here and the tag would lose the name.
        /// </summary>
        static string fullAppName = "XXXXXXXXXXX " + appName + " XXXXXXXXXXX";

        public static void SetAppName(string inAppName)
        {
            appName = inAppName;
            // fullAppName is a snapshot built from appName, so it must be rebuilt whenever the
            // name changes or log tags keep the old name.
            fullAppName = "XXXXXXXXXXX " + appName + " XXXXXXXXXXX";
        }

        public static string StringParameters(string[] paramArray)
        {
            string outputString = "";
            for (int index = 0; index < paramArray.Length; index++)
            {
                // The separator goes only between items, so ["a","b","c"] gives "a, b, c", one
                // item gives just "a", and an empty array gives "". A null array throws on Length.
                if(index != paramArray.Length-1)
                {
                    outputString += paramArray[index] + ", ";
                }
                else
                {
                    outputString += paramArray[index];
                }
            }

            return outputString;
        }

        public static string StringParameters(string param1, string param2)
        {
            return (param1 + ", " + param2);
        }

        public static string StringParameters(string param1, string param2, string param3)
        {
            return (param1 + ", " + param2 + ", " + param3);
        }

        public static string StringParameters(string param1, string param2, string param3, string param4)
        {
            return (param1 + ", " + param2 + ", " + param3 + ", " + param4);
        }

        /// <summary>
        /// My Useful Android Custom Error Debugging - UsefulCode
        /// </summary>
        public static void LogError(string methodName, string parameterString, Exception exception)
        {
            // In this format string, "/" and ":" are culture-specific separators, and the
            // timestamp is only accurate to the minute. A null exception throws here.
            Log.Error(fullAppName, DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " ERROR: " + methodName + "(" + parameterString + ") Exception Message: " + exception.Message);
        }
        

        /// <summary>
        /// My Useful Android Custom Info Debugging - UsefulCode <br />
        /// <remarks>string paramnterString and string message have default values</remarks>
        /// </summary>
        /// <param name="methodName">The name of the method the log is in.</param>
        /// <param name="parameterString">The string containing the parameters. Default is "no params"</param>
        /// <param name="message">The message contained in the log. Default is "no message"</param>
        public static void LogInfo(string methodName, string parameterString = "no params", string message  = "no message")
        {
            Log.Info(fullAppName, DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " INFO: " + methodName + "(" + parameterString + ") Message: " + message);
        }

        /// <summary>
        /// My Useful Android Custom Info Debugging - UsefulCode <br />
        /// <remarks>string paramnterString and string message have default values</remarks>
        /// </summary>
        /// <param name="context">The context where the process is taking place. (Not Null) </param>
        /// <param name="methodName">The name of the method the log is in.</param>
        /// <param name="parameterString">The string containing the parameters. Default is "no params"</param>
        /// <param name="message">The message contained in the log. Default is "no message"</param>
        public static void LogInfo(Android.Content.Context context, string methodName, string parameterString = "no params", string message = "no message")
        {
            Log.Info(fullAppName, DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " INFO: " + methodName + "(" + parameterString + ") Message: " + message);
            // The toast repeats the method and message but leaves out parameterString. The context
            // must not be null.
            Android.Widget.Toast.MakeText(context, methodName + " - Message: " + message, Android.Widget.ToastLength.Short).Show();
        }

        /// <summary>
        /// My Useful Android Custom Warning Debugging - UsefulCode <br />
        /// <remarks>string paramnterString and string message have default values</remarks>
        /// </summary>
        /// <param name="methodName">The name of the method the log is in.</param>
        /// <param name="parameterString">The string containing the parameters. Default is "no params"</param>
        /// <param name="message">The message contained in the log. Default is "no message"</param>
        public static void LogWarn(string methodName, string parameterString = "no params", string message = "no message")
        {
            Log.Warn(fullAppName, DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " WARNING: " + methodName + "(" + parameterString + ") Message: " + message);
        }
        
    }
}
