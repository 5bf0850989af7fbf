// Stands in for the drawing surface of SignaturePad (namespace SignaturePad): strokes drawn as round-capped lines
// into an RGBA bitmap, written as a PNG (zlib stream from System.IO.Compression).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace SignaturePad
{
    /// <summary>
    /// Fills an RGBA buffer and encodes it as a PNG. DrawStroke paints each pixel whose centre lies
    /// within half the stroke width (at least 0.5) of a segment, and a lone point becomes a dot.
    /// Later strokes overwrite earlier pixels with no blending. ToPng writes IHDR, then one IDAT of
    /// unfiltered rows wrapped in a zlib header and Adler-32 sum, then IEND, each chunk followed by
    /// its CRC.
    /// </summary>
    sealed class PngImage
    {
        readonly int width;
        readonly int height;
        readonly byte[] pixels;

        public PngImage(int width, int height, byte[] fillRgba)
        {
            this.width = width;
            this.height = height;
            pixels = new byte[width * height * 4];
            for (var i = 0; i < pixels.Length; i += 4)
                Buffer.BlockCopy(fillRgba, 0, pixels, i, 4);
        }

        /// <summary>Draws the polyline (x, y pairs) with the given width; one point is a dot.</summary>
        public void DrawStroke(IList<(double X, double Y)> points, double strokeWidth, byte[] rgba)
        {
            var radius = Math.Max(strokeWidth / 2, 0.5);
            if (points.Count == 1)
                DrawSegment(points[0], points[0], radius, rgba);
            for (var i = 1; i < points.Count; i++)
                DrawSegment(points[i - 1], points[i], radius, rgba);
        }

        void DrawSegment((double X, double Y) a, (double X, double Y) b, double radius, byte[] rgba)
        {
            var left = Math.Max(0, (int)Math.Floor(Math.Min(a.X, b.X) - radius));
            var right = Math.Min(width - 1, (int)Math.Ceiling(Math.Max(a.X, b.X) + radius));
            var top = Math.Max(0, (int)Math.Floor(Math.Min(a.Y, b.Y) - radius));
            var bottom = Math.Min(height - 1, (int)Math.Ceiling(Math.Max(a.Y, b.Y) + radius));
            double dx = b.X - a.X, dy = b.Y - a.Y, lengthSquared = dx * dx + dy * dy;

            for (var y = top; y <= bottom; y++)
                for (var x = left; x <= right; x++)
                {
                    // Distance from the pixel's centre to the segment.
                    double px = x + 0.5, py = y + 0.5;
                    var t = lengthSquared == 0 ? 0 : Math.Max(0, Math.Min(1, ((px - a.X) * dx + (py - a.Y) * dy) / lengthSquared));
                    double ex = px - (a.X + t * dx), ey = py - (a.Y + t * dy);
                    if (ex * ex + ey * ey <= radius * radius)
                        Buffer.BlockCopy(rgba, 0, pixels, (y * width + x) * 4, 4);
                }
        }

        public byte[] ToPng()
        {
            var output = new MemoryStream();
            output.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);

            var header = new byte[13];
            WriteBigEndian(header, 0, (uint)width);
            WriteBigEndian(header, 4, (uint)height);
            header[8] = 8;  // bits per channel
            header[9] = 6;  // RGBA
            WriteChunk(output, "IHDR", header);

            // Each row starts with filter type 0 (none).
            var raw = new byte[height * (width * 4 + 1)];
            for (var y = 0; y < height; y++)
                Buffer.BlockCopy(pixels, y * width * 4, raw, y * (width * 4 + 1) + 1, width * 4);
            WriteChunk(output, "IDAT", Zlib(raw));

            WriteChunk(output, "IEND", new byte[0]);
            return output.ToArray();
        }

        static byte[] Zlib(byte[] data)
        {
            var zlib = new MemoryStream();
            zlib.WriteByte(0x78);
            zlib.WriteByte(0x9C);
            using (var deflate = new DeflateStream(zlib, CompressionLevel.Optimal, true))
                deflate.Write(data, 0, data.Length);

            uint s1 = 1, s2 = 0;
            foreach (var b in data)
            {
                s1 = (s1 + b) % 65521;
                s2 = (s2 + s1) % 65521;
            }
            var adler = new byte[4];
            WriteBigEndian(adler, 0, (s2 << 16) | s1);
            zlib.Write(adler, 0, 4);
            return zlib.ToArray();
        }

        static void WriteChunk(Stream output, string type, byte[] data)
        {
            var length = new byte[4];
            WriteBigEndian(length, 0, (uint)data.Length);
            output.Write(length, 0, 4);

            var typeAndData = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, typeAndData, 0);
            Buffer.BlockCopy(data, 0, typeAndData, 4, data.Length);
            output.Write(typeAndData, 0, typeAndData.Length);

            var crc = new byte[4];
            WriteBigEndian(crc, 0, Crc32(typeAndData));
            output.Write(crc, 0, 4);
        }

        static uint Crc32(byte[] data)
        {
            var crc = 0xFFFFFFFFu;
            foreach (var b in data)
            {
                crc ^= b;
                for (var k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
            }
            return crc ^ 0xFFFFFFFFu;
        }

        static void WriteBigEndian(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }
    }
}
