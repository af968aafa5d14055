using System.IO;

namespace QuaviNex.Device
{
    /// <summary>
    /// Turns the fingerprint reader's raw image (one grey byte a pixel, top row first) into a BMP.
    /// </summary>
    public class BitmapFormat
    {
        /// <summary>
        /// Writes an 8-bit BMP of the image into the stream: the file and info headers, a 256-entry
        /// grey palette, then the rows bottom-up, each padded to a multiple of 4 bytes.
        /// </summary>
        public static void GetBitmap(byte[] buffer, int nWidth, int nHeight, ref MemoryStream ms)
        {
            int stride = (nWidth + 3) / 4 * 4;
            int offset = 14 + 40 + 256 * 4;
            BinaryWriter writer = new BinaryWriter(ms);
            writer.Write((byte)'B');
            writer.Write((byte)'M');
            writer.Write(offset + stride * nHeight);
            writer.Write(0);
            writer.Write(offset);
            writer.Write(40);
            writer.Write(nWidth);
            writer.Write(nHeight);
            writer.Write((short)1);
            writer.Write((short)8);
            writer.Write(0);
            writer.Write(stride * nHeight);
            writer.Write(0);
            writer.Write(0);
            writer.Write(256);
            writer.Write(0);
            for (int i = 0; i < 256; i++)
            {
                writer.Write((byte)i);
                writer.Write((byte)i);
                writer.Write((byte)i);
                writer.Write((byte)0);
            }
            byte[] row = new byte[stride];
            for (int y = nHeight - 1; y >= 0; y--)
            {
                System.Array.Copy(buffer, y * nWidth, row, 0, nWidth);
                writer.Write(row);
            }
            writer.Flush();
            ms.Position = 0;
        }
    }
}
