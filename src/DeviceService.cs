/*
 * Implements the app's Android platform service: PCM audio playback with audio focus, temporary
 * silencing of notifications, a request for notification-policy access, saving camera photos with
 * a text overlay into the shared Pictures collection, reopening saved images, toasts and file
 * sharing. The constructor chooses audio objects by SDK level, and most other methods branch the
 * same way, using the newer API where it exists. PlayPcm blocks its caller until playback ends or
 * another thread calls NotifyPlaybackWaiters, which signals it through a shared static lock.
 * MuteNotifications stores the prior ringer mode or interruption filter, and RestoreNotifications
 * puts it back, so the two are meant to be called as a pair. SavePhotoWithOverlayAsync returns
 * either a file path or a content URI string depending on SDK level, and OpenStreamAsync accepts
 * the same form back.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Xamarin.Essentials;
using Path = System.IO.Path;
using Stream = Android.Media.Stream;

[assembly: Xamarin.Forms.Dependency(typeof(App.Views.DeviceService))]

namespace App.Views
{
    /// <summary>
    /// Registered through the assembly-level Xamarin.Forms Dependency attribute, so shared code can
    /// resolve it from DependencyService as IPlatformService.
    /// </summary>
    internal sealed class DeviceService : IPlatformService
    {
        /// <summary>
        /// Both stay null below Lollipop; PlayPcm then falls back to the legacy AudioTrack
        /// constructor with the same rate, channels and encoding.
        /// </summary>
        private readonly AudioAttributes attributes;
        private readonly AudioFormat     format;

        /// <summary>
        /// Stays null below Android P, and the focus methods then do nothing.
        /// </summary>
        private readonly AudioFocusRequestClass focusRequest;

        // The following variables preserve the ringer mode and interruption filter changed in `MuteNotifications`,
        // in order to restore these settings in `RestoreNotifications`.
        private bool                          savedSettings;
        private Android.App.InterruptionFilter savedFilter;
        private RingerMode                    savedRingerMode;

        // object shared across threads to implement the `PlayPcm` and `NotifyPlaybackWaiters` pattern, where we play audio until
        // we reach the end of playback, or until `NotifyPlaybackWaiters` is called. We use a simple object as a lock, and use
        // Monitor.Wait/Monitor.Pulse to allow `NotifyPlaybackWaiters` to signal to the thread pumping the sound that it should complete.
        private static readonly object lockObject = new object();

        public DeviceService()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'AudioAttributes.Builder' is unsupported on: 'ios', 'maccatalyst', 'tvos'
                using var builder = new AudioAttributes.Builder();
#pragma warning restore CA1416
                // Music is the legacy stream type, and the track is tagged as sonification for
                // game use.
                attributes = builder.SetLegacyStreamType(Stream.Music)!
                    .SetContentType(AudioContentType.Sonification)!
                    .SetUsage(AudioUsageKind.Game)!
                    .Build();

#pragma warning disable CA1416 // This call site is reachable on all platforms. 'AudioFormat.Builder' is unsupported on: 'ios', 'maccatalyst', 'tvos'
                using var audioFormatBuilder = new AudioFormat.Builder();
#pragma warning restore CA1416
                // At 16000 Hz, stereo and 16 bits, each frame is 4 bytes, so one millisecond is 64
                // bytes; PlayPcm's default timeout relies on this.
                format = audioFormatBuilder.SetSampleRate(16000)!
                    .SetChannelMask(ChannelOut.Stereo)!
                    .SetEncoding(Android.Media.Encoding.Pcm16bit)!
                    .Build();

                if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
                {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'AudioFocusRequestClass.Builder' is unsupported on: 'ios', 'maccatalyst', 'tvos'
                    // With transient gain that may duck, other apps can lower their volume instead
                    // of stopping while this app plays.
                    using var focusRequestBuilder = new AudioFocusRequestClass.Builder(AudioFocus.GainTransientMayDuck);
#pragma warning restore CA1416

                    focusRequest = focusRequestBuilder.SetAudioAttributes(attributes)!
                        .Build();
                }

            }
        }

        public void RequestAudioFocus()
        {
            if (focusRequest != null)
            {
                // If no audio manager is available the request is skipped silently.
                var manager = Codes.AudioManager;

                if (manager == null)
                {
                    return;
                }
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'AudioManager.RequestAudioFocus(AudioFocusRequestClass)' is unsupported on: 'ios', 'maccatalyst', 'tvos'
                manager.RequestAudioFocus(focusRequest);
#pragma warning restore CA1416
            }
        }

        public void AbandonAudioFocus()
        {
            if (focusRequest != null)
            {
                var manager = Codes.AudioManager;
                if (manager == null)
                {
                    return;
                }
                manager.AbandonAudioFocusRequest(focusRequest);
            }
        }

        /// <summary>
        /// Blocks the calling thread for the whole playback, so it should not run on the UI thread;
        /// offset skips leading bytes of the array.
        /// </summary>
        public void PlayPcm(byte[] bytes, int timeout = 0, int offset = 0)
        {
            int bufferSize = bytes.Length - offset;
            if (timeout == 0)
            {
                // Converts the byte count to milliseconds, rounding up: 6400 bytes gives
                // (6400+63)/64 = 100 ms, exactly the playing time at 64 bytes per millisecond.
                timeout = (bufferSize + 63) / 64;
            }
            // Static mode needs the full buffer written before Play, which the Write below does in
            // one call.
            using var audioTrack = format != null
                ? new AudioTrack(attributes, format, bufferSize, AudioTrackMode.Static, 0)
                : new AudioTrack(Stream.Music, 16000, ChannelOut.Stereo, Android.Media.Encoding.Pcm16bit, bufferSize, AudioTrackMode.Static);
            {
                var listener = new PlaybackMarkerListener();

                audioTrack.SetPlaybackPositionUpdateListener(listener);
                // A marker at frame 1 makes the listener fire once playback has actually begun.
                audioTrack.SetNotificationMarkerPosition(1);
                audioTrack.Write(bytes, offset, bufferSize);

                lock (audioTrack)
                {
                    bool stopped = false;
                    try
                    {
                        // Holding lockObject from before Play means NotifyPlaybackWaiters blocks
                        // until the Wait on lockObject below releases it, so its pulse reaches
                        // this waiter; the ref flag makes the finally block exit only a lock that
                        // was taken.
                        Monitor.Enter(lockObject, ref stopped);

                        audioTrack.Play();

                        // Waits up to 9500 ms for the listener's pulse that playback started; Wait
                        // releases the lock on audioTrack so the listener can take it.
                        if (!Monitor.Wait(audioTrack, 9500))
                        {
                            throw new Exception("Playback timed out");
                        }

                        // wait until we're told to stop playing, or until the timeout elapses
                        if (Monitor.Wait(lockObject, timeout))
                        {
                            // Pause runs only when woken by NotifyPlaybackWaiters; if the timeout
                            // elapses instead, the method falls through with no pause and the
                            // track is released.
                            audioTrack.Pause();
                        }
                    }
                    finally
                    {
                        if (stopped)
                        {
                            Monitor.Exit(lockObject);
                        }
                        // Released on a timeout too, which disposing the wrapper alone would not do.
                        audioTrack.Release();
                    }
                }
            }
        }

        public void NotifyPlaybackWaiters()
        {
            // tell the playback thread to stop playing
            lock (lockObject)
            {
                // Pulse wakes one waiting thread; if no thread is waiting at that moment, the
                // pulse has no effect.
                Monitor.Pulse(lockObject);
            }
        }

        public void MuteNotifications()
        {
            // Does nothing unless the user's silenced preference is set.
            bool isSilenced = Preferences.Get(Constants.KeyIsSilenced, false);

            if (!isSilenced)
            {
                return;
            }

            // The flag keeps a second call from overwriting the saved settings with the
            // already-muted ones before they are restored.
            if (savedSettings == false)
            {
                try
                {
                    if (Build.VERSION.SdkInt < BuildVersionCodes.M)
                    {
                        savedRingerMode = Codes.AudioManager.RingerMode;

                        Codes.AudioManager.RingerMode = RingerMode.Silent;
                    }
                    else
                    {
                        // Music is unmuted and its volume read before the filter change and
                        // written back after, so game audio keeps its level while only alarms may
                        // interrupt.
                        Codes.AudioManager.AdjustStreamVolume(Stream.Music, Adjust.Unmute, 0);

                        int volume = Codes.AudioManager.GetStreamVolume(Stream.Music);

                        savedFilter = Codes.NotificationManager.CurrentInterruptionFilter;

                        Codes.NotificationManager.SetInterruptionFilter(Android.App.InterruptionFilter.Alarms);

                        Codes.AudioManager.SetStreamVolume(Stream.Music, volume, 0);
                    }

                    // Set only after every call succeeded, so a failure leaves nothing for
                    // RestoreNotifications to restore.
                    savedSettings = true;
                }
                catch
                {
                    // we don't really care if silencing the device fails... we merely won't do it.
                }
            }
        }

        public void RestoreNotifications()
        {
            if (savedSettings)
            {
                try
                {
                    // Cleared before restoring, so even a failed restore is not retried on the
                    // next call.
                    savedSettings = false;

                    if (Build.VERSION.SdkInt < BuildVersionCodes.M)
                    {
                        Codes.AudioManager.RingerMode = savedRingerMode;
                    }
                    else
                    {
                        Codes.NotificationManager.SetInterruptionFilter(savedFilter);
                    }
                }
                catch
                {
                    // we don't really care if restoring the device fails... we merely won't do it.
                }
            }
        }

        /// <summary>
        /// Returns true when access is already granted or the SDK is below M; otherwise opens the
        /// settings screen and returns false, leaving the result to the stored callback.
        /// </summary>
        public bool RequestPolicyAccess(System.Action<bool>? callback)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M && !Codes.NotificationManager.IsNotificationPolicyAccessGranted)
            {
                // save call back function
                Codes.PolicyAccessCallback = callback;

                using var intent = new Intent(Android.Provider.Settings.ActionNotificationPolicyAccessSettings);

                try
                {
                    // StartActivityForResult uses 14147 as the request code for the settings
                    // screen.
                    Platform.CurrentActivity!.StartActivityForResult(intent, 14147);

                    PostToastToMainThread("Requested Notification Policy Access", true);
                }
                catch
                {
                    // If the settings screen cannot be opened, the stored callback is cleared and
                    // told false at once.
                    Codes.PolicyAccessCallback = null;

                    callback?.Invoke(false);
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// The source photo file is deleted in every case, including when decoding or saving
        /// throws.
        /// </summary>
        public async Task<string> SavePhotoWithOverlayAsync(FileResult sourceFile, string folder, string fileNamePrefix, string leftText, string rightText, string centerText, string centerPrefix)
        {
            string directory = folder;
            string filePath;

            try
            {
                using var inBmp = BitmapFactory.DecodeFile(sourceFile.FullPath);

                if (inBmp == null)
                {
                    throw new Exception("Failed to decode content as a bitmap");
                }

                int min = Math.Min(inBmp.Width, inBmp.Height);

                // Limits the square side to 1600 pixels: a 4000x3000 photo has min 3000 and scale
                // 1600/3000, about 0.533, while a 1200x900 photo keeps scale 1.
                float scale = Math.Min(min, 1600)/(float)min;

                using var exif = new ExifInterface(sourceFile.FullPath);
                int angle = 0;

                // A missing orientation tag reads as Normal, and any value other than the three
                // rotations leaves the angle at 0.
                var orientation = exif?.GetAttributeInt(ExifInterface.TagOrientation, (int)Android.Media.Orientation.Normal);

                if(orientation != null)
                {
                    switch (orientation)
                    {
                        case (int)Android.Media.Orientation.Rotate90:
                            angle = 90;
                            break;
                        case (int)Android.Media.Orientation.Rotate180:
                            angle = 180;
                            break;
                        case (int)Android.Media.Orientation.Rotate270:
                            angle = 270;
                            break;
                    }
                }

                using var matrix = new Matrix();

                matrix.PostScale(scale, scale);

                matrix.PostRotate(angle);

                // Crops the centered square before scaling and rotating: from 4000x3000 it starts
                // at x=500, y=0 with side 3000.
                using var bitmap = Bitmap.CreateBitmap(inBmp, (inBmp.Width-min)/2, (inBmp.Height-min)/2, min, min, matrix,
                    true);

                using var canvas = new Canvas(bitmap);

                // Text height is 4% of the output width, e.g. 64 pixels on a 1600-pixel image, and
                // the same value serves as the side margin.
                float textSize = 0.04f * canvas.Width;
                using var paint = new Paint
                {
                    Color = Color.ForestGreen,
                    TextSize = textSize,
                    AntiAlias = true,
                };

                paint.SetTypeface(Typeface.DefaultBold);

                paint.TextAlign = Paint.Align.Left;
                // The left and right texts sit on a baseline one line spacing below the top edge.
                canvas.DrawText(leftText, textSize, (int)paint.FontSpacing, paint);

                paint.TextAlign = Paint.Align.Right;
                canvas.DrawText(rightText, bitmap.Width - textSize, (int)paint.FontSpacing, paint);

                if (centerText != null)
                {
                    if (centerPrefix != null)
                    {
                        centerText = centerPrefix + "   ⏵   " + centerText;
                    }

                    paint.TextAlign = Paint.Align.Center;
                    // The center text sits one line spacing above the bottom edge, centered
                    // horizontally.
                    canvas.DrawText(centerText, bitmap.Width / 2, bitmap.Height - (int)paint.FontSpacing, paint);
                }

                // Reused as the display name on newer SDKs, or combined into a full path on older
                // ones; the right-hand text becomes part of the name.
                filePath = fileNamePrefix + "-SCORER_" + rightText + ".jpg";

                // Up to Android P the JPEG is written straight into the public Pictures folder and
                // then announced to the media scanner.
                if (Build.VERSION.SdkInt <= BuildVersionCodes.P)
                {
                    await Task.Run(() =>
                    {
                        string picturesPath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures)!.Path;

                        directory = Path.Combine(picturesPath, directory);

                        Directory.CreateDirectory(directory);

                        filePath = Path.Combine(directory, filePath);

                        using var stream = File.Create(filePath);
                        bitmap.Compress(Bitmap.CompressFormat.Jpeg, 85, stream);

                        MediaScannerConnection.ScanFile(Platform.AppContext, new [] {filePath}, null, null);
                    });
                }
                else
                {
                    using var values = new ContentValues();

                    values.Put(Android.Provider.MediaStore.IMediaColumns.DisplayName, filePath);
                    values.Put(Android.Provider.MediaStore.IMediaColumns.MimeType, "image/jpeg");
                    // On newer SDKs the folder becomes a MediaStore relative path under Pictures
                    // instead of a file-system path.
                    directory = Path.Combine(Android.OS.Environment.DirectoryPictures, directory);
                    values.Put(Android.Provider.MediaStore.IMediaColumns.RelativePath, directory);

                    var resolver = Platform.AppContext.ContentResolver;

                    await Task.Run(() =>
                    {
                        Android.Net.Uri? uri = resolver!.Insert(Android.Provider.MediaStore.Images.Media.ExternalContentUri, values);

                        using var stream = resolver.OpenOutputStream(uri!, "wt");

                        bitmap.Compress(Bitmap.CompressFormat.Jpeg, 85, stream!);

                        // The returned value is the content URI string, which OpenStreamAsync
                        // parses back on these SDK levels.
                        filePath = uri!.ToString();
                    });
                }

                return filePath;
            }
            finally
            {
                try
                {
                    // Any failure to delete the source is swallowed so it cannot mask the result
                    // or the original exception.
                    File.Delete(sourceFile.FullPath);
                }
                catch
                {
                }
            }
        }

        public async Task<System.IO.Stream?> OpenStreamAsync(string path)
        {
            System.IO.Stream? stream = null;

            // carry out our work as a background task
            await Task.Run(() =>
            {
                // Mirrors the save method's split: a file path up to Android P, otherwise a
                // content URI string.
                if (Build.VERSION.SdkInt <= BuildVersionCodes.P)
                {
                    stream = File.OpenRead(path);
                }
                else
                {
                    Android.Net.Uri? uri = Android.Net.Uri.Parse(path);
                    stream = Platform.AppContext.ContentResolver!.OpenInputStream(uri!);
                }
            });

            return stream;
        }

        public void PostToastToMainThread(string message, bool isLong)
        {
            // Toasts must be shown on the UI thread, so this can be called from any thread.
            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                Android.Widget.Toast.MakeText(Platform.AppContext, message, isLong ? Android.Widget.ToastLength.Long : Android.Widget.ToastLength.Short)?.Show());
        }

        /// <summary>
        /// Offers the named files (photos and the CSV report) on the share sheet; SupportReporter
        /// keeps them in the cache folder named like the title.
        /// </summary>
        public void ShareFiles(string title, string[] fileNames)
        {
            string folder = Path.Combine(FileSystem.CacheDirectory, title);

            // The share task is not awaited, so the method returns before the share sheet
            // completes.
            Share.RequestAsync(new ShareMultipleFilesRequest
            {
                Title = title,
                Files = fileNames.Select(name => new ShareFile(Path.Combine(folder, name))).ToList(),
            });
        }

        public void HandlePermissionResult(string permission, string[] results)
        {
        }

        /// <summary>
        /// Passed to PlayPcm's track so the marker callback can wake the thread waiting on that
        /// track.
        /// </summary>
        private class PlaybackMarkerListener : Java.Lang.Object, AudioTrack.IOnPlaybackPositionUpdateListener
        {
            int count = 0;
            public void OnMarkerReached(AudioTrack track)
            {
                // Only the first marker callback pulses; any later ones are ignored.
                if (count++ == 0)
                {
                    lock (track)
                    {
                        Monitor.Pulse(track);
                    }
                }
            }

            public void OnPeriodicNotification(AudioTrack track)
            {
            }
        }
    }
}
