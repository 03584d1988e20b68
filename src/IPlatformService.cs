using System.Threading.Tasks;
using Xamarin.Essentials;

namespace App.Views
{
    /// <summary>
    /// The platform's part of the app: audio, notification silencing, photos and messages.
    /// DeviceService is the Android implementation, found through DependencyService.
    /// </summary>
    public interface IPlatformService
    {
        void RequestAudioFocus();

        void AbandonAudioFocus();

        void PlayPcm(byte[] bytes, int timeout = 0, int offset = 0);

        void NotifyPlaybackWaiters();

        void MuteNotifications();

        void RestoreNotifications();

        bool RequestPolicyAccess(System.Action<bool>? callback);

        Task<string> SavePhotoWithOverlayAsync(FileResult sourceFile, string folder, string fileNamePrefix, string leftText, string rightText, string centerText, string centerPrefix);

        Task<System.IO.Stream?> OpenStreamAsync(string path);

        void PostToastToMainThread(string message, bool isLong);

        void ShareFiles(string title, string[] fileNames);
    }
}
