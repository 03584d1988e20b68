/*
 * Tests the platform service that starting the app registers with DependencyService: timed PCM
 * playback and its early wake-up, muting notifications by Android API level, the
 * notification-policy settings round trip, saving a photo with an overlay, and handing report
 * images to the share sheet. Each test gets a new instance, so the SDK level is recorded in the
 * constructor and put back in Dispose, letting a test lower Build.VERSION.SdkInt to reach older
 * code paths without affecting the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Media;
using Android.OS;
using App.Views;
using SkiaSharp;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace BullseyeMatch.Tests
{
    public class DeviceServiceTests : IDisposable
    {
        private readonly BuildVersionCodes sdk = Build.VERSION.SdkInt;
        private readonly IPlatformService service;

        public DeviceServiceTests()
        {
            // The Lazy in AppStart makes the start run once per test run, however many tests
            // construct this class.
            AppStart.EnsureStarted();
            service = DependencyService.Get<IPlatformService>();
        }

        public void Dispose() => Build.VERSION.SdkInt = sdk;

        [Fact]
        public void PlayPcmReturnsAfterTheClipTheTimeoutOrANotify()
        {
            // 9600 frames at 16000 frames a second is 0.6 s, and each frame is two 2-byte samples,
            // hence 4 * 9600 bytes.
            var clip = new byte[4 * 9600]; // 600 ms of 16 kHz stereo 16-bit silence
            var watch = Stopwatch.StartNew();
            service.PlayPcm(clip);
            // With no timeout the call waits out the whole clip; the upper bound leaves room for a
            // slow start.
            Assert.InRange(watch.ElapsedMilliseconds, 590, 2000);

            watch.Restart();
            // The second argument is a timeout in milliseconds: 100 ends the wait long before the
            // 600 ms clip does.
            service.PlayPcm(clip, 100);
            Assert.InRange(watch.ElapsedMilliseconds, 90, 500);

            // The offset is in bytes: from the middle of the clip, 300 ms are left to play.
            watch.Restart();
            service.PlayPcm(clip, 0, clip.Length / 2);
            // clip.Length / 2 is 19200 bytes, 4800 frames, so 300 ms remain.
            Assert.InRange(watch.ElapsedMilliseconds, 290, 500);

            watch.Restart();
            // The notify comes from another thread after 100 ms; the 2500 ms bound still admits
            // the clip's own 600 ms end, so the check rules out only the 5000 ms timeout.
            new Thread(() =>
            {
                Thread.Sleep(100);
                service.NotifyPlaybackWaiters();
            }).Start();
            service.PlayPcm(clip, 5000);
            Assert.InRange(watch.ElapsedMilliseconds, 90, 2500);
        }

        [Fact]
        public void MuteNotificationsFollowsTheSilenceSettingOnBothSidesOfApi23()
        {
            var audio = Codes.AudioManager;
            var notifications = Codes.NotificationManager;
            // Granted access lets the default API level take the interruption-filter path.
            notifications.IsNotificationPolicyAccessGranted = true;

            Preferences.Set(Constants.KeyIsSilenced, false);
            // With silencing off, muting leaves the filter at All.
            service.MuteNotifications();
            Assert.Equal(InterruptionFilter.All, notifications.CurrentInterruptionFilter);

            Preferences.Set(Constants.KeyIsSilenced, true);
            service.MuteNotifications();
            // Silenced, muting narrows the filter to Alarms, and restoring brings back All.
            Assert.Equal(InterruptionFilter.Alarms, notifications.CurrentInterruptionFilter);
            service.RestoreNotifications();
            Assert.Equal(InterruptionFilter.All, notifications.CurrentInterruptionFilter);

            // Lollipop is API 21, below 23, so the same calls move the ringer mode instead of the
            // filter.
            Build.VERSION.SdkInt = BuildVersionCodes.Lollipop;
            service.MuteNotifications();
            Assert.Equal(RingerMode.Silent, audio.RingerMode);
            service.RestoreNotifications();
            Assert.Equal(RingerMode.Normal, audio.RingerMode);
            // Cleared again because Preferences persist in a file across tests and runs.
            Preferences.Set(Constants.KeyIsSilenced, false);
        }

        [Fact]
        public async Task RequestPolicyAccessAnswersThroughTheSettingsScreenUnlessGranted()
        {
            Codes.NotificationManager.IsNotificationPolicyAccessGranted = true;
            // With access already granted, the call answers true itself, so the callback may be
            // null.
            Assert.True(service.RequestPolicyAccess(null));

            Codes.NotificationManager.IsNotificationPolicyAccessGranted = false;
            var answer = new TaskCompletionSource<bool>();
            // The request is made on the main thread, and Output captures what it prints,
            // including work it queues there.
            var output = AppStart.Output(() => AppStart.RunOnMainThread(() =>
            {
                Assert.False(service.RequestPolicyAccess(answer.SetResult));
                // The user grants access on the settings screen before leaving it.
                Codes.NotificationManager.IsNotificationPolicyAccessGranted = true;
            }));
            // The printed output must name the notification-policy settings action, showing that
            // screen was asked for.
            Assert.Contains(Android.Provider.Settings.ActionNotificationPolicyAccessSettings, output);
            // The callback gets true because access was granted before the screen was left; five
            // seconds bounds the wait.
            Assert.True(await answer.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            // After it answers, Codes holds no callback.
            Assert.Null(Codes.PolicyAccessCallback);
        }

        [Theory]
        [InlineData(BuildVersionCodes.P, false)]
        [InlineData((BuildVersionCodes)29, true)]
        public async Task SavePhotoWithOverlayWritesATurnedLabelledSquare(BuildVersionCodes api, bool contentUri)
        {
            Build.VERSION.SdkInt = api;
            // A fresh temp path each run, because the service deletes the source after saving.
            var source = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            File.WriteAllBytes(source, LandscapeJpegTurned90());

            // The result is the saved location; it is read back through the service, because a
            // content URI is not a file path.
            var saved = await service.SavePhotoWithOverlayAsync(new FileResult(source), "Tests", "20240102-0304", "Target 1", "9", "Centre", "Prefix");

            Assert.False(File.Exists(source));
            Assert.Equal(contentUri, saved.StartsWith("content://"));
            using var codec = SKCodec.Create(await service.OpenStreamAsync(saved));
            Assert.Equal(SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
            using var photo = SKBitmap.Decode(codec);
            // The 2000 x 1700 source comes out as a 1600 x 1600 square.
            Assert.Equal((1600, 1600), (photo.Width, photo.Height));
            // Turned a quarter clockwise: the red left half is on top, the blue right half below.
            Assert.True(photo.GetPixel(1200, 400).Red > 200 && photo.GetPixel(400, 1200).Blue > 200);
            // True when any pixel in the box from (x0, y0) up to but not including (x1, y1) is
            // greener than both its red and its blue by more than 50.
            bool Green(int x0, int y0, int x1, int y1) =>
                Enumerable.Range(x0, x1 - x0).Any(x => Enumerable.Range(y0, y1 - y0).Any(y =>
                    photo.GetPixel(x, y) is var c && c.Green > c.Red + 50 && c.Green > c.Blue + 50));
            // Green must show near the top left, the top right and the bottom middle, where the
            // overlay is drawn.
            Assert.True(Green(64, 0, 300, 120) && Green(1300, 0, 1536, 120) && Green(400, 1480, 1200, 1600));
        }

        [Fact]
        public void ShareFilesHandsTheNamedReportImagesToTheShareSheet()
        {
            // ShareFiles is given a folder name under the cache directory and file names inside
            // that folder.
            var folder = Directory.CreateDirectory(Path.Combine(FileSystem.CacheDirectory, "Report")).FullName;
            File.WriteAllText(Path.Combine(folder, "photo.jpg"), "image");
            var output = AppStart.Output(() => service.ShareFiles("Report", new[] { "photo.jpg" }));
            // The share sheet prints "wrote to" and its outbox folder; the copy there must hold
            // the same text.
            Assert.Equal("image", File.ReadAllText(Path.Combine(output.Split("wrote to ")[1].Trim(), "photo.jpg")));
        }

        // A 2000 x 1700 JPEG, red left and blue right, whose EXIF orientation says "turn 90 degrees".
        private static byte[] LandscapeJpegTurned90()
        {
            // Wider than tall, so only the EXIF turn can put the red half on top of a square
            // result.
            using var bitmap = new SKBitmap(2000, 1700);
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.Blue);
                canvas.DrawRect(0, 0, 1000, 1700, new SKPaint { Color = SKColors.Red });
            }
            // Encoded with no EXIF; the segment below is spliced in.
            var jpeg = bitmap.Encode(SKEncodedImageFormat.Jpeg, 90).ToArray();
            // An APP1 segment whose length field, 0x22 = 34, counts itself (2), the Exif header
            // (6), the TIFF header (8), the entry count (2), one 12-byte entry and the 4-byte
            // next-IFD offset.
            byte[] exif =
            {
                0xFF, 0xE1, 0x00, 0x22, (byte)'E', (byte)'x', (byte)'i', (byte)'f', 0, 0,
                (byte)'M', (byte)'M', 0x00, 0x2A, 0, 0, 0, 8, // big-endian TIFF header, first IFD at 8
                0, 1, 0x01, 0x12, 0, 3, 0, 0, 0, 1, 0, 6, 0, 0, // one entry: Orientation (SHORT) = 6
                0, 0, 0, 0,
            };
            // Spliced in after the two-byte start-of-image marker, so APP1 is the first segment.
            return jpeg.Take(2).Concat(exif).Concat(jpeg.Skip(2)).ToArray();
        }
    }
}
