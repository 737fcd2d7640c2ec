// Stand-in for Mono.Android: a file path of the device's data folder.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string AbsolutePath
        {
            get { return System.IO.Path.GetFullPath(Path); }
        }

        public override string ToString()
        {
            return Path;
        }
    }
}
