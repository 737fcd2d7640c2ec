// Stand-in for the Android support library: a file shared as a content uri of a file provider that the manifest declares, under an external-path root of its paths file.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content
{
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            XElement paths;
            if (!PackageManager.Manifest.FileProviderPaths.TryGetValue(authority, out paths))
            {
                throw new ArgumentException("Couldn't find meta-data for provider with authority " + authority);
            }
            foreach (var root in paths.Elements("external-path"))
            {
                var relative = Path.GetRelativePath(Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, (string)root.Attribute("path") ?? ""), file.AbsolutePath);
                if (!relative.StartsWith("..") && !Path.IsPathRooted(relative))
                {
                    return Android.Net.Uri.Parse("content://" + authority + "/" + (string)root.Attribute("name") + "/" + relative.Replace(Path.DirectorySeparatorChar, '/'));
                }
            }
            throw new ArgumentException("Failed to find configured root that contains " + file.AbsolutePath);
        }
    }
}
