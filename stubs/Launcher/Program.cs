// Stand-in of the phone: launches TordaRen on the stand-in of the Android host, then reads
// `tap <id>`, `tab <Count|Stats|Tools>` and `quit` from standard input and prints the screen after each.
using System;
using StandIn;

namespace Launcher
{
    public static class Program
    {
        public static void Main()
        {
            var phone = Phone.Launch(typeof(TordaRen.Activities.SplashScreenActivity).Assembly);
            Console.WriteLine(phone.Screen());
            string line;
            while (!phone.Closed && (line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                var words = line.Trim().Split(' ', 2);
                try
                {
                    if (words[0] == "tap" && words.Length == 2)
                    {
                        if (!phone.Tap(words[1]))
                        {
                            Console.WriteLine(words[1] + " is disabled: the tap is not taken");
                        }
                    }
                    else if (words[0] == "tab" && words.Length == 2)
                    {
                        phone.SelectTab(words[1]);
                    }
                    else
                    {
                        Console.WriteLine("Unknown command: " + line + " (tap <id>, tab <Count|Stats|Tools>, quit)");
                    }
                }
                catch (ArgumentException e)
                {
                    Console.WriteLine(e.Message);
                }
                Console.WriteLine(phone.Screen());
            }
        }
    }
}
