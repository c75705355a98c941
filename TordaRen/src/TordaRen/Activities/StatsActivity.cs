/*
 * Shows the saved count for each occurrence type, read from shared preferences through StatsClass.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using TordaRen.Classes;

namespace TordaRen.Activities
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar")]
    public class StatsActivity : Activity
    {
        TextView singletonCountDisplay;
        TextView twinCountDisplay;
        TextView tripletCountDisplay;
        TextView quadCountDisplay;
        TextView stillbornCountDisplay;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.StatsLayout);

            singletonCountDisplay = FindViewById<TextView>(Resource.Id.singleCounterValueDisplay);
            twinCountDisplay = FindViewById<TextView>(Resource.Id.twinCounterValueDisplay);
            tripletCountDisplay = FindViewById<TextView>(Resource.Id.tripletCounterValueDisplay);
            quadCountDisplay = FindViewById<TextView>(Resource.Id.quadCounterValueDisplay);
            stillbornCountDisplay = FindViewById<TextView>(Resource.Id.stillbornCounterValueDisplay);
  
        }
        /// <summary>
        /// Refreshes on every resume, so counts changed on the counter tab appear when this tab is
        /// shown again.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            refreshStatsDisplay();

        }
        private void refreshStatsDisplay()
        {
            // Reads the saved values rather than the in-memory list. StatsClass rewrites these
            // values after each add, remove or clear.
            stillbornCountDisplay.Text = StatsClass.GetStillbornCount(this).ToString();
            singletonCountDisplay.Text = StatsClass.GetSingletonCount(this).ToString();
            twinCountDisplay.Text = StatsClass.GetTwinCount(this).ToString();
            tripletCountDisplay.Text = StatsClass.GetTripletCount(this).ToString();
            quadCountDisplay.Text = StatsClass.GetQuadCount(this).ToString();       
        }
    }
}
