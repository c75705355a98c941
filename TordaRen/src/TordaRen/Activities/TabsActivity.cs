/*
 * Hosts the Count, Stats and Tools activities as three tabs, calling EULAClass.show with this
 * activity before the tabs are built.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Content.PM;

using TordaRen.Classes;


namespace TordaRen.Activities
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar")]
    public class TabsActivity : TabActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.SetContentView(Resource.Layout.TabsLayout);

            EULAClass.show(this);

            TabHost.TabSpec CounterSpec;
            TabHost.TabSpec StatsSpec;
            TabHost.TabSpec ToolsSpec;
            
            Intent CounterIntent;
            Intent StatsIntent;
            Intent ToolsIntent;

            // Each tab gets an intent for its activity with the NewTask flag, a tag equal to the
            // activity's class name, and a short label. Tabs appear in the order they are added.
            CounterIntent = new Intent(this, typeof(CounterActivity));
            CounterIntent.AddFlags(ActivityFlags.NewTask);
            CounterSpec = TabHost.NewTabSpec("CounterActivity");
            CounterSpec.SetIndicator("Count");
            CounterSpec.SetContent(CounterIntent);
            TabHost.AddTab(CounterSpec);

            StatsIntent = new Intent(this, typeof(StatsActivity));
            StatsIntent.AddFlags(ActivityFlags.NewTask);
            StatsSpec = TabHost.NewTabSpec("StatsActivity");
            StatsSpec.SetIndicator("Stats");
            StatsSpec.SetContent(StatsIntent);
            TabHost.AddTab(StatsSpec);

            ToolsIntent = new Intent(this, typeof(ToolsActivity));
            ToolsIntent.AddFlags(ActivityFlags.NewTask);
            ToolsSpec = TabHost.NewTabSpec("ToolsActivity");
            ToolsSpec.SetIndicator("Tools");
            ToolsSpec.SetContent(ToolsIntent);
            TabHost.AddTab(ToolsSpec);

            // Index 0 is the Count tab because it was added first.
            TabHost.CurrentTab = 0;
        }

    }
}
