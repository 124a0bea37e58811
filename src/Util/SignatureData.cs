using System.Collections;
using System.Drawing;
using System.IO;

namespace NorneZo.Util
{
    /// <summary>
    /// A signature as bytes: width and height, the number of strokes, then each stroke's point
    /// count and its points, all as 16-bit little-endian numbers.
    /// </summary>
    public static class SignatureData
    {
        public static byte[] GetBytes(int width, int height, ArrayList lines)
        {
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write((short)width);
                writer.Write((short)height);
                writer.Write((short)lines.Count);
                foreach (Point[] line in lines)
                {
                    writer.Write((short)line.Length);
                    foreach (Point point in line)
                    {
                        writer.Write((short)point.X);
                        writer.Write((short)point.Y);
                    }
                }
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
