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
    [Activity(Label = "TordaRen: Stats",
        ConfigurationChanges = ConfigChanges.Orientation | 
        ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden,
        Theme = "@android:style/Theme.NoTitleBar"
    )]
    public partial class ToolsActivity : Activity
    {
    }
}
