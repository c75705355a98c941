// Stand-in of the Android host (Mono.Android): text views, buttons, tabs and toasts, and the log.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public enum BufferType
        {
            Normal
        }

        public string Text { get; set; }

        public void SetText(string text, BufferType type)
        {
            Text = text;
        }
    }

    public class Button : TextView
    {
    }

    public class RadioButton : Button
    {
        public bool Checked { get; set; }

        // A tap checks it first, as Android does.
        internal override void PerformClick()
        {
            Checked = true;
            base.PerformClick();
        }
    }

    public class TabHost : ViewGroup
    {
        internal readonly List<TabSpec> tabs = new List<TabSpec>();
        int currentTab = -1;

        public TabSpec NewTabSpec(string tag)
        {
            // The tag is dropped, where Android keeps it on the spec.
            return new TabSpec();
        }

        // The first tab added becomes the current one.
        public void AddTab(TabSpec tabSpec)
        {
            tabs.Add(tabSpec);
            if (currentTab == -1)
            {
                CurrentTab = 0;
            }
        }

        // A tab's activity is made from its Intent when first selected, and resumed each time it is selected.
        public int CurrentTab
        {
            get { return currentTab; }
            set
            {
                if (value == currentTab)
                {
                    return;
                }
                currentTab = value;
                // An index outside the tabs throws ArgumentOutOfRangeException here, where Android
                // ignores it.
                var tab = tabs[value];
                if (tab.activity == null)
                {
                    tab.activity = (Activity)Activator.CreateInstance(tab.intent.type);
                    tab.activity.Create();
                }
                tab.activity.Resume();
            }
        }

        public class TabSpec
        {
            internal string indicator;
            internal Intent intent;
            internal Activity activity;

            public TabSpec SetIndicator(string label)
            {
                indicator = label;
                return this;
            }

            public TabSpec SetContent(Intent intent)
            {
                this.intent = intent;
                return this;
            }
        }
    }

    public enum ToastLength
    {
        Short,
        Long
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            // The duration is ignored, and Show only prints the text to the console.
            return new Toast(text);
        }

        public void Show()
        {
            Console.WriteLine("Toast: " + text);
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        public static int Error(string tag, string msg)
        {
            return Print("E", tag, msg);
        }

        public static int Info(string tag, string msg)
        {
            return Print("I", tag, msg);
        }

        public static int Warn(string tag, string msg)
        {
            return Print("W", tag, msg);
        }

        static int Print(string priority, string tag, string msg)
        {
            var line = priority + "/" + tag + ": " + msg;
            Console.WriteLine(line);
            // The length of the printed line, where Android returns the number of bytes written.
            return line.Length;
        }
    }
}
