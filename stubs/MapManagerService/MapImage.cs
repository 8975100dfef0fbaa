// Stand-in for the atlas's map service: its map images, drawn as plain PNGs.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace MapManagerService
{
    /// <summary>
    /// A light background with one dot per visible object, coloured by category; no map is drawn.
    /// </summary>
    internal static class MapImage
    {
        private const int DotRadius = 4;

        private static readonly byte[] Background = { 245, 242, 230 };

        /// <summary>
        /// Dot colours by category RowID: churches, monuments, villas, towers, settlements.
        /// </summary>
        private static readonly byte[][] Colours =
        {
            new byte[] { 90, 90, 90 }, new byte[] { 160, 30, 30 }, new byte[] { 150, 90, 30 },
            new byte[] { 40, 130, 50 }, new byte[] { 40, 70, 160 }, new byte[] { 20, 20, 20 }
        };

        private static readonly uint[] CrcTable = CreateCrcTable();

        /// <summary>
        /// Each dot is a pixel position and a category RowID; dots outside the image are clipped.
        /// </summary>
        public static byte[] Draw(int width, int height, IEnumerable<int[]> dots)
        {
            int stride = 1 + 3 * width;
            byte[] pixels = new byte[stride * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                    Background.CopyTo(pixels, y * stride + 1 + 3 * x);
            }

            foreach (int[] dot in dots)
            {
                byte[] colour = Colours[dot[2] >= 0 && dot[2] < Colours.Length ? dot[2] : 0];
                for (int y = dot[1] - DotRadius; y <= dot[1] + DotRadius; y++)
                {
                    for (int x = dot[0] - DotRadius; x <= dot[0] + DotRadius; x++)
                    {
                        int dx = x - dot[0], dy = y - dot[1];
                        if (x >= 0 && y >= 0 && x < width && y < height && dx * dx + dy * dy <= DotRadius * DotRadius)
                            colour.CopyTo(pixels, y * stride + 1 + 3 * x);
                    }
                }
            }

            MemoryStream compressed = new MemoryStream();
            using (ZLibStream zlib = new ZLibStream(compressed, CompressionLevel.Fastest, true))
                zlib.Write(pixels, 0, pixels.Length);

            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] header = new byte[13];
            WriteBigEndian(header, 0, (uint)width);
            WriteBigEndian(header, 4, (uint)height);
            header[8] = 8;  // bits per channel
            header[9] = 2;  // RGB
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", compressed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(Stream png, string type, byte[] data)
        {
            byte[] chunk = new byte[12 + data.Length];
            WriteBigEndian(chunk, 0, (uint)data.Length);
            Encoding.ASCII.GetBytes(type).CopyTo(chunk, 4);
            data.CopyTo(chunk, 8);

            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
                crc = CrcTable[(crc ^ chunk[i]) & 0xFF] ^ (crc >> 8);
            WriteBigEndian(chunk, 8 + data.Length, crc ^ 0xFFFFFFFF);
            png.Write(chunk, 0, chunk.Length);
        }

        private static void WriteBigEndian(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }

        private static uint[] CreateCrcTable()
        {
            uint[] table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }
    }
}
