/*
 * Keeps OccurrenceClass's in-memory list and five per-type counts in shared preferences in step.
 * Each add, remove or clear here first changes the list, then rewrites all five counts from it.
 * buildOccurenceList works the other way at startup: it rebuilds the list from the stored counts
 * and writes no preferences. The public get methods read the stored counts, not the list.
 */
using Android.Content;


namespace TordaRen.Classes
{
    public static class StatsClass
    {
       
        /// <summary>
        /// One Preferences instance is shared by all calls; that class has no fields of its own.
        /// </summary>
        private static Preferences prefs = new Preferences();
   
        public static void AddOccurrence(Context context, OccurrenceClass.OccurrenceType occurrenceType)
        {
            OccurrenceClass.AddOccurrence(occurrenceType);
            // Saves after the list changes, so the counts include the new entry.
            updateCountsPrefs(context);

        }
        public static void RemoveOccurrence(Context context, OccurrenceClass.OccurrenceType occurrenceType)
        {

            OccurrenceClass.RemoveOccurrence(occurrenceType);
            // Runs even when nothing was removed, rewriting the unchanged counts.
            updateCountsPrefs(context);
        }
        public static void ClearOccurrences(Context context)
        {

            OccurrenceClass.ClearOccurrences();
            updateCountsPrefs(context);
        }
        public static void buildOccurenceList(Context context)
        {
			int k;
			
            // Clearing first keeps a repeated call from doubling the entries.
            OccurrenceClass.ClearOccurrences();

            // The bound is read from preferences on each pass, but it cannot change during the
            // loop because nothing here writes. For example, singletonCount 1 and twinCount 2 give
            // [singleton, twin, twin] with a sum of 5. A missing key reads as 0, so that type gets
            // no entries.
            for (k = 1; k <= GetStillbornCount(context); k++)
            {
                OccurrenceClass.AddOccurrence(OccurrenceClass.OccurrenceType.stillborn);
            }
            for (k = 1; k <= GetSingletonCount(context); k++)
            {
                OccurrenceClass.AddOccurrence(OccurrenceClass.OccurrenceType.singleton);
            }
            for (k = 1; k <= GetTwinCount(context); k++)
            {
                OccurrenceClass.AddOccurrence(OccurrenceClass.OccurrenceType.twin);
            }
            for (k =1; k <= GetTripletCount(context); k++)
            {
                OccurrenceClass.AddOccurrence(OccurrenceClass.OccurrenceType.triplet);
            }
            for (k = 1; k <= GetQuadCount(context); k++)
            {
                OccurrenceClass.AddOccurrence(OccurrenceClass.OccurrenceType.quad);
            }
        }
        private static void updateCountsPrefs(Context context)
        {
            // All five keys are written on each update, even when only one type changed.
            setStillbornCount(context, OccurrenceClass.CountOccurrences(OccurrenceClass.OccurrenceType.stillborn));
            setSingletonCount(context, OccurrenceClass.CountOccurrences(OccurrenceClass.OccurrenceType.singleton));
            setTwinCount(context, OccurrenceClass.CountOccurrences(OccurrenceClass.OccurrenceType.twin));
            setTripletCount(context, OccurrenceClass.CountOccurrences(OccurrenceClass.OccurrenceType.triplet));
            setQuadCount(context, OccurrenceClass.CountOccurrences(OccurrenceClass.OccurrenceType.quad));
        }
        private static void setStillbornCount(Context context, int value)
        {
            // Each key name here must match the one read by the corresponding get method below.
            prefs.setIntPref(context, "stillbornCount", value);
        }
        public static int GetStillbornCount(Context context)
        {
            return prefs.getIntPref(context, "stillbornCount");
        }
        private static void setSingletonCount(Context context, int value)
        {
            prefs.setIntPref(context, "singletonCount", value);
        }
        public static int GetSingletonCount(Context context)
        {
            return prefs.getIntPref(context, "singletonCount");
        }
        private static void setTwinCount(Context context, int value)
        {
            prefs.setIntPref(context, "twinCount", value);
        }
        public static int GetTwinCount(Context context)
        {
            return prefs.getIntPref(context, "twinCount");
        }
        private static void setTripletCount(Context context, int value)
        {
            prefs.setIntPref(context, "tripletCount", value);
        }
        public static int GetTripletCount(Context context)
        {
            return prefs.getIntPref(context, "tripletCount");
        }
        private static void setQuadCount(Context context, int value)
        {
            prefs.setIntPref(context, "quadCount", value);
        }
        public static int GetQuadCount(Context context)
        {
            return prefs.getIntPref(context, "quadCount");
        }
    }
}
