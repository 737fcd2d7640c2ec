// Stand-in for Mono.Android: builds view trees from the app's Resources/layout/*.xml. An element names a stand-in view (TextView, android.support.v7.widget.Toolbar) or an app view by its .NET full name (or lower-cased namespace + class).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        static Dictionary<string, Type> viewTypes;

        internal LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        /// <summary>
        /// Android returns the context's own shared inflater; this stub makes a new one on every
        /// call.
        /// </summary>
        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public static LayoutInflater FromContext(Context context)
        {
            return new LayoutInflater(context);
        }

        internal static void Reset(Assembly app)
        {
            viewTypes = new[] { typeof(View).Assembly, app }.Where(a => a != null)
                .SelectMany(a => a.GetTypes())
                .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition)
                .GroupBy(t => t.FullName.ToLowerInvariant())
                .ToDictionary(g => g.Key, g => g.First());
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            View view;
            if (resource == Android.Resource.Layout.SimpleListItem1)
            {
                view = new TextView(Context) { Id = Android.Resource.Id.Text1 };
            }
            else
            {
                var xml = Resources.App.Layout(resource);
                if (xml.Name.LocalName == "merge")
                {
                    if (root == null || !attachToRoot)
                    {
                        // Android throws InflateException here, not InvalidOperationException.
                        throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                    }
                    AddChildren(xml, root);
                    return root;
                }
                view = Create(xml);
            }
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Create(XElement e)
        {
            var attrs = new AttributeSet(e);
            var name = e.Name.LocalName;
            Type type;
            if (viewTypes == null || !(viewTypes.TryGetValue(name.ToLowerInvariant(), out type)
                || viewTypes.TryGetValue("android.widget." + name.ToLowerInvariant(), out type)
                || viewTypes.TryGetValue("android.views." + name.ToLowerInvariant(), out type)
                || viewTypes.TryGetValue("android.webkit." + name.ToLowerInvariant(), out type)))
            {
                // Android throws InflateException for a class it cannot inflate.
                throw new InvalidOperationException("Binary XML: Error inflating class " + name);
            }
            View view;
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            try
            {
                if (ctor != null)
                {
                    view = (View)ctor.Invoke(new object[] { Context, attrs });
                }
                else
                {
                    view = (View)Activator.CreateInstance(type, Context);
                    view.Apply(attrs);
                }
            }
            catch (TargetInvocationException ex)
            {
                throw new InvalidOperationException("Binary XML: Error inflating class " + name, ex.InnerException);
            }
            view.LayoutParameters = new ViewGroup.MarginLayoutParams(Size(attrs, "layout_width"), Size(attrs, "layout_height"));
            var group = view as ViewGroup;
            if (group != null)
            {
                AddChildren(e, group);
            }
            view.FinishInflate();
            return view;
        }

        int Size(IAttributeSet attrs, string name)
        {
            // A missing size counts as wrap_content here, while Android throws for a missing
            // layout_width or layout_height.
            var value = attrs.GetAttributeValue(View.AndroidNs, name) ?? "wrap_content";
            if (value == "match_parent" || value == "fill_parent")
            {
                return ViewGroup.LayoutParams.MatchParent;
            }
            float number;
            var digits = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            return float.TryParse(digits, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
                ? (int)(value.EndsWith("px") ? number : number * Resources.App.DisplayMetrics.Density)
                : ViewGroup.LayoutParams.WrapContent;
        }

        void AddChildren(XElement xml, ViewGroup parent)
        {
            foreach (var e in xml.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "requestFocus":
                        break;
                    case "include":
                        var included = Resources.App.Layout(Resources.App.IdOf((string)e.Attribute("layout")));
                        if (included.Name.LocalName == "merge")
                        {
                            AddChildren(included, parent);
                            break;
                        }
                        var view = Create(included);
                        var attrs = new AttributeSet(e);
                        if (attrs.GetAttributeValue(View.AndroidNs, "id") != null || attrs.GetAttributeValue(View.AndroidNs, "visibility") != null)
                        {
                            view.Apply(attrs);
                        }
                        parent.AddView(view);
                        break;
                    default:
                        parent.AddView(Create(e));
                        break;
                }
            }
        }

        class AttributeSet : IAttributeSet
        {
            readonly XElement e;

            public AttributeSet(XElement e)
            {
                this.e = e;
            }

            public string GetAttributeValue(string namespaceUri, string name)
            {
                return (string)e.Attribute(XName.Get(name, namespaceUri ?? ""));
            }
        }
    }
}
