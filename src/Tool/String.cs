using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace MCTao.Tool
{
    /// <summary>
    /// 字符串、JSON、文件和图片辅助
    /// </summary>
    class String
    {
        /// <summary>
        /// The JSON object in text as a dictionary; null for null, empty or non-JSON text.
        /// </summary>
        public static Dictionary<K, V> DecodeJson<K, V>(string text)
        {
            try
            {
                return JsonConvert.DeserializeObject<Dictionary<K, V>>(text);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The pieces of text between separators, empty ones included; null for null text.
        /// </summary>
        public static string[] Split(string text, string separator)
        {
            return text == null ? null : text.Split(new string[] { separator }, StringSplitOptions.None);
        }

        public static string ContactFile(string dir, string name)
        {
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// The folder of the running exe.
        /// </summary>
        public static string GetAppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static bool IsExistFile(string path)
        {
            return File.Exists(path);
        }

        public static bool IsExistDir(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDir(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static FileInfo[] GetFils(string dir)
        {
            return new DirectoryInfo(dir).GetFiles();
        }

        /// <summary>
        /// Writes target as a JPEG of the image at source at the given quality (1 to 100). An
        /// image larger than maxSide is scaled down to it: keeping its aspect ratio when
        /// keepRatio is true, else to a maxSide square. deleteSource removes source afterwards.
        /// The JPEG is written under a temp_ name first and then renamed, so target never holds
        /// half a file for a reader. Any failure is swallowed: nothing is thrown.
        /// </summary>
        public static void CompressImage(string source, string target, int quality, int maxSide, bool keepRatio, bool deleteSource)
        {
            try
            {
                using (Image image = Image.FromFile(source))
                {
                    int width = image.Width, height = image.Height;
                    if (width > maxSide || height > maxSide)
                    {
                        double scale = (double)maxSide / System.Math.Max(width, height);
                        width = keepRatio ? System.Math.Max(1, (int)(width * scale)) : maxSide;
                        height = keepRatio ? System.Math.Max(1, (int)(height * scale)) : maxSide;
                    }
                    using (Bitmap bitmap = new Bitmap(width, height))
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(image, 0, 0, width, height);
                        ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                        EncoderParameters parameters = new EncoderParameters(1);
                        parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                        string part = Path.Combine(Path.GetDirectoryName(target), "temp_" + Path.GetFileName(target));
                        bitmap.Save(part, jpeg, parameters);
                        File.Move(part, target);
                    }
                }
                if (deleteSource)
                {
                    File.Delete(source);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
