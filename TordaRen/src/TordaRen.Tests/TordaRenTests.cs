/*
 * Drives TordaRen end to end through Phone: each test launches the app, taps views by id name,
 * switches tabs and checks the text that Screen prints. Each instance points ANDROID_DATA at its
 * own temporary directory and captures Console output. Saved counts and the licence acceptance
 * therefore carry across launches within one test but not between tests, and toasts written to the
 * console can be checked.
 */
using System;
using System.IO;
using Android.Content;
using StandIn;
using TordaRen.Activities;
using TordaRen.Classes;
using Xunit;

// The counters are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TordaRen.Tests
{
    public class TordaRenTests : IDisposable
    {
        /// <summary>
        /// A new Guid for each instance; xUnit builds one instance per test, so no two tests share
        /// a directory.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "TordaRen.Tests", Guid.NewGuid().ToString());
        readonly StringWriter output = new StringWriter();
        readonly TextWriter console = Console.Out;

        public TordaRenTests()
        {
            // Set before any launch; Dispose deletes the directory and its contents if it was
            // created.
            Environment.SetEnvironmentVariable("ANDROID_DATA", data);
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        /// <summary>
        /// Each call makes a new Phone, so a second call within a test acts as a restart over the
        /// same data.
        /// </summary>
        static Phone Launch()
        {
            return Phone.Launch(typeof(SplashScreenActivity).Assembly);
        }

        /// <summary>
        /// Accepts the licence, which leaves the counter screen in front.
        /// </summary>
        static Phone LaunchAccepted()
        {
            var phone = Launch();
            phone.Tap("acceptButton");
            return phone;
        }

        /// <summary>
        /// Ignores the bool that Tap returns, so a tap refused by a disabled view goes unchecked.
        /// </summary>
        static Phone Tap(Phone phone, params string[] ids)
        {
            foreach (var id in ids)
            {
                phone.Tap(id);
            }
            return phone;
        }

        [Fact]
        public void StartRebuildsTheBirthsFromTheSavedCountsAndShowsCount()
        {
            var screen = LaunchAccepted().Screen();
            Assert.Contains("tabs: [Count] Stats Tools", screen);
            Assert.Contains("resultDisplay \"0\"", screen);

            // A twin and a triplet give 2 + 3 = 5 births, which the relaunch must rebuild.
            Tap(Launch(), "twinIncDecPosButton", "tripletIncDecPosButton");
            screen = Launch().Screen();
            Assert.Contains("resultDisplay \"5\"", screen);
            // With \r removed, the \n right after the text shows that no " disabled" follows: the
            // twin count is 1, so - Twins is enabled.
            Assert.Contains("twinIncDecNegButton \"- Twins\"\n", screen.Replace("\r", ""));
        }

        [Fact]
        public void LicenceIsInFrontUntilAcceptedAndNotShownOnceAccepted()
        {
            var phone = Launch();
            var screen = phone.Screen();
            Assert.Contains("== TordaRen 1.0  - 1 ==", screen);
            Assert.Contains("eulaTitle \"End User Licence Agreement\"", screen);
            // Only the licence dialog's views are on screen, so Tap finds no counter button and
            // throws.
            Assert.Throws<ArgumentException>(() => phone.Tap("singleIncDecPosButton"));

            phone.Tap("acceptButton");
            Assert.IsType<CounterActivity>(phone.Front);
            Assert.IsType<CounterActivity>(Launch().Front);
        }

        [Fact]
        public void DecliningTheLicenceClosesTheAppAndAcceptsNothing()
        {
            var phone = Launch();
            phone.Tap("declineButton");
            Assert.True(phone.Closed);
            Assert.Contains("acceptButton", Launch().Screen());
        }

        [Fact]
        public void LiveBirthsAddToAndTakeFromTheTotal()
        {
            var phone = LaunchAccepted();
            // With no births yet, - Singles is disabled and Tap returns false.
            Assert.False(phone.Tap("singleIncDecNegButton"));
            // 2 + 4 - 2 = 4, and the twin count is back at 0, which disables - Twins.
            Tap(phone, "twinIncDecPosButton", "quadIncDecPosButton", "twinIncDecNegButton");
            var screen = phone.Screen();
            Assert.Contains("resultDisplay \"4\"", screen);
            Assert.Contains("twinIncDecNegButton \"- Twins\" disabled", screen);
        }

        [Fact]
        public void StillbirthsAreRecordedWithoutChangingTheTotal()
        {
            var phone = Tap(LaunchAccepted(), "twinIncDecPosButton", "stillbornRadioButton", "singleIncDecPosButton");
            var screen = phone.Screen();
            Assert.Contains("resultDisplay \"2\" disabled", screen);
            Assert.Contains("twinIncDecPosButton \"+ Twins\" disabled", screen);
            // Live born is shown unchecked, so stillborn mode stays on after the tap; meanwhile
            // the total and + Twins are disabled.
            Assert.Contains("livebornRadioButton \"Live born\"\n", screen.Replace("\r", ""));
            phone.SelectTab("Stats");
            Assert.Contains("stillbornCounterValueDisplay \"1\"", phone.Screen());

            phone.SelectTab("Count");
            Assert.Contains("livebornRadioButton \"Live born\" checked", phone.Screen());
            // Coming back to Count set the mode to Live born, so stillborn is selected again
            // before the stillbirth is taken back.
            Tap(phone, "stillbornRadioButton", "singleIncDecNegButton");
            phone.SelectTab("Stats");
            Assert.Contains("stillbornCounterValueDisplay \"0\"", phone.Screen());
        }

        [Fact]
        public void StatsAreReadAfreshEachTimeTheTabIsShown()
        {
            // Stats must show taps made on Count after the tab was first shown, not the values
            // from that first visit.
            var phone = Tap(LaunchAccepted(), "twinIncDecPosButton");
            phone.SelectTab("Stats");
            Assert.Contains("twinCounterValueDisplay \"1\"", phone.Screen());
            phone.SelectTab("Count");
            Tap(phone, "twinIncDecPosButton", "singleIncDecPosButton");
            phone.SelectTab("Stats");
            var screen = phone.Screen();
            Assert.Contains("twinCounterValueDisplay \"2\"", screen);
            Assert.Contains("singleCounterValueDisplay \"1\"", screen);
        }

        [Fact]
        public void ResetClearsTheTotalAndEveryBirth()
        {
            var phone = Tap(LaunchAccepted(), "quadIncDecPosButton", "stillbornRadioButton", "singleIncDecPosButton");
            phone.SelectTab("Tools");
            phone.Tap("resetCounterButton");
            phone.SelectTab("Count");
            Assert.Contains("resultDisplay \"0\"", phone.Screen());
            phone.SelectTab("Stats");
            Assert.Contains("quadCounterValueDisplay \"0\"", phone.Screen());
            Assert.Contains("stillbornCounterValueDisplay \"0\"", phone.Screen());
        }

        [Fact]
        public void RestartKeepsTheCountsAndTheAcceptance()
        {
            Tap(LaunchAccepted(), "quadIncDecPosButton", "singleIncDecPosButton");
            var phone = Launch();
            Assert.DoesNotContain("acceptButton", phone.Screen());
            Assert.Contains("resultDisplay \"5\"", phone.Screen());
            phone.SelectTab("Stats");
            Assert.Contains("quadCounterValueDisplay \"1\"", phone.Screen());
            Assert.Contains("singleCounterValueDisplay \"1\"", phone.Screen());
        }

        [Fact]
        public void CounterStaysWithinItsMinimumAndMaximum()
        {
            // CounterClass is used directly. 0 - 1 stays at 0, adding 99999 reaches the maximum, a
            // further + 1 is refused, and taking 100000 from 99999 leaves it at 99999 rather than
            // going to 0.
            CounterClass.ResetCounter();
            Assert.Equal(0, CounterClass.DecrementCounter(1));
            Assert.Equal(99999, CounterClass.IncrementCounter(99999));
            Assert.Equal(99999, CounterClass.IncrementCounter(1));
            Assert.Equal(99999, CounterClass.DecrementCounter(100000));
        }

        [Fact]
        public void PlusIsEnabledOnlyWhileTheTotalStaysAtOrBelowTheMaximumAndARefusalShowsAToast()
        {
            // Writes the saved quad count directly through the accepted counter activity. 24999 ×
            // 4 = 99996, which the relaunch rebuilds and which leaves no room for + Quads.
            new Preferences().setIntPref((Context)LaunchAccepted().Front, "quadCount", 24999);
            var phone = Launch();
            var screen = phone.Screen();
            Assert.Contains("resultDisplay \"99996\"", screen);
            Assert.Contains("quadIncDecPosButton \"+ Quads\" disabled", screen);

            // 99996 + 3 = 99999; after this tap + Triplets is disabled too.
            phone.Tap("tripletIncDecPosButton");
            Assert.Contains("tripletIncDecPosButton \"+ Triplets\" disabled", phone.Screen());
            // The single tap is taken, yet the total stays at 99999 and the refusal shows only as
            // a toast on the captured console.
            Assert.True(phone.Tap("singleIncDecPosButton"));
            Assert.Contains("resultDisplay \"99999\"", phone.Screen());
            Assert.Contains("Toast: The count of sheep has not changed.", output.ToString());
        }
    }
}
