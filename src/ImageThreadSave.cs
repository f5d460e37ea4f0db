using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ImageConverter
{
    /// <summary>
    /// Converts every image of a folder on the batch worker thread; the form polls the two counts
    /// to know when the last file is done.
    /// </summary>
    public class ImageThreadSave
    {
        private delegate void ImageBoxShow(CustomImage custImg);
        private delegate void DetailsShow(Label details, string text);

        public static volatile int presentCount, totalFileCount;

        public void SaveImage(CtrlImageBox source, CtrlImageBox target, string sourceFolder, string targetFolder, short quality, string format, string encoderOptions, Label details, bool recursive, bool isCreatedTimeName, bool isModifiedTimeName)
        {
            // The form sets the counts unequal before this starts, so its timer waits for the listing.
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(sourceFolder, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                if (ImageConstant.fileValidCheck(file))
                    files.Add(file);
            }
            totalFileCount = files.Count;

            foreach (string file in files)
            {
                try
                {
                    // Each file keeps its sub-folder under the target folder.
                    string folder = Path.Combine(targetFolder, Path.GetDirectoryName(file).Substring(sourceFolder.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(folder);
                    string name = Path.GetFileNameWithoutExtension(file);
                    if (isCreatedTimeName)
                        name = File.GetCreationTime(file).ToString("yyyyMMdd_HHmmss");
                    else if (isModifiedTimeName)
                        name = File.GetLastWriteTime(file).ToString("yyyyMMdd_HHmmss");

                    ImageConvertTech imgConv = new ImageConvertTech();
                    imgConv.ImageSourcePath = file;
                    imgConv.SaveImage(Path.Combine(folder, name + "." + format.ToLower()), quality, format, encoderOptions);
                    source.Invoke(new ImageBoxShow(source.SetImageConverter), imgConv.ImageSource);
                    target.Invoke(new ImageBoxShow(target.SetImageConverter), imgConv.ImageTarget);
                }
                catch (Exception)
                {
                    // A file that fails to convert is passed over; it still counts as done below.
                }
                // The progress is shown before the file is counted, so the form's timer clears it last.
                details.Invoke(new DetailsShow(ShowDetails), details, (presentCount + 1) + " / " + totalFileCount);
                presentCount++;
            }
        }

        private void ShowDetails(Label details, string text)
        {
            details.Text = text;
        }
    }
}
