using System.Drawing.Imaging;
using System.IO;

namespace ImageConverter
{
    /// <summary>
    /// Holds the source and target images of a conversion and encodes the source in a chosen format.
    /// </summary>
    public class ImageConvertTech
    {
        private CustomImage _imageSource;
        private CustomImage _imageTarget;
        private string _imageSourcePath;
        private string _imageTargetPath;

        public CustomImage ImageSource
        {
            get { return _imageSource; }
            set { _imageSource = value; }
        }

        public CustomImage ImageTarget
        {
            get { return _imageTarget; }
            set { _imageTarget = value; }
        }

        /// <summary>
        /// Setting a path loads that file as the source image; null clears it.
        /// </summary>
        public string ImageSourcePath
        {
            get { return _imageSourcePath; }
            set
            {
                _imageSourcePath = value;
                _imageSource = value == null ? null : new CustomImage(value);
            }
        }

        /// <summary>
        /// Setting a path loads that file as the target image; null clears it.
        /// </summary>
        public string ImageTargetPath
        {
            get { return _imageTargetPath; }
            set
            {
                _imageTargetPath = value;
                _imageTarget = value == null ? null : new CustomImage(value);
            }
        }

        /// <summary>
        /// Encodes the source into a temporary file named after it, with the format's extension, and
        /// returns that file's path; null when no source image is loaded.
        /// </summary>
        public string ConvertImage(short quality, string format, string encoderOptions)
        {
            if (_imageSource == null || _imageSource.Image == null)
                return null;
            string tempFolder = Path.Combine(Path.GetTempPath(), "ImageConverter");
            Directory.CreateDirectory(tempFolder);
            string fileName = Path.Combine(tempFolder, Path.GetFileNameWithoutExtension(_imageSourcePath) + "." + format.ToLower());
            SaveImage(fileName, quality, format, encoderOptions);
            return fileName;
        }

        /// <summary>
        /// Encodes the source into fileName with the encoder of the format, the option's encoder
        /// parameter set to quality, and loads the result as the target.
        /// </summary>
        public void SaveImage(string fileName, short quality, string format, string encoderOptions)
        {
            ImageCodecInfo codec = null;
            foreach (ImageCodecInfo encoder in ImageCodecInfo.GetImageEncoders())
            {
                if (encoder.FilenameExtension.Contains("*." + format))
                {
                    codec = encoder;
                    break;
                }
            }
            EncoderParameters parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(encoderOptions == "Quality" ? Encoder.Quality : Encoder.Compression, (long)quality);
            _imageSource.Image.Save(fileName, codec, parameters);
            ImageTargetPath = fileName;
        }
    }
}
