/*
 * Holds a fixed set of audio clips loaded from embedded resources and sends them to a platform
 * audio service under one lock. Callers choose a clip by an entry name, by a stored preference, or
 * by field. They then play it through WriteIfAllowed or ThrottleWrite, which skip output unless
 * StateGate reports running. ThrottleWrite tunes a shared latency offset from measured timing. The
 * same namespace holds a resource set that inflates marked streams and a XAML extension that
 * builds images from resource bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;

namespace App.Views {
internal sealed class AssetStore {

/// <summary>
/// Obtained once in the static constructor as the global instance, and used for every focus, wake
/// and playback call.
/// </summary>
private static readonly IPlatformService platformService;
internal static readonly byte[] EmbeddedBlob01;
internal static readonly byte[] EmbeddedBlob02;
internal static readonly byte[] EmbeddedBlob03;
internal static readonly byte[] EmbeddedBlob04;
internal static readonly byte[] EmbeddedBlob05;
internal static readonly byte[] EmbeddedBlob06;
internal static readonly byte[] EmbeddedBlob07;
internal static readonly byte[] EmbeddedBlob08;
internal static readonly byte[] EmbeddedBlob09;
internal static readonly byte[] EmbeddedBlob10;
internal static readonly byte[] EmbeddedBlob11;
internal static readonly byte[] EmbeddedBlob12;
internal static readonly byte[] EmbeddedBlob13;
internal static readonly byte[] EmbeddedBlob14;
internal static readonly byte[] EmbeddedBlob15;
internal static readonly byte[] EmbeddedBlob16;
internal static readonly byte[] EmbeddedBlob17;
internal static readonly byte[] EmbeddedBlob18;
internal static readonly byte[] EmbeddedBlob19;
internal static readonly byte[] EmbeddedBlob20;
internal static readonly byte[] EmbeddedBlob21;
internal static readonly byte[] EmbeddedBlob22;
internal static readonly byte[] EmbeddedBlob23;
/// <summary>
/// Serialises PlayPcm so that two clips never play at the same time.
/// </summary>
private static readonly object writeLock;
/// <summary>
/// Correction in milliseconds that ThrottleWrite learns. It starts at a per-platform value and is
/// clamped to the range -100 to 475.
/// </summary>
private static int latencyOffset;
/// <summary>
/// Counts overruns past 475 so that only some of them are reported. It is reset once the offset
/// settles back inside ±450.
/// </summary>
private static int overrunCount;
private static readonly Random random;

/// <summary>
/// Returns the clip whose looked-up name equals the entry name for this index, or null when no name
/// matches.
/// </summary>
internal static byte[] SelectBlobByName(int index) {
string name = TargetAssets.GetEntryName(index);
if (name == StringResources.Lookup(27165))
    return EmbeddedBlob01;
if (name == StringResources.Lookup(27155))
    return EmbeddedBlob03;
if (name == StringResources.Lookup(27152))
    return EmbeddedBlob04;
if (name == StringResources.Lookup(27157))
    return EmbeddedBlob05;
if (name == StringResources.Lookup(27370))
    return EmbeddedBlob06;
return null;
}

/// <summary>
/// The four names in the second test all map to the same clip, and an unmatched name gives null.
/// </summary>
internal static byte[] SelectSecondaryBlobByName(int index) {
string name = TargetAssets.GetEntryName(index);
if (name == StringResources.Lookup(27375))
    return EmbeddedBlob08;
if (name == StringResources.Lookup(27373)
    || name == StringResources.Lookup(27362)
    || name == StringResources.Lookup(27367)
    || name == StringResources.Lookup(27364))
    return EmbeddedBlob09;
return null;
}

/// <summary>
/// Preference values 1 to 4 each pick a clip, and any other value falls back to EmbeddedBlob22.
/// </summary>
internal static byte[] SelectBlobByIndex() {
switch (SettingsPage.GetIntPreference(StringResources.Lookup(27385))) {
case 1:
    return EmbeddedBlob19;
case 2:
    return EmbeddedBlob20;
case 3:
    return EmbeddedBlob21;
case 4:
    return EmbeddedBlob18;
}
return EmbeddedBlob22;
}

/// <summary>
/// Drops the first 44 bytes, the size of a canonical WAV header, on every platform except the one
/// matched by lookup 27378. Null passes through unchanged.
/// </summary>
private static byte[] StripWavHeader(byte[] data) {
if (data == null || StringResources.Lookup(27378) == Xamarin.Forms.Device.RuntimePlatform)
    return data;
byte[] stripped = new byte[data.Length - 44];
Array.Copy(data, 44, stripped, 0, data.Length - 44);
return stripped;
}

internal static void YieldDevice() {
try {
platformService.NotifyPlaybackWaiters();
Thread.Yield();
} catch {
throw;
}
}

internal static void SetDeviceMode(bool enabled) {
try {
if (enabled) {
    platformService.RequestAudioFocus();
} else {
    platformService.AbandonAudioFocus();
}
} catch {
throw;
}
}

/// <summary>
/// When StateGate is not running, the write is skipped silently and nothing is thrown.
/// </summary>
internal static void WriteIfAllowed(byte[] data, int timeout = 0, int offset = 0) {
if (!StateGate.IsRunning())
    return;
try {
WriteLocked(data, timeout, offset);
} catch {
throw;
}
}

/// <summary>
/// Plays EmbeddedBlob18 twice with a 500 timeout and swallows any failure, so callers can use it
/// during shutdown.
/// </summary>
internal static void FlushQuietly() {
try {
WriteLocked(EmbeddedBlob18, 500);
WriteLocked(EmbeddedBlob18, 500);
} catch (Exception) {
}
}

internal static void WriteLocked(byte[] data, int timeout = 0, int offset = 0) {
try {
// Wakes playback waiters and yields before taking the lock, giving other threads a chance to
// release it.
YieldDevice();
} catch {
throw;
}
// A quick non-blocking attempt is made first, then a wait of up to 10 seconds, and after that the
// write fails with an exception.
if (!System.Threading.Monitor.TryEnter(writeLock) && !System.Threading.Monitor.TryEnter(writeLock, 10000))
    throw new Exception(StringResources.Lookup(27382));
try {
platformService.PlayPcm(data, timeout, offset);
} catch {
throw;
} finally {
// Releasing the lock in finally means a failed PlayPcm cannot leave the lock held.
System.Threading.Monitor.Exit(writeLock);
}
}

/// <summary>
/// Plays data, then pads with EmbeddedBlob17 for the remaining budget, and adjusts latencyOffset
/// from how long both writes really took.
/// </summary>
internal static void ThrottleWrite(byte[] data, int budget) {
// Takes 450 ms, with up to ±25 ms of jitter, out of the budget. For example, 1000 becomes 550.
budget -= 450 + random.Next(-25, 26);
DateTime started = DateTime.Now;
WriteIfAllowed(data, 0, 0);
WriteIfAllowed(EmbeddedBlob17, budget - latencyOffset, 0);
TimeSpan elapsed = DateTime.Now - started;
// Treats 64 bytes as 1 ms. With 6400 bytes (100 ms), a 550 budget and 700 ms elapsed, drift is 50.
int drift = (int)elapsed.TotalMilliseconds - data.Length / 64 - budget;
if (!StateGate.IsRunning())
    return;
if (drift > 0) {
    // A square-root step damps the correction. A drift of 50 moves the offset by 7, and a drift of
    // -50 moves it by -7.
    latencyOffset += (int)Math.Sqrt(drift);
} else if (drift < 0) {
    latencyOffset -= (int)Math.Sqrt(-drift);
}
if (latencyOffset > 475) {
    // The post-increment reports the 1st, 6th, 11th and later overruns in an unbroken run.
    if (overrunCount++ % 5 == 0) {
        Exception error = new Exception(StringResources.Lookup(27354));
        string title = StringResources.Lookup(27278);
        Dictionary<string, string> properties = new Dictionary<string, string>();
        // Rounds to the nearest 25. With an offset of 480, (480+12)/25*25 gives 475.
        properties.Add(StringResources.Lookup(27268), string.Format(StringResources.Lookup(27292), (latencyOffset + 12) / 25 * 25));
        ErrorReporter.ReportException(null, error, title, properties);
    }
    latencyOffset = 475;
    return;
}
if (latencyOffset < -100) {
    latencyOffset = -100;
    return;
}
if (Math.Abs(latencyOffset) < 450)
    overrunCount = 0;
}

public AssetStore() {
}

static AssetStore() {
// The service must be fetched before the clips are loaded. The clip fields are assigned in
// declaration order.
platformService = Xamarin.Forms.DependencyService.Get<IPlatformService>(Xamarin.Forms.DependencyFetchTarget.GlobalInstance);
EmbeddedBlob01 = StripWavHeader(BullseyeMatch.Resources.uol());
EmbeddedBlob02 = StripWavHeader(BullseyeMatch.Resources.uof());
EmbeddedBlob03 = StripWavHeader(BullseyeMatch.Resources.uov());
EmbeddedBlob04 = StripWavHeader(BullseyeMatch.Resources.uow());
EmbeddedBlob05 = StripWavHeader(BullseyeMatch.Resources.uns());
EmbeddedBlob06 = StripWavHeader(BullseyeMatch.Resources.unt());
EmbeddedBlob07 = StripWavHeader(BullseyeMatch.Resources.umv());
EmbeddedBlob08 = StripWavHeader(BullseyeMatch.Resources.upg());
EmbeddedBlob09 = StripWavHeader(BullseyeMatch.Resources.upf());
EmbeddedBlob10 = StripWavHeader(BullseyeMatch.Resources.umu());
EmbeddedBlob11 = StripWavHeader(BullseyeMatch.Resources.uos());
EmbeddedBlob12 = StripWavHeader(BullseyeMatch.Resources.uor());
EmbeddedBlob13 = StripWavHeader(BullseyeMatch.Resources.unw());
EmbeddedBlob14 = StripWavHeader(BullseyeMatch.Resources.unv());
EmbeddedBlob15 = StripWavHeader(BullseyeMatch.Resources.unu());
EmbeddedBlob16 = StripWavHeader(BullseyeMatch.Resources.uno());
EmbeddedBlob17 = StripWavHeader(BullseyeMatch.Resources.unq());
EmbeddedBlob18 = StripWavHeader(BullseyeMatch.Resources.uoi());
EmbeddedBlob19 = StripWavHeader(BullseyeMatch.Resources.ums());
EmbeddedBlob20 = StripWavHeader(BullseyeMatch.Resources.ulf());
EmbeddedBlob21 = StripWavHeader(BullseyeMatch.Resources.ulh());
EmbeddedBlob22 = StripWavHeader(BullseyeMatch.Resources.uox());
EmbeddedBlob23 = StripWavHeader(BullseyeMatch.Resources.unn());
writeLock = new object();
string platform = Xamarin.Forms.Device.RuntimePlatform;
int offset;
// The starting latency offset depends on the runtime platform: 225, 80, 125, or 100 for any other
// platform.
if (platform == StringResources.Lookup(27280)) {
    offset = 225;
} else if (platform == StringResources.Lookup(27284)) {
    offset = 80;
} else if (platform == StringResources.Lookup(27500)) {
    offset = 125;
} else {
    offset = 100;
}
latencyOffset = offset;
random = new Random();
}
}

[Xamarin.Forms.Internals.PreserveAttribute (AllMembers = true)]
internal sealed class CompressedResourceSet : System.Resources.ResourceSet {
    public CompressedResourceSet(Stream stream) : base(Code(stream))
    {
    }

    public CompressedResourceSet(string name) : base(Code(name))
    {
    }

    /// <summary>
    /// The file is read fully into memory and then deleted. A failed delete is ignored.
    /// </summary>
    private static Stream Code(string name)
    {
        var stream = Code(File.OpenRead(name));
        try
        {
            File.Delete(name);
        }
        catch
        {
        }

        return stream;
    }

    /// <summary>
    /// Returns a stream positioned at the start that holds the data inflated after a five-byte
    /// marker. When the marker does not match, the returned stream is empty. The source stream is
    /// disposed here.
    /// </summary>
    private static Stream Code(Stream stream)
    {
        if (stream == null)
            return null;
        var memoryStream = new MemoryStream();
        using (stream)
        {
            var buffer = new byte[5];
            stream.Read(buffer, 0, 5);
            if (buffer[0] == 33 && buffer[1] == 118 && buffer[2] == 31 && buffer[3] == 112 && buffer[4] == 33)
            {
                using (var deflateStream = new DeflateStream(stream, CompressionMode.Decompress))
                {
                    deflateStream.CopyTo(memoryStream);
                }
            }
        }
        memoryStream.Seek(0L, SeekOrigin.Begin);
        return memoryStream;
    }
}


[Xamarin.Forms.ContentPropertyAttribute("ResourceName")]
public class ImageSourceExtension : Xamarin.Forms.Xaml.IMarkupExtension {
    private string resourceName;

    public string ResourceName {
        get {
            return resourceName;
        }

        set {
            resourceName = value;
        }
    }

    /// <summary>
    /// Returns null when no name is set or when the resource manager has no object for the name in
    /// the current culture.
    /// </summary>
    public object ProvideValue(IServiceProvider serviceProvider) {
        var holder = new ImageHolder();
        if (ResourceName == null)
            return null;
        holder.data = BullseyeMatch.Resources.GetResourceManager().GetObject(ResourceName, BullseyeMatch.Resources.GetCulture());
        if (holder.data == null)
            return null;
        // The image source receives a factory rather than a stream, so each load opens a new
        // stream over the same bytes.
        return Xamarin.Forms.ImageSource.FromStream(new Func<Stream>(holder.OpenStream));
    }

    private sealed class ImageHolder {
        public object data;

        internal Stream OpenStream() {
            // The cast assumes the resource object is a byte array.
            return new MemoryStream((byte[])data);
        }
    }
}
}
