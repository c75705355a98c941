/*
 * Reads and writes integer values in the app's default shared preferences.
 */
using Android.Content;
using Android.Preferences;

namespace TordaRen.Classes
{
    public class Preferences
    {
        public int getIntPref(Context context, string prefName, int defaultValue = 0)
        {
            ISharedPreferences SharedPref = PreferenceManager.GetDefaultSharedPreferences(context);
            // Returns defaultValue, which is 0 unless another value is passed, when the key has
            // never been stored.
            return  SharedPref.GetInt(prefName, defaultValue);
        }
        public void setIntPref(Context context, string prefName, int prefValue)
        {
            ISharedPreferences SharedPref = PreferenceManager.GetDefaultSharedPreferences(context);
            ISharedPreferencesEditor Editor = SharedPref.Edit();
            Editor.PutInt(prefName, prefValue);

            // Commit writes before returning, so a following getIntPref sees the new value.
            Editor.Commit();  // Every time you change property data commit it.
        }

    }
}
