using System;
using System.IO;

namespace ImageConverter
{
    public class ImageConstant
    {
        /// <summary>
        /// The image types the format list offers, as file extensions.
        /// </summary>
        private static readonly string[] _imageTypes = { "JPG", "GIF", "BMP", "TIF", "PNG", "TIFF", "JPEG", "DIB", "RLE", "JPE", "JFIF" };

        /// <summary>
        /// True for a file whose extension, in any case, is one of the offered image types.
        /// </summary>
        public static bool fileValidCheck(string path)
        {
            string extension = Path.GetExtension(path).TrimStart('.').ToUpperInvariant();
            return Array.IndexOf(_imageTypes, extension) >= 0;
        }
    }
}
