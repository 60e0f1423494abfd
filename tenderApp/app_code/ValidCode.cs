/*
 * Builds a digits-only verification code and a PNG of it. The digits come from one shared Random
 * and are stored in CheckCode first. They are then painted over random lines at slightly jittered
 * heights. Each call to CreateCheckCodeImage replaces CheckCode, so a caller should compare user
 * input against it only after the image it showed was made.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace tenderApp.app_code
{
    /// <summary>
    /// 登录验证码：每次生成新的随机码（CheckCode）和它的图片。
    /// </summary>
    public class ValidCode
    {
        public enum CodeType
        {
            Number
        }

        /// <summary>
        /// Shared by every instance; Random is not thread-safe, so each use below happens inside
        /// lock (random).
        /// </summary>
        private static readonly Random random = new Random();
        private readonly int codeLength;
        private readonly CodeType codeType;

        public ValidCode(int codeLength, CodeType codeType)
        {
            this.codeLength = codeLength;
            this.codeType = codeType;
        }

        /// <summary>
        /// 最近一次生成的验证码
        /// </summary>
        public string CheckCode { get; private set; } = "";

        /// <summary>
        /// 生成新验证码，返回其 PNG 图片（位置在开头的 MemoryStream，可交给 BitmapFrame.Create）。
        /// </summary>
        public Stream CreateCheckCodeImage()
        {
            char[] code = new char[codeLength];
            lock (random)
            {
                for (int i = 0; i < codeLength; i++)
                    code[i] = (char)('0' + random.Next(10));
            }
            // CheckCode is assigned before any drawing, so it already holds the new code even if
            // drawing throws later.
            CheckCode = new string(code);

            MemoryStream stream = new MemoryStream();
            // The width gives 16 px per digit plus margins. For example, 4 digits give a 74×28
            // image with the digits starting at x = 5, 21, 37 and 53.
            using (Bitmap image = new Bitmap(codeLength * 16 + 10, 28))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font("Arial", 15, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                lock (random)
                {
                    // 干扰线
                    for (int i = 0; i < 6; i++)
                        g.DrawLine(Pens.Silver, random.Next(image.Width), random.Next(image.Height), random.Next(image.Width), random.Next(image.Height));
                    // Each digit is drawn 0–2 px lower at random (random.Next(3)), so the digits
                    // do not share one baseline.
                    for (int i = 0; i < codeLength; i++)
                        g.DrawString(CheckCode[i].ToString(), font, Brushes.DarkBlue, 5 + i * 16, random.Next(3));
                }
                // Width - 1 and Height - 1 keep the right and bottom edges of the border inside
                // the bitmap.
                g.DrawRectangle(Pens.Gray, 0, 0, image.Width - 1, image.Height - 1);
                image.Save(stream, ImageFormat.Png);
            }
            // Saving leaves the position at the end of the stream; rewinding lets the caller read
            // the PNG from its first byte.
            stream.Position = 0;
            return stream;
        }
    }
}
