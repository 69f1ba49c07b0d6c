/*
 * Shrinks an uploaded picture to fit a width and height box, keeping its proportions, and saves it
 * as a JPEG, creating the folder when needed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Marriage_Common
{
    public class ImageOper
    {
        /// <summary>
        /// Saves the picture as folder/name.jpg, shrunk to fit width x height with its proportions kept
        /// (a smaller picture keeps its size).
        /// </summary>
        public static void MakeSmallImg(Stream stream, string folder, string name, int width, int height)
        {
            using (Image source = Image.FromStream(stream))
            {
                // The smaller ratio fits both sides, and capping it at 1.0 stops enlarging; for
                // example, 800x600 into 200x200 gives min(0.25, 0.333) = 0.25, so 200x150.
                double scale = Math.Min(1.0, Math.Min((double)width / source.Width, (double)height / source.Height));
                // Truncation can reach zero for a very thin picture, and Max keeps one pixel so
                // the Bitmap can be created.
                int w = Math.Max(1, (int)(source.Width * scale));
                int h = Math.Max(1, (int)(source.Height * scale));
                using (Bitmap small = new Bitmap(w, h))
                {
                    using (Graphics g = Graphics.FromImage(small))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        // White fills any transparent parts, since JPEG stores none.
                        g.Clear(Color.White);
                        g.DrawImage(source, 0, 0, w, h);
                    }
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                    small.Save(Path.Combine(folder, name + ".jpg"), ImageFormat.Jpeg);
                }
            }
        }
    }
}
