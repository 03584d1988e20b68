// Stand-in for Android.Media: an audio track that plays in real time without a speaker, the audio manager's state, EXIF orientation read with SkiaSharp, and the media scanner.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Threading;
using SkiaSharp;

namespace Android.Media
{
    public enum Stream { Music = 3 }
    public enum AudioContentType { Sonification = 4 }
    public enum AudioUsageKind { Game = 14 }
    public enum ChannelOut { Stereo = 12 }
    public enum Encoding { Pcm16bit = 2 }
    public enum AudioFocus { GainTransientMayDuck = 3 }
    public enum AudioTrackMode { Static = 0 }
    public enum RingerMode { Silent = 0, Normal = 2 }
    public enum Adjust { Unmute = 100 }
    public enum Orientation { Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

    // Attributes route a stream to the speaker; there is nothing to route here.
    public class AudioAttributes : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder SetLegacyStreamType(Stream streamType) => this;
            public Builder SetContentType(AudioContentType contentType) => this;
            public Builder SetUsage(AudioUsageKind usage) => this;
            public AudioAttributes Build() => new AudioAttributes();
        }
    }

    public class AudioFormat : Java.Lang.Object
    {
        internal int SampleRate;
        internal ChannelOut ChannelMask;
        internal Encoding Encoding;

        public class Builder : Java.Lang.Object
        {
            private readonly AudioFormat format = new AudioFormat();

            public Builder SetSampleRate(int sampleRate) { format.SampleRate = sampleRate; return this; }
            public Builder SetChannelMask(ChannelOut channelMask) { format.ChannelMask = channelMask; return this; }
            public Builder SetEncoding(Encoding encoding) { format.Encoding = encoding; return this; }
            public AudioFormat Build() => format;
        }
    }

    public class AudioFocusRequestClass : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder(AudioFocus focusGain) { }
            public Builder SetAudioAttributes(AudioAttributes attributes) => this;
            public AudioFocusRequestClass Build() => new AudioFocusRequestClass();
        }
    }

    public class AudioTrack : Java.Lang.Object
    {
        private readonly int sampleRate;
        private readonly int frameSize;
        private byte[] data = Array.Empty<byte>();
        private IOnPlaybackPositionUpdateListener listener;
        private int marker;
        private volatile bool playing;

        public interface IOnPlaybackPositionUpdateListener
        {
            void OnMarkerReached(AudioTrack track);
            void OnPeriodicNotification(AudioTrack track);
        }

        public AudioTrack(AudioAttributes attributes, AudioFormat format, int bufferSizeInBytes, AudioTrackMode mode, int sessionId)
            : this(Stream.Music, format.SampleRate, format.ChannelMask, format.Encoding, bufferSizeInBytes, mode) { }

        public AudioTrack(Stream streamType, int sampleRateInHz, ChannelOut channelConfig, Encoding audioFormat, int bufferSizeInBytes, AudioTrackMode mode)
        {
            sampleRate = sampleRateInHz;
            // 16-bit samples, one per channel bit of the mask.
            frameSize = 2 * BitOperations.PopCount((uint)channelConfig);
        }

        public void SetPlaybackPositionUpdateListener(IOnPlaybackPositionUpdateListener listener) => this.listener = listener;

        public void SetNotificationMarkerPosition(int markerInFrames) => marker = markerInFrames;

        public int Write(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            data = audioData.AsSpan(offsetInBytes, sizeInBytes).ToArray();
            return sizeInBytes;
        }

        // The play head moves at the sample rate; the marker fires from the track's own thread once the head reaches it.
        public void Play()
        {
            playing = true;
            if (listener != null && marker > 0 && marker <= data.Length / frameSize)
                new Thread(() =>
                {
                    Thread.Sleep(marker * 1000 / sampleRate);
                    if (playing)
                        listener.OnMarkerReached(this);
                }) { IsBackground = true }.Start();
        }

        public void Pause() => playing = false;

        public void Release() => playing = false;
    }

    public class AudioManager : Java.Lang.Object
    {
        private readonly Dictionary<Stream, int> volumes = new Dictionary<Stream, int>();

        public RingerMode RingerMode { get; set; } = RingerMode.Normal;

        // Only this app plays here, so there is no other player to duck or to give focus back to.
        public void RequestAudioFocus(AudioFocusRequestClass focusRequest) { }

        public void AbandonAudioFocusRequest(AudioFocusRequestClass focusRequest) { }

        // Nothing mutes a stream here, so there is nothing to unmute.
        public void AdjustStreamVolume(Stream streamType, Adjust direction, int flags) { }

        // Mid volume (8 of 15) until set.
        public int GetStreamVolume(Stream streamType) => volumes.GetValueOrDefault(streamType, 8);

        public void SetStreamVolume(Stream streamType, int index, int flags) => volumes[streamType] = index;
    }

    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        private readonly int orientation;

        public ExifInterface(string filename)
        {
            using var codec = SKCodec.Create(filename);
            orientation = (int)(codec?.EncodedOrigin ?? SKEncodedOrigin.TopLeft);
        }

        public int GetAttributeInt(string tag, int defaultValue) => tag == TagOrientation ? orientation : defaultValue;
    }

    public static class MediaScannerConnection
    {
        public interface IOnScanCompletedListener
        {
            void OnScanCompleted(string path, Android.Net.Uri uri);
        }

        // The gallery is the storage folder itself, so a written file is already in it.
        public static void ScanFile(Android.Content.Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback) { }
    }
}
