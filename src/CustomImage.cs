using System.Data;
using System.Drawing;
using System.IO;

namespace ImageConverter
{
    /// <summary>
    /// One image file loaded into memory, so the file itself stays free to be overwritten.
    /// </summary>
    public class CustomImage
    {
        private Image _image;
        private string _filePath;

        public CustomImage(string filePath)
        {
            _filePath = filePath;
            _image = Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
        }

        public Image Image
        {
            get { return _image; }
        }

        /// <summary>
        /// The rows of the details grid; the full path only when asked for.
        /// </summary>
        public DataTable DetailSource(bool isFilePathRequiredInDetails)
        {
            DataTable dtDetails = new DataTable();
            dtDetails.Columns.Add("Detail");
            dtDetails.Columns.Add("Value");
            dtDetails.Rows.Add("File Name", Path.GetFileName(_filePath));
            dtDetails.Rows.Add("Format", new ImageFormatConverter().ConvertToString(_image.RawFormat));
            dtDetails.Rows.Add("Width", _image.Width + " px");
            dtDetails.Rows.Add("Height", _image.Height + " px");
            dtDetails.Rows.Add("Resolution", _image.HorizontalResolution + " x " + _image.VerticalResolution + " dpi");
            dtDetails.Rows.Add("File Size", new FileInfo(_filePath).Length + " bytes");
            if (isFilePathRequiredInDetails)
                dtDetails.Rows.Add("Path", _filePath);
            return dtDetails;
        }
    }
}
