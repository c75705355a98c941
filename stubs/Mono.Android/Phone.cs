// Stand-in of the Android host: not an Android type. What the phone does around the app, for the launcher and
// the tests: launch an app, keep its activities, and tap, select tabs and read the front screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    public class Phone
    {
        internal static Phone Current;
        internal readonly List<Activity> activities = new List<Activity>();
        readonly Assembly app;

        Phone(Assembly app)
        {
            this.app = app;
        }

        // Starts the activity whose [Activity] says MainLauncher = true.
        public static Phone Launch(Assembly app)
        {
            Current = new Phone(app);
            Current.Start(app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            return Current;
        }

        public bool Closed
        {
            get { return activities.Count == 0; }
        }

        // An activity started on top of a NoHistory one ends it, as Android does.
        internal void Start(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            var below = activities.LastOrDefault();
            activities.Add(activity);
            if (below != null && below.GetType().GetCustomAttribute<ActivityAttribute>().NoHistory)
            {
                activities.Remove(below);
            }
            activity.Create();
            activity.Resume();
        }

        Activity Top
        {
            get { return activities.LastOrDefault(); }
        }

        TabHost Host
        {
            get { return (Top as TabActivity)?.TabHost; }
        }

        // The dialog, else the current tab's activity, else the activity.
        public Java.Lang.Object Front
        {
            get
            {
                var host = Host;
                return (Java.Lang.Object)Top?.dialog ?? (host != null ? host.tabs[host.CurrentTab].activity : Top);
            }
        }

        IEnumerable<View> Views
        {
            get
            {
                var front = Front;
                return ((front as Dialog)?.content ?? (front as Activity)?.content)?.All() ?? Enumerable.Empty<View>();
            }
        }

        // False when the view is disabled and so takes no tap.
        public bool Tap(string id)
        {
            var resId = AppResources.Id(app, id);
            var view = Views.FirstOrDefault(v => v.Id != 0 && v.Id == resId)
                ?? throw new ArgumentException("No view " + id + " on this screen");
            if (!view.Enabled)
            {
                return false;
            }
            view.PerformClick();
            return true;
        }

        public void SelectTab(string indicator)
        {
            var host = Host;
            var tab = host?.tabs.FindIndex(t => t.indicator == indicator) ?? -1;
            if (tab < 0)
            {
                throw new ArgumentException("No tab " + indicator + " on this screen");
            }
            host.CurrentTab = tab;
        }

        // The dialog's title, the tabs, then each view that has an id: its id name, text, and state.
        public string Screen()
        {
            if (Closed)
            {
                return "(the app is closed)";
            }
            var screen = new StringBuilder();
            if (Top.dialog != null)
            {
                screen.AppendLine("== " + Top.dialog.title + " ==");
            }
            var host = Host;
            if (host != null)
            {
                screen.AppendLine("tabs: " + string.Join(" ", host.tabs.Select(t => t == host.tabs[host.CurrentTab] ? "[" + t.indicator + "]" : t.indicator)));
            }
            foreach (var view in Views.Where(v => v.Id != 0))
            {
                screen.Append(AppResources.Name(app, "Id", view.Id));
                if (view is TextView textView)
                {
                    screen.Append(" \"" + textView.Text + "\"");
                }
                screen.AppendLine((view.Enabled ? "" : " disabled") + ((view as RadioButton)?.Checked == true ? " checked" : ""));
            }
            return screen.ToString();
        }
    }
}
