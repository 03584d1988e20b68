// Stand-in for Xamarin.Essentials.FileBase, FileResult and ShareFile: a file on this machine named by its full path.
namespace Xamarin.Essentials
{
    public class FileBase
    {
        public FileBase(string fullPath) => FullPath = fullPath;

        public string FullPath { get; }
    }

    public class FileResult : FileBase
    {
        public FileResult(string fullPath) : base(fullPath)
        {
        }
    }

    public class ShareFile : FileBase
    {
        public ShareFile(string fullPath) : base(fullPath)
        {
        }
    }
}
