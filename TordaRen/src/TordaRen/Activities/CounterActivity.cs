/*
 * Runs the counting screen. Each plus or minus button changes the shared total in CounterClass by
 * the button's multiple and records one occurrence through StatsClass, which also saves the
 * per-type counts. A live-born/stillborn radio pair switches the mode. In stillborn mode only the
 * single buttons are enabled, and they record stillborn occurrences without changing the total.
 * After each change, the affected buttons are enabled or disabled from the occurrence sum, so no
 * step can pass the counter's maximum or minimum. OnResume re-reads the shared total and forces
 * live-born mode, so the screen takes its state from the static classes rather than from this
 * activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Lang;

using TordaRen.Classes;

namespace TordaRen.Activities
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar")]
    public class CounterActivity : Activity
    {
        /// <summary>
        /// Cached copy of the shared total. increment and decrement compare it with the value
        /// CounterClass returns to tell whether a step was refused. It is taken from CounterClass
        /// when the instance is created and again on each resume.
        /// </summary>
        int currentCount = CounterClass.CurrentCount;
        TextView resultDisplay;

        RadioButton liveBornRadioButton;
        RadioButton stillBornRadioButton;       

        Button singlePosButton;
        Button singleNegButton;
        Button twinPosButton;
        Button twinNegButton;
        Button tripletPosButton;
        Button tripletNegButton;
        Button quadPosButton;
        Button quadNegButton;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.CounterLayout);

            resultDisplay = FindViewById<TextView>(Resource.Id.resultDisplay);

            singlePosButton = FindViewById<Button>(Resource.Id.singleIncDecPosButton);
            singleNegButton = FindViewById<Button>(Resource.Id.singleIncDecNegButton);
            twinPosButton = FindViewById<Button>(Resource.Id.twinIncDecPosButton);
            twinNegButton = FindViewById<Button>(Resource.Id.twinIncDecNegButton);
            tripletPosButton = FindViewById<Button>(Resource.Id.tripletIncDecPosButton);
            tripletNegButton = FindViewById<Button>(Resource.Id.tripletIncDecNegButton);
            quadPosButton = FindViewById<Button>(Resource.Id.quadIncDecPosButton);
            quadNegButton = FindViewById<Button>(Resource.Id.quadIncDecNegButton);

            liveBornRadioButton = FindViewById<RadioButton>(Resource.Id.livebornRadioButton);
            stillBornRadioButton = FindViewById<RadioButton>(Resource.Id.stillbornRadioButton);
            
            // In stillborn mode this still calls increment with singleton, but increment then
            // records a stillborn occurrence instead, and the enablement check uses stillborn so
            // the buttons match that mode.
            singlePosButton.Click += delegate
            {
                increment(OccurrenceClass.OccurrenceType.singleton);
                if (liveBornRadioButton.Checked)
                {
                    // These checks run after increment, so they see the new occurrence sum.
                    singlePosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.singleton);
                    singleNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.singleton);
                }
                else if (stillBornRadioButton.Checked)
                {
                    singlePosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.stillborn);
                    singleNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.stillborn);
                }
            };
            singleNegButton.Click += delegate
            {
                decrement(OccurrenceClass.OccurrenceType.singleton);
                if (liveBornRadioButton.Checked)
                {
                    singlePosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.singleton);
                    singleNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.singleton);
                }
                else if (stillBornRadioButton.Checked)
                {
                    singlePosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.stillborn);
                    singleNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.stillborn);
                }
            };

            // The twin, triplet and quad handlers skip the mode check, because those buttons are
            // disabled in stillborn mode. Each handler refreshes only its own pair of buttons.
            twinPosButton.Click += delegate
            {
                increment(OccurrenceClass.OccurrenceType.twin);
                twinPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.twin);
                twinNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.twin);
            };
            twinNegButton.Click += delegate
            {
                decrement(OccurrenceClass.OccurrenceType.twin);
                twinPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.twin);
                twinNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.twin);
            };

            tripletPosButton.Click += delegate
            {
                increment(OccurrenceClass.OccurrenceType.triplet);
                tripletPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.triplet);
                tripletNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.triplet);
            };
            tripletNegButton.Click += delegate
            {
                decrement(OccurrenceClass.OccurrenceType.triplet);
                tripletPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.triplet);
                tripletNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.triplet);
            };

            quadPosButton.Click += delegate
            {
                increment(OccurrenceClass.OccurrenceType.quad);
                quadPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.quad);
                quadNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.quad);
            };
            quadNegButton.Click += delegate
            {
                decrement(OccurrenceClass.OccurrenceType.quad);
                quadPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.quad);
                quadNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.quad);
            };

            // Sets both checked states by hand, then recomputes all eight buttons for the new
            // mode.
            liveBornRadioButton.Click += delegate
            {
                liveBornRadioButton.Checked = true;
                stillBornRadioButton.Checked = false;
                liveStillbornEnable();
            };
            stillBornRadioButton.Click += delegate
            {
                liveBornRadioButton.Checked = false;
                stillBornRadioButton.Checked = true;
                liveStillbornEnable();
            };
        }
        /// <summary>
        /// Each time the tab is shown, the total is re-read from CounterClass and the mode is reset
        /// to live-born, so a stillborn selection does not survive leaving the screen.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            refreshCountDisplay();
            liveBornRadioButton.Checked = true;
            stillBornRadioButton.Checked = false;
            liveStillbornEnable();

        }
        private void refreshCountDisplay()
        {
            currentCount = CounterClass.CurrentCount;
            resultDisplay.Text = currentCount.ToString();
        }
        /// <summary>
        /// In stillborn mode only the single plus button can be enabled. Because stillborn is worth
        /// 0, exceedsMaxCount turns it off only when the sum is already above
        /// CounterClass.MaxCount.
        /// </summary>
        private void posButtonsEnable()
        {
            if (this.liveBornRadioButton.Checked)
            {
                singlePosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.singleton);
                twinPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.twin);
                tripletPosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.triplet);
                quadPosButton.Enabled  = validPosButton(OccurrenceClass.OccurrenceType.quad);
            }
            else
            {
                singlePosButton.Enabled = validPosButton(OccurrenceClass.OccurrenceType.stillborn);
                twinPosButton.Enabled  = false;
                tripletPosButton.Enabled  = false;
                quadPosButton.Enabled  = false;                
            }
        }
        /// <summary>
        /// Mirrors posButtonsEnable: in stillborn mode, the single minus button is enabled only
        /// while at least one stillborn occurrence is recorded.
        /// </summary>
        private void negButtonsEnable()
        {
            if (this.liveBornRadioButton.Checked)
            {
                singleNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.singleton);
                twinNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.twin);
                tripletNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.triplet);
                quadNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.quad);
            }
            else
            {
                singleNegButton.Enabled = validNegButton(OccurrenceClass.OccurrenceType.stillborn);
                twinNegButton.Enabled = false;
                tripletNegButton.Enabled = false;
                quadNegButton.Enabled = false;
            }
        }
        /// <summary>
        /// Enabled unless adding the type's value to the occurrence sum would go past the maximum.
        /// </summary>
        private bool validPosButton(OccurrenceClass.OccurrenceType value)
        {
            if (exceedsMaxCount(value))
            {
                return false; // Exceeded max count allowed, cannot increment
            }
            return true; // Valid, Ok to increment
        }
        /// <summary>
        /// Requires a recorded occurrence of this type to remove, and removing its value must keep
        /// the occurrence sum at or above the minimum.
        /// </summary>
        private bool validNegButton(OccurrenceClass.OccurrenceType value)
        {
            if (!occurrenceExists(value)) // does an occurrance of the specified type exist?
            {
                return false; // No occurrance, cannot decrement
            }
            if (exceedsMinCount(value))
            {
                return false; // Would fall below min count, cannot decrement
            }
            return true; // Valid, Ok to decrement
        }
        private bool exceedsMaxCount(OccurrenceClass.OccurrenceType value)
        {
            // The enum value is the step. With MaxCount 99999 and a sum of 99998, a twin gives
            // 99998 + 2 = 100000 > 99999, so the twin plus button is disabled, while a singleton
            // gives exactly 99999 and stays enabled.
            if (OccurrenceClass.SumOccurrences() + (int)value > CounterClass.MaxCount)
            {   
                return true;
            }
            return false;
        }

        private bool exceedsMinCount(OccurrenceClass.OccurrenceType value)
        {
            // Same test going down, against the occurrence sum rather than
            // CounterClass.CurrentCount. With MinCount 0, a sum of 5 and a quad give 5 - 4 = 1 and
            // pass; a sum of 2 and a triplet give -1 and fail.
            if (OccurrenceClass.SumOccurrences() - (int)value < CounterClass.MinCount)
            {
                return true;
            }
            return false;
        }
        private bool occurrenceExists(OccurrenceClass.OccurrenceType value)
        {
            if (OccurrenceClass.CountOccurrences(value) > 0)
            {
                return true;
            }
            return false;
        }
        private void liveStillbornEnable()
        {
            // The total display is enabled only in live-born mode.
            resultDisplay.Enabled = liveBornRadioButton.Checked;
            posButtonsEnable();
            negButtonsEnable();
        }
        private void increment(OccurrenceClass.OccurrenceType value)
        {
            // Starts from the shared total, so in stillborn mode, where CounterClass is not
            // called, the display keeps the current value.
            int newCount = CounterClass.CurrentCount;
            if (this.liveBornRadioButton.Checked)
            {
                newCount = CounterClass.IncrementCounter((int)value);
                // IncrementCounter returns the unchanged total when the step would pass MaxCount,
                // so equality with the cached value means the step was refused. The toast then
                // names the enum value, for example twin, and no occurrence is recorded.
                if (newCount == currentCount)
                {
                    Toast.MakeText(this, "The count of sheep has not changed.  "
                        + "An increment of " + value.ToString() + " exceeds the maximum sheep count of "
                        + CounterClass.MaxCount.ToString() + ".\n", ToastLength.Long).Show();
                }
                else
                {
                    StatsClass.AddOccurrence(this, value);
                }
            }
            else
            {
                // Stillborn occurrences leave the total unchanged, and their enum value of 0 adds
                // nothing to SumOccurrences.
                StatsClass.AddOccurrence(this, OccurrenceClass.OccurrenceType.stillborn);
            }
            currentCount = newCount;
            resultDisplay.Text = currentCount.ToString();
        }

        private void decrement(OccurrenceClass.OccurrenceType value)
        {
            int newCount = CounterClass.CurrentCount;
            if (this.liveBornRadioButton.Checked)
            {
                // As in increment, an unchanged total means DecrementCounter refused a step below
                // MinCount, and no occurrence is removed.
                newCount = CounterClass.DecrementCounter((int)value);
                if (newCount == currentCount)
                {
                    Toast.MakeText(this, "The count of sheep has not changed.  "
                        + "A decrement of " + value.ToString() + " exceeds the minimum sheep count of "
                        + CounterClass.MinCount.ToString() + ".\n", ToastLength.Long).Show();
                }
                else
                {
                    StatsClass.RemoveOccurrence(this, value);
                }
            }
            else
            {
                // Removes one stillborn occurrence. If none is recorded the list stays as it is,
                // but StatsClass still rewrites the stored counts.
                StatsClass.RemoveOccurrence(this, OccurrenceClass.OccurrenceType.stillborn);
            }
            currentCount = newCount;
            resultDisplay.Text = currentCount.ToString();
        }
    }
}
