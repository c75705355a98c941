// Stand-in of the Android host (Mono.Android): activities, tab activities and dialogs. Their content views are
// inflated from the app's own layout files.
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        internal View content;
        internal Dialog dialog;

        /// <summary>
        /// Empty here, whereas on Android a subclass must call the base OnCreate, which also
        /// restores saved state; Create below always passes null.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        internal void Create()
        {
            OnCreate(null);
        }

        internal void Resume()
        {
            OnResume();
        }

        public void SetContentView(int layoutResID)
        {
            content = LayoutInflater.Inflate(this, layoutResID);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return content?.Find(id) as T;
        }

        /// <summary>
        /// Only drops the activity from the phone's list at once, with no OnPause or OnDestroy
        /// calls, unlike Android, which runs those callbacks.
        /// </summary>
        public void Finish()
        {
            StandIn.Phone.Current.activities.Remove(this);
        }
    }

    public class TabActivity : Activity
    {
        public TabHost TabHost
        {
            // Takes the first TabHost anywhere in the layout, whatever its id, where Android looks
            // for the tabhost id.
            get { return content?.All().OfType<TabHost>().FirstOrDefault(); }
        }
    }

    public class Dialog : Java.Lang.Object
    {
        readonly Context context;
        internal View content;
        internal string title;

        public Dialog(Context context)
        {
            this.context = context;
        }

        public void SetContentView(int layoutResID)
        {
            content = LayoutInflater.Inflate(context, layoutResID);
        }

        public void SetTitle(string title)
        {
            this.title = title;
        }

        // There is no back key on the stand-in, so nothing cancels a dialog.
        public void SetCancelable(bool flag)
        {
        }

        public virtual bool OnSearchRequested()
        {
            return true;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return content?.Find(id) as T;
        }

        // In front of its activity, so that taps go to it until Dismiss().
        public void Show()
        {
            ((Activity)context).dialog = this;
        }

        public void Dismiss()
        {
            ((Activity)context).dialog = null;
        }
    }
}
