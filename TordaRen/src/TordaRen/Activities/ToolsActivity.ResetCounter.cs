/*
 * Tools screen with one button that resets the counter and clears the stored occurrence
 * statistics. The handler is attached only after the layout is set, because FindViewById needs the
 * inflated views.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using TordaRen.Classes;


namespace TordaRen.Activities
{
	public partial class ToolsActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.Tools);

			var resetCounterButton = FindViewById<Button> (Resource.Id.resetCounterButton);

			resetCounterButton.Click += resetCounterButton_Click;
		}

		void resetCounterButton_Click(object sender, EventArgs e)
		{
			CounterClass.ResetCounter ();
			StatsClass.ClearOccurrences (this);
		}
	}
}
