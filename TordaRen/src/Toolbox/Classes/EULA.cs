/*
 * Shows a license dialog that cannot be cancelled, once per app version number. The user's
 * acceptance is stored as a boolean in the default shared preferences, under a key built from that
 * number. show reads the stored flag and builds the dialog only when it is false. Accept writes
 * the flag and dismisses the dialog, while decline finishes the calling activity. A new version
 * number gives a new key that has never been set, so the dialog appears again.
 */
using System;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Views;
using Android.Widget;

namespace TordaRen.Classes
{
	public static class EULAClass
	{
		private static Activity activity;

		/// <summary>
		/// Dialog whose search request returns false, so no search is started while the license is
		/// on screen.
		/// </summary>
		private class SubDialog : Dialog
		{
			public SubDialog(Activity activity) : base(activity)
			{
			}

			public override bool OnSearchRequested()
			{
				return false;
			}
		}

		public static void show(Activity activityParam)
		{
			activity = activityParam;

			var Title = activity.GetString(Resource.String.app_name);
			var Version = activity.GetString(Resource.String.app_version);
			var VersionNo = activity.GetString(Resource.String.app_version_no);
			// Example: a version number of "12" yields the key "AppVersionNo: 12", so each version
			// number keeps its own acceptance flag.
			var eulaAcceptanceForVersionPref = "AppVersionNo: " + VersionNo;

			string eulaTitle = activity.GetString(Resource.String.eula_title);
			string eulaText = activity.GetString(Resource.String.eula_text);

			bool eulaAccepted = getEULA_Acceptance(activity, eulaAcceptanceForVersionPref);
			if (!eulaAccepted)
			{
				var dialog = new SubDialog(activity);
				// Example: name "App", version "1.0" and number "5" give "App 1.0  - 5" with two
				// spaces, and an empty version gives "App - 5".
				if (Version.Length > 0)
				{
					Title += " " + Version + " ";
				}

				Title += " - " + VersionNo;

				dialog.SetContentView(Resource.Layout.EulaDialog);
				dialog.SetTitle(Title);
				dialog.SetCancelable(false);
				dialog.OnSearchRequested();

				var eulaTitleTextView = dialog.FindViewById<TextView>(Resource.Id.eulaTitle);
				eulaTitleTextView.SetText(eulaTitle, TextView.BufferType.Normal);
				var eulaTextTextView = dialog.FindViewById<TextView>(Resource.Id.eulaContent);
				eulaTextTextView.SetText(eulaText, TextView.BufferType.Normal);

				var acceptButton = dialog.FindViewById<Button>(Resource.Id.acceptButton);
				var declineButton = dialog.FindViewById<Button>(Resource.Id.declineButton);

				acceptButton.Click += (e, h) =>
				{
					setEULA_Acceptance(activity, eulaAcceptanceForVersionPref, true);
					dialog.Dismiss();
				};

				declineButton.Click += (e, h) =>
				{
					activity.Finish();
				};

				dialog.Show();
			}
		}

		private static bool getEULA_Acceptance(Activity activity, string prefName)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(activity);
			// A key never written reads as false, so the first launch of each version shows the
			// dialog.
			return prefs.GetBoolean(prefName, false);
		}

		private static void setEULA_Acceptance(Activity activity, string prefName, Boolean acceptanceValue = false)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(activity);
			ISharedPreferencesEditor editor = prefs.Edit();
			editor.PutBoolean(prefName, acceptanceValue);
			// Commit writes the value synchronously, so the flag is stored before the dialog is
			// dismissed.
			editor.Commit();
		}
	}
}
