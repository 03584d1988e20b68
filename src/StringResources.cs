/*
 * Serves application strings by integer id from a table loaded once from an embedded assembly
 * resource. The first Lookup runs ResourceTable's static constructor, which gets the resource name
 * from DecodeChars. It passes the resource stream through StreamDecryptor and reads the resulting
 * plain stream into a dictionary. StreamDecryptor removes a masked header that carries the AES IV
 * and key, then copies, decrypts or decompresses the rest depending on two leading flags.
 */
namespace App.Views
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Security.Cryptography;

    internal sealed class StringResources
    {
        private delegate string DecodeDelegate(int key);

        public static string Lookup(int id)
        {
            return ResourceTable.Instance.GetString(id);
        }

        /// <summary>
        /// XORs every character of the fixed string with 137 and with key, from last to first;
        /// ResourceTable calls it with 0 to get the resource name.
        /// </summary>
        public static string DecodeChars(int key)
        {
            var chars = "ÍÓÙÆ".ToCharArray();
            for (var index = chars.Length; index-- > 0;)
            {
                chars[index] = (char) (chars[index] ^ 137 ^ key);
            }

            return new string(chars);
        }

        private sealed class ResourceTable
        {
            private static readonly DecodeDelegate Decoder;
            public static readonly ResourceTable Instance;
            private Dictionary<int, string> strings;

            /// <summary>
            /// Decoder must be assigned before Instance is built, because the instance constructor
            /// calls it; swapping these lines would invoke a null delegate.
            /// </summary>
            static ResourceTable()
            {
                Decoder = DecodeChars;
                Instance = new ResourceTable();
            }

            private ResourceTable()
            {
                var stream = StreamDecryptor.Decrypt(Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(Decoder(0)));
                var reader = new BinaryReader(stream);
                strings = new Dictionary<int, string>();
                var length = stream.Length;
                while (stream.Position < length)
                {
                    // Each id is the string's starting byte offset plus 92, XORed with 26731;
                    // offset 0 gives 26679. Adding or resizing any string changes the ids of all
                    // later strings, and a repeated id makes Add throw.
                    var key = unchecked(((int) stream.Position + 92) ^ 26731);
                    var value = reader.ReadString();
                    strings.Add(key, value);
                }
            }

            public string GetString(int id)
            {
                // An unknown id throws KeyNotFoundException rather than returning null.
                return strings[id];
            }
        }
    }

    internal sealed class StreamDecryptor
    {
        public static MemoryStream Decrypt(Stream source)
        {
            // Layout: encrypted flag, compressed flag, 16-bit header length, header, 4-byte mask,
            // then the body.
            var reader = new BinaryReader(source);
            var aes = Aes.Create();
            var encrypted = reader.ReadBoolean();
            var compressed = reader.ReadBoolean();
            int headerLength = reader.ReadUInt16();
            var header = new byte[headerLength];
            reader.Read(header, 0, headerLength);
            var mask = new byte[4];
            reader.Read(mask, 0, 4);
            // The mask repeats every four bytes, so header byte 5 is XORed with mask[1].
            for (var index = 0; index < headerLength; index++)
            {
                header[index] = (byte) (header[index] ^ mask[index % 4]);
            }

            var headerReader = new BinaryReader(new MemoryStream(header, false));
            // The leading string and flag are read only to skip them; the IV and the key that
            // follow each have a one-byte length prefix.
            headerReader.ReadString();
            headerReader.ReadBoolean();
            int ivLength = headerReader.ReadByte();
            var iv = new byte[ivLength];
            headerReader.Read(iv, 0, ivLength);
            aes.IV = iv;
            int keyLength = headerReader.ReadByte();
            var key = new byte[keyLength];
            headerReader.Read(key, 0, keyLength);
            aes.Key = key;

            var result = new MemoryStream();
            // The body is decrypted before decompression, so compressed data sits inside the
            // encrypted layer.
            if (encrypted)
            {
                using (var cryptoStream = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    if (compressed)
                    {
                        StreamUtil.Decompress(cryptoStream, result);
                    }
                    else
                    {
                        CopyStream(cryptoStream, result);
                    }
                }
            }
            else if (compressed)
            {
                StreamUtil.Decompress(source, result);
            }
            else
            {
                CopyStream(source, result);
            }

            // Rewound so ResourceTable starts at offset 0, where its id calculation begins.
            result.Position = 0L;
            return result;
        }

        private static void CopyStream(Stream source, Stream destination)
        {
            // Copies in 4096-byte chunks until Read returns zero at the end of the source.
            var buffer = new byte[4096];
            for (;;)
            {
                var read = source.Read(buffer, 0, buffer.Length);
                if (read <= 0)
                {
                    return;
                }

                destination.Write(buffer, 0, read);
            }
        }
    }
}

namespace App.Views
{
    internal static class StreamUtil
    {
        /// <summary>
        /// The decompression step of the hidden string table's decoder. The table's data is not
        /// part of this source, and no working decoder is written for it, so this always throws.
        /// </summary>
        public static void Decompress(System.IO.Stream source, System.IO.Stream destination)
        {
            throw new System.NotSupportedException();
        }
    }
}
