// Stand-in for Xamarin.Essentials.Share: the phone's share sheet, writing the title and copies of the shared files into the outbox.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        public static Task RequestAsync(ShareMultipleFilesRequest request)
        {
            FileSystem.Deliver("share sheet", folder =>
            {
                File.WriteAllText(Path.Combine(folder, "title.txt"), request.Title);
                foreach (var file in request.Files)
                    File.Copy(file.FullPath, Path.Combine(folder, Path.GetFileName(file.FullPath)), true);
            });
            return Task.CompletedTask;
        }
    }

    public class ShareMultipleFilesRequest
    {
        public string Title { get; set; }

        public List<ShareFile> Files { get; set; }
    }
}
