// Stand-in for Mono.Android: resources are the app's Resources/values/*.xml and Resources/layout/*.xml, named by the fields of its Resource class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static readonly Dictionary<string, string> kinds = new Dictionary<string, string>
        {
            { "Layout", "layout" }, { "Id", "id" }, { "Color", "color" }, { "String", "string" }, { "Drawable", "drawable" },
            { "Attribute", "attr" }, { "Dimension", "dimen" }, { "Style", "style" }, { "Animation", "anim" }
        };

        readonly Dictionary<int, Tuple<string, string>> names = new Dictionary<int, Tuple<string, string>>();
        readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();
        readonly Dictionary<string, string> layoutFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, XElement> layouts = new Dictionary<string, XElement>();

        internal static Resources App { get; set; } = new Resources(null, null);

        internal Resources(Assembly app, string folder)
        {
            Read(typeof(Android.Resource), true);
            var resource = app?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            if (resource != null)
            {
                Read(resource, false);
            }
            var root = folder == null ? null : System.IO.Path.Combine(folder, "Resources");
            if (root == null || !Directory.Exists(root))
            {
                return;
            }
            var valuesFolder = System.IO.Path.Combine(root, "values");
            foreach (var file in Directory.Exists(valuesFolder) ? Directory.GetFiles(valuesFolder, "*.xml") : new string[0])
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    values[e.Name.LocalName + "/" + (string)e.Attribute("name")] = e;
                }
            }
            var layoutFolder = System.IO.Path.Combine(root, "layout");
            if (Directory.Exists(layoutFolder))
            {
                foreach (var file in Directory.GetFiles(layoutFolder, "*.xml"))
                {
                    layoutFiles[System.IO.Path.GetFileNameWithoutExtension(file)] = file;
                }
            }
        }

        void Read(Type resource, bool android)
        {
            foreach (var nested in resource.GetNestedTypes())
            {
                string kind;
                if (!kinds.TryGetValue(nested.Name, out kind))
                {
                    continue;
                }
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var name = android ? char.ToLowerInvariant(field.Name[0]) + field.Name.Substring(1) : field.Name;
                    var id = (int)field.GetValue(null);
                    names[id] = Tuple.Create(kind, name);
                    if (!android || !ids.ContainsKey(kind + "/" + name))
                    {
                        ids[kind + "/" + name] = id;
                    }
                }
            }
        }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        internal string NameOf(int id)
        {
            Tuple<string, string> name;
            return names.TryGetValue(id, out name) ? name.Item2 : null;
        }

        internal string KindOf(int id)
        {
            Tuple<string, string> name;
            return names.TryGetValue(id, out name) ? name.Item1 : null;
        }

        internal int IdOf(string kind, string name)
        {
            int id;
            return ids.TryGetValue(kind + "/" + name, out id) ? id : 0;
        }

        // "@+id/x", "@string/x", "@android:id/x" and the like to the id of x.
        internal int IdOf(string reference)
        {
            var body = reference.TrimStart('@', '+', '?');
            body = body.Substring(body.IndexOf(':') + 1);
            var slash = body.IndexOf('/');
            var id = slash < 0 ? 0 : IdOf(body.Substring(0, slash), body.Substring(slash + 1));
            if (id == 0)
            {
                throw new NotFoundException(reference);
            }
            return id;
        }

        XElement Value(int id, params string[] accepted)
        {
            var kind = KindOf(id);
            XElement e;
            if (kind == null || !accepted.Contains(kind) || !values.TryGetValue(kind + "/" + NameOf(id), out e))
            {
                throw new NotFoundException(string.Format("Resource ID #0x{0:x} ({1}/{2})", id, kind, NameOf(id)));
            }
            return e;
        }

        internal XElement Layout(int id)
        {
            var name = KindOf(id) == "layout" ? NameOf(id) : null;
            string file;
            if (name == null || !layoutFiles.TryGetValue(name, out file))
            {
                throw new NotFoundException(string.Format("Resource ID #0x{0:x} (layout/{1}): no Resources/layout/{1}.xml", id, name));
            }
            XElement layout;
            lock (layouts)
            {
                if (!layouts.TryGetValue(name, out layout))
                {
                    layout = XDocument.Load(file).Root;
                    layouts[name] = layout;
                }
            }
            return layout;
        }

        public Color GetColor(int id)
        {
            return ParseColor(Value(id, "color").Value.Trim());
        }

        Color ParseColor(string value)
        {
            return value.StartsWith("@") ? GetColor(IdOf(value)) : Color.ParseColor(value);
        }

        public string GetString(int id)
        {
            return Text(Value(id, "string").Value);
        }

        internal string Text(string value)
        {
            if (value.StartsWith("@string/"))
            {
                return GetString(IdOf(value));
            }
            return value.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"");
        }

        public float GetDimension(int id)
        {
            var value = Value(id, "dimen").Value.Trim();
            if (value.StartsWith("@"))
            {
                return GetDimension(IdOf(value));
            }
            var number = float.Parse(new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray()), CultureInfo.InvariantCulture);
            // Every unit but px is multiplied by Density, so pt, in and mm come out unlike
            // Android, which converts each unit by its own factor.
            return value.EndsWith("px") ? number : number * DisplayMetrics.Density;
        }

        public Drawable GetDrawable(int id)
        {
            var kind = KindOf(id);
            if (kind == "color")
            {
                return new ColorDrawable(GetColor(id));
            }
            if (kind != "drawable")
            {
                throw new NotFoundException(string.Format("Resource ID #0x{0:x}", id));
            }
            // No image is loaded: the Drawable only carries its id, where Android inflates the
            // drawable itself.
            return new Drawable { ResourceId = id };
        }

        internal Theme ThemeOf(string style)
        {
            style = style ?? Android.App.ActivityThread.ApplicationTheme;
            return new Theme(this, style == null ? null : style.Substring(style.IndexOf('/') + 1));
        }

        XElement Style(string name)
        {
            XElement e;
            return name != null && values.TryGetValue("style/" + name, out e) ? e : null;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }

        // A theme resolves attributes through its style and the style's parents.
        public class Theme : Java.Lang.Object
        {
            readonly Resources resources;

            internal Theme(Resources resources, string style)
            {
                this.resources = resources;
                Style = style;
            }

            internal string Style { get; }

            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs)
            {
                var attr = resources.NameOf(resid);
                for (var style = Style; style != null;)
                {
                    var e = resources.Style(style);
                    var item = e.Elements("item").FirstOrDefault(i => (string)i.Attribute("name") == attr || (string)i.Attribute("name") == "android:" + attr);
                    if (item != null)
                    {
                        return Resolve(item.Value.Trim(), outValue);
                    }
                    var parent = (string)e.Attribute("parent");
                    if (parent == null && style.Contains('.'))
                    {
                        parent = style.Substring(0, style.LastIndexOf('.'));
                    }
                    style = parent?.Substring(parent.IndexOf('/') + 1);
                }
                return false;
            }

            bool Resolve(string value, TypedValue outValue)
            {
                if (value.StartsWith("?"))
                {
                    return ResolveAttribute(resources.IdOf("attr", value.Substring(value.IndexOf('/') + 1)), outValue, true);
                }
                outValue.String = value;
                if (value.StartsWith("@"))
                {
                    outValue.ResourceId = resources.IdOf(value);
                    // resolveRefs is ignored, so a color reference is always resolved; Android
                    // leaves references unresolved when it is false.
                    if (resources.KindOf(outValue.ResourceId) == "color")
                    {
                        outValue.Data = resources.GetColor(outValue.ResourceId).ToArgb();
                    }
                }
                else if (value.StartsWith("#"))
                {
                    outValue.Data = Color.ParseColor(value).ToArgb();
                }
                return true;
            }
        }
    }
}
