/*
 * Startup screen: rebuilds the in-memory occurrence list from the saved counts, sets the shared
 * total to the sum of their values, then opens the tab screen.
 */
using Android.App;
using Android.OS;
using TordaRen.Classes;

namespace TordaRen.Activities
{
    [Activity(MainLauncher = true, NoHistory = true, Theme="@style/Theme.Splash")]
    public class SplashScreenActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            StatsClass.buildOccurenceList(this);
            // The reset comes before the increment so the total equals the occurrence sum; for
            // example, one twin and one singleton give 3.
            CounterClass.ResetCounter();
            CounterClass.IncrementCounter(OccurrenceClass.SumOccurrences());

            StartActivity(typeof(TabsActivity));           
        }
    }
}
