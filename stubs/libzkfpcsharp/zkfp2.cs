// Stand-in for the fingerprint reader's vendor SDK (libzkfpcsharp). The reader is a folder, named
// by the environment variable QUAVINEX_FINGER_DIR: while it exists one device is attached, and
// each file put in it is one press of a finger. A template is the press's length (4 bytes) and
// then its bytes, so that matching reads no further than its end. The template database lives in
// memory; templates of equal presses match.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace libzkfpcsharp
{
    public class zkfperrdef
    {
        public const int ZKFP_ERR_OK = 0;
        public const int ZKFP_ERR_FAIL = -1;
        public const int ZKFP_ERR_NO_DEVICE = -3;
        public const int ZKFP_ERR_CAPTURE = -8;
        public const int ZKFP_ERR_MERGE = -22;
        public const int ZKFP_ERR_NOT_MATCH = -24;
    }

    public class zkfp : zkfperrdef
    {
    }

    public class zkfp2
    {
        /// <summary>The image size that GetParameters answers (codes 1 and 2).</summary>
        public const int ImageWidth = 256, ImageHeight = 288;
        /// <summary>The score of two equal templates.</summary>
        const int MatchScore = 100;

        static readonly Dictionary<IntPtr, Dictionary<int, byte[]>> databases = new Dictionary<IntPtr, Dictionary<int, byte[]>>();
        static int nextHandle = 1;

        static string Folder => Environment.GetEnvironmentVariable("QUAVINEX_FINGER_DIR");

        /// <summary>The press that a template holds, as long as its length says; null when it holds none.</summary>
        static byte[] Press(byte[] template)
        {
            if (template == null || template.Length < 4)
                return null;
            int length = BitConverter.ToInt32(template, 0);
            return length > 0 && length <= template.Length - 4 ? template.Skip(4).Take(length).ToArray() : null;
        }

        /// <summary>A template that holds a press, without the buffer's bytes past its end.</summary>
        static byte[] Trim(byte[] template) => template.Take(4 + Press(template).Length).ToArray();

        static bool Equal(byte[] a, byte[] b)
        {
            byte[] pressA = Press(a), pressB = Press(b);
            return pressA != null && pressB != null && pressA.SequenceEqual(pressB);
        }

        public static int Init() => zkfperrdef.ZKFP_ERR_OK;

        public static int Terminate() => zkfperrdef.ZKFP_ERR_OK;

        public static int GetDeviceCount() => Folder != null && Directory.Exists(Folder) ? 1 : 0;

        public static IntPtr OpenDevice(int index) => index < GetDeviceCount() ? new IntPtr(nextHandle++) : IntPtr.Zero;

        public static int CloseDevice(IntPtr device) => zkfperrdef.ZKFP_ERR_OK;

        public static int GetParameters(IntPtr device, int code, byte[] value, ref int size)
        {
            int answer = code == 1 ? ImageWidth : code == 2 ? ImageHeight : 0;
            BitConverter.GetBytes(answer).CopyTo(value, 0);
            size = 4;
            return answer == 0 ? zkfperrdef.ZKFP_ERR_FAIL : zkfperrdef.ZKFP_ERR_OK;
        }

        public static bool ByteArray2Int(byte[] value, ref int result)
        {
            result = BitConverter.ToInt32(value, 0);
            return true;
        }

        /// <summary>
        /// Takes the oldest press from the folder: its bytes become the template, and the image is
        /// a grey pattern made from them. The press file is removed.
        /// </summary>
        public static int AcquireFingerprint(IntPtr device, byte[] image, byte[] template, ref int size)
        {
            string press = Folder != null && Directory.Exists(Folder) ? Directory.GetFiles(Folder).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault() : null;
            if (press == null)
                return zkfperrdef.ZKFP_ERR_CAPTURE;
            byte[] bytes;
            try
            {
                bytes = File.ReadAllBytes(press);
                File.Delete(press);
            }
            catch (IOException)
            {
                return zkfperrdef.ZKFP_ERR_CAPTURE;
            }
            Array.Clear(template, 0, template.Length);
            int length = Math.Min(bytes.Length, template.Length - 4);
            BitConverter.GetBytes(length).CopyTo(template, 0);
            Array.Copy(bytes, 0, template, 4, length);
            size = 4 + length;
            for (int i = 0; i < image.Length; i++)
                image[i] = bytes.Length == 0 ? (byte)0 : bytes[i % bytes.Length];
            return zkfperrdef.ZKFP_ERR_OK;
        }

        public static IntPtr DBInit()
        {
            lock (databases)
            {
                IntPtr handle = new IntPtr(nextHandle++);
                databases[handle] = new Dictionary<int, byte[]>();
                return handle;
            }
        }

        public static int DBFree(IntPtr db)
        {
            lock (databases) return databases.Remove(db) ? zkfperrdef.ZKFP_ERR_OK : zkfperrdef.ZKFP_ERR_FAIL;
        }

        public static int DBClear(IntPtr db)
        {
            lock (databases)
            {
                if (!databases.ContainsKey(db))
                    return zkfperrdef.ZKFP_ERR_FAIL;
                databases[db].Clear();
                return zkfperrdef.ZKFP_ERR_OK;
            }
        }

        public static int DBAdd(IntPtr db, int fid, byte[] template)
        {
            lock (databases)
            {
                if (!databases.ContainsKey(db) || Press(template) == null)
                    return zkfperrdef.ZKFP_ERR_FAIL;
                databases[db][fid] = Trim(template);
                return zkfperrdef.ZKFP_ERR_OK;
            }
        }

        public static int DBIdentify(IntPtr db, byte[] template, ref int fid, ref int score)
        {
            lock (databases)
            {
                if (!databases.ContainsKey(db))
                    return zkfperrdef.ZKFP_ERR_FAIL;
                foreach (KeyValuePair<int, byte[]> entry in databases[db])
                {
                    if (Equal(entry.Value, template))
                    {
                        fid = entry.Key;
                        score = MatchScore;
                        return zkfperrdef.ZKFP_ERR_OK;
                    }
                }
                return zkfperrdef.ZKFP_ERR_NOT_MATCH;
            }
        }

        public static int DBMatch(IntPtr db, byte[] template1, byte[] template2) => Equal(template1, template2) ? MatchScore : 0;

        /// <summary>Three presses of one finger merge into that finger's template.</summary>
        public static int DBMerge(IntPtr db, byte[] template1, byte[] template2, byte[] template3, byte[] merged, ref int length)
        {
            if (!Equal(template1, template2) || !Equal(template2, template3))
                return zkfperrdef.ZKFP_ERR_MERGE;
            byte[] template = Trim(template1);
            Array.Clear(merged, 0, merged.Length);
            template.CopyTo(merged, 0);
            length = template.Length;
            return zkfperrdef.ZKFP_ERR_OK;
        }

        public static string BlobToBase64(byte[] blob, int length) => Convert.ToBase64String(blob, 0, length);

        public static byte[] Base64ToBlob(string base64)
        {
            try { return Convert.FromBase64String(base64); }
            catch (FormatException) { return null; }
        }
    }
}
