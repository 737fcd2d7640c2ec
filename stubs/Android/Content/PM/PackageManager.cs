// Stand-in for Mono.Android: the package is the app's AndroidManifest.xml (package, version, meta-data).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.OS;

namespace Android.Content.PM
{
    /// <summary>
    /// Answers package and application queries from the app's AndroidManifest.xml, parsed into the
    /// static Manifest that both queries read.
    /// </summary>
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }

    [Flags]
    public enum ConfigChanges
    {
        KeyboardHidden = 32,
        Orientation = 128,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum PackageInfoFlags
    {
        MetaData = 128
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }

        public string VersionName { get; internal set; }

        public int VersionCode { get; internal set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public Bundle MetaData { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static PackageManager Instance { get; } = new PackageManager();

        internal static AndroidManifest Manifest { get; set; } = new AndroidManifest(null, null);

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            Check(packageName);
            // The meta-data is filled whatever the flags are, whereas Android leaves it null
            // unless MetaData is among them.
            return new ApplicationInfo { MetaData = new Bundle(Manifest.MetaData) };
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            Check(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = Manifest.VersionName, VersionCode = Manifest.VersionCode };
        }

        static void Check(string packageName)
        {
            // Only the app's own package is known here, so any other name throws, whereas Android
            // answers for every installed package.
            if (packageName != Manifest.Package)
            {
                throw new NameNotFoundException(packageName);
            }
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    // Properties/AndroidManifest.xml beside the app assembly: package, versions, application theme,
    // meta-data, file providers' paths and receivers' intent filters.
    internal class AndroidManifest
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        internal AndroidManifest(Assembly app, string folder)
        {
            Package = app?.GetName().Name;
            var path = folder == null ? null : Path.Combine(folder, "Properties", "AndroidManifest.xml");
            if (path == null || !File.Exists(path))
            {
                return;
            }
            var root = XDocument.Load(path).Root;
            Package = (string)root.Attribute("package") ?? Package;
            VersionName = (string)root.Attribute(android + "versionName");
            VersionCode = (int?)root.Attribute(android + "versionCode") ?? 0;
            var application = root.Element("application");
            if (application == null)
            {
                return;
            }
            Theme = (string)application.Attribute(android + "theme");
            foreach (var e in application.Elements("meta-data"))
            {
                var value = (string)e.Attribute(android + "value");
                int number;
                MetaData[(string)e.Attribute(android + "name")] = int.TryParse(value, out number) ? (object)number : value;
            }
            foreach (var e in application.Elements("provider"))
            {
                var paths = (string)e.Elements("meta-data").FirstOrDefault(m => (string)m.Attribute(android + "name") == "android.support.FILE_PROVIDER_PATHS")?.Attribute(android + "resource");
                if (paths != null)
                {
                    FileProviderPaths[(string)e.Attribute(android + "authorities")] = XDocument.Load(Path.Combine(folder, "Resources", "xml", paths.Substring("@xml/".Length) + ".xml")).Root;
                }
            }
            foreach (var e in application.Elements("receiver"))
            {
                Receivers.Add(Tuple.Create((string)e.Attribute(android + "name"),
                    e.Elements("intent-filter").Elements("action").Select(a => (string)a.Attribute(android + "name")).ToArray()));
            }
        }

        internal string Package { get; }

        internal string VersionName { get; }

        internal int VersionCode { get; }

        internal string Theme { get; }

        internal Bundle MetaData { get; } = new Bundle();

        internal List<Tuple<string, string[]>> Receivers { get; } = new List<Tuple<string, string[]>>();

        // The paths file of each file provider, by its authority.
        internal Dictionary<string, XElement> FileProviderPaths { get; } = new Dictionary<string, XElement>();
    }
}
