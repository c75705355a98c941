namespace TordaRen.Classes
{
    /// <summary>
    /// Static, so the count is shared by every activity for the life of the process. Callers get
    /// the current count back whether the change was taken or refused.
    /// </summary>
    public static class CounterClass
    {
        private static int maxCount = 99999;
        private static int minCount = 0;
        private const int currentCountInitalValue = 0;
        private static int currentCount = currentCountInitalValue;

        public static int MaxCount
        {
            get { return maxCount; }
        }
        public static int MinCount
        {
            get { return minCount; }
        }
        public static int CurrentCount
        {
            get { return currentCount; }
            // Values below the minimum are dropped silently. The maximum is kept only by
            // validIncrement.
            private set { currentCount = (value >= minCount) ? value : currentCount; }
        }
        public static int IncrementCounter(int incrementValue)
        {
            if (validIncrement(incrementValue))
            {
                CurrentCount += incrementValue;
            }

            return CurrentCount;
        }
        public static int DecrementCounter(int decrementValue)
        {            
            if (validDecrement(decrementValue))
            {
                CurrentCount -= decrementValue;
            }
            return CurrentCount;
        }
        public static int ResetCounter()
        {
            CurrentCount = currentCountInitalValue;
            return CurrentCount;
        }
        /// <summary>
        /// At 99996, +3 gives 99999 and is taken, while +4 gives 100000 and is refused.
        /// </summary>
        private static bool validIncrement(int incrementValue)
        {
            if (CurrentCount + incrementValue > maxCount)
            {
                return false;

            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// At 2, -2 gives 0 and is taken, while -3 gives -1 and is refused.
        /// </summary>
        private static bool validDecrement(int decrementValue)
        {
            // A negative number is not valid nor will one be attempted.
            // This could happen during an experience when an Increment or Decrement are 
            // being used and the results may become negative.  This means that occurs in the back end
            // may be valid but the count may go negative if not checked
            if (CurrentCount - decrementValue < minCount)
            {
                return false;

            }
            else
            {
                return true;
            }

        }
    }
}
