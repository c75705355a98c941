/*
 * Keeps one shared, in-memory list of occurrence types, with one entry per occurrence, so
 * duplicates are expected. Each type's enum value is the amount it adds to the sum.
 */
using System.Collections.Generic;

namespace TordaRen.Classes
{
    public static class OccurrenceClass
    {
        // Occurrences types
        public enum OccurrenceType { stillborn = 0, singleton = 1, twin = 2, triplet = 3, quad = 4 };
        public static List<OccurrenceType> occurrenceList = new List<OccurrenceType>();

        public static void AddOccurrence(OccurrenceType occurrenceType)
        {
            occurrenceList.Add(occurrenceType);
        }
        public static void RemoveOccurrence(OccurrenceType occurrenceType)
        {
            // Removes only the first matching entry and does nothing if no entry matches.
            occurrenceList.Remove(occurrenceType);
        }
        /// <summary>
        /// Scans the whole list; returns 0 when the type is absent or the list is empty.
        /// </summary>
        public static int CountOccurrences(OccurrenceType occurrenceType)
        {
            int count = 0;
            foreach (OccurrenceType ot in occurrenceList)
            {
                if (ot == occurrenceType)
                {
                    count += 1;
                }
            }
            return count;
        }
        public static int SumOccurrences()
        {
            int sumValue = 0;

            foreach (OccurrenceType ot in occurrenceList)
            {
                // Stillborn adds 0; for example, [twin, singleton, stillborn] sums to 3.
                sumValue += (int)ot;
            }
            return sumValue;
        }
        public static void ClearOccurrences()
        {
            occurrenceList.Clear();
        }
    }
}
