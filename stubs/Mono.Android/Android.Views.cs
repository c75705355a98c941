// Stand-in of the Android host (Mono.Android): views, view groups and the inflater of the app's layout files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public int Id { get; set; }
        public bool Enabled { get; set; } = true;
        public event EventHandler Click;

        internal virtual void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal virtual IEnumerable<View> All()
        {
            yield return this;
        }

        internal View Find(int id)
        {
            return All().FirstOrDefault(v => v.Id == id);
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();

        internal override IEnumerable<View> All()
        {
            return base.All().Concat(children.SelectMany(c => c.All()));
        }
    }

    // One view per element: TextView, Button, RadioButton and TabHost by name, any other a plain view group.
    internal static class LayoutInflater
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        internal static View Inflate(Context context, int layoutResID)
        {
            var app = context.GetType().Assembly;
            var name = AppResources.Name(app, "Layout", layoutResID);
            return Build(app, AppResources.Open(app, ".layout." + name + ".axml").Root);
        }

        static View Build(System.Reflection.Assembly app, XElement element)
        {
            View view;
            switch (element.Name.LocalName)
            {
                case "TextView": view = new TextView(); break;
                case "Button": view = new Button(); break;
                case "RadioButton": view = new RadioButton(); break;
                case "TabHost": view = new TabHost(); break;
                // An element name that is not listed, EditText for example, becomes an empty group
                // here, where Android inflates that class or throws InflateException.
                default: view = new ViewGroup(); break;
            }
            var id = (string)element.Attribute(android + "id");
            // Only "@+id/" ids are read, so "@id/…" or "@android:id/…" leave Id at 0; other
            // attributes are ignored.
            if (id != null && id.StartsWith("@+id/"))
            {
                view.Id = AppResources.Id(app, id.Substring(5));
            }
            if (view is TextView textView)
            {
                textView.Text = (string)element.Attribute(android + "text") ?? "";
            }
            foreach (var child in element.Elements())
            {
                (view as ViewGroup)?.children.Add(Build(app, child));
            }
            return view;
        }
    }
}
