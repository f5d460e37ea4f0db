/*
 * Drives the main window by reflection, setting its private fields and calling its private
 * handlers by name, then checks its controls and the files written. File dialogs are answered by a
 * UI timer that finds the open dialog and fills it in or cancels it. Batch runs are awaited by
 * pumping messages until the form turns enabled again. Each test gets its own temporary folder,
 * deleted in Dispose, and tests never run in parallel, which matters because ImageThreadSave keeps
 * its counts in static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageConverter.Tests
{
    /// <summary>
    /// Each test runs the window as Program.Main builds it, shown under Xvfb, and calls its handlers.
    /// </summary>
    public class ImageConverterFormTests : IDisposable
    {
        private readonly ImageConverterForm _form;
        private readonly string _folder;

        public ImageConverterFormTests()
        {
            // Format "N" gives the Guid as 32 hex digits without hyphens, so every test instance
            // writes to a folder of its own.
            _folder = Path.Combine(Path.GetTempPath(), "ImageConverterTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            _form = new ImageConverterForm();
            // Showing the form creates its handle, which the Invoke calls made by batch runs
            // require; DoEvents then lets the load and layout messages run.
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
            // CustomImage reads each file into memory, so the images held by the disposed form
            // keep no lock on files in this folder.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void WindowComesUpWithJpgSelected()
        {
            Assert.True(_form.Visible);
            Assert.Equal("JPG", Field<ComboBox>("cboImageType").SelectedItem);
        }

        [Fact]
        public void OpenShowsTheImageAndItsDetailsWithPath()
        {
            string png = MakeImage(_folder, "photo.png", ImageFormat.Png);
            Open(png);

            CtrlImageBox source = Field<CtrlImageBox>("ctrlImageSource");
            Assert.NotNull(source.picBox.BackgroundImage);
            Assert.Equal("photo.png", Detail(source, "File Name"));
            Assert.Equal("Png", Detail(source, "Format"));
            Assert.Equal(png, Detail(source, "Path"));
        }

        [Fact]
        public void OpenRejectsOtherFilesAndACancelledDialog()
        {
            Assert.False(ImageConstant.fileValidCheck("notes.txt"));
            Assert.False(ImageConstant.fileValidCheck("photo"));
            // The extension is trimmed of its dot and upper-cased, so "JfIf" matches JFIF; "photo"
            // has an empty extension, which is not in the list.
            Assert.True(ImageConstant.fileValidCheck("photo.JfIf"));

            // The dialog is armed before the click because the dialog is modal and Call does not
            // return until the timer has closed it.
            AnswerDialog(null);
            Call("btnOpenFile_Click_1", null, EventArgs.Empty);
            Assert.Equal("Invalid file!", Field<string>("_publishedErrorMessage"));
            Assert.Null(Field<CtrlImageBox>("ctrlImageSource").picBox.BackgroundImage);
        }

        [Fact]
        public void ConvertInQualityModeHonoursTheBar()
        {
            Open(MakeImage(_folder, "photo.png", ImageFormat.Png));
            // In quality mode, SaveImage passes the bar value as Encoder.Quality rather than
            // Encoder.Compression.
            Call("rdoQuality_Click", null, EventArgs.Empty);

            // The same noise image is encoded twice; at quality 20 the JPEG should come out
            // smaller than at 100.
            long lowSize = ConvertAt(20);
            long highSize = ConvertAt(100);

            Assert.True(lowSize < highSize, lowSize + " should be smaller than " + highSize);
            CtrlImageBox target = Field<CtrlImageBox>("ctrlImageTarget");
            Assert.NotNull(target.picBox.BackgroundImage);
            Assert.Equal("Jpeg", Detail(target, "Format"));
            // A converted target's details are expected to leave out the Path row.
            Assert.Null(Detail(target, "Path"));
        }

        [Fact]
        public void ConvertAndSaveWithoutASourceDoNothing()
        {
            Call("btnConvert_Click_1", null, EventArgs.Empty);
            Call("btnSave_Click_1", null, EventArgs.Empty);

            // With no source, ConvertImage returns null, so no target path is set and no error
            // message is expected.
            Assert.Null(Field<ImageConvertTech>("imgConv").ImageTargetPath);
            Assert.Equal("", Field<string>("_publishedErrorMessage"));
        }

        [Fact]
        public void SaveWritesTheChosenFormatAndReloadsTheTarget()
        {
            Open(MakeImage(_folder, "photo.png", ImageFormat.Png));
            // SaveImage picks the first encoder whose extension list contains "*.GIF".
            Field<ComboBox>("cboImageType").SelectedItem = "GIF";
            string gif = Path.Combine(_folder, "saved.gif");

            AnswerDialog(gif);
            Call("btnSave_Click_1", null, EventArgs.Empty);
            Application.DoEvents();

            // Image.FromFile locks the file until the image is disposed, and Dispose must then
            // delete the folder.
            using (Image saved = Image.FromFile(gif))
                Assert.Equal(ImageFormat.Gif, saved.RawFormat);
            Assert.Equal(gif, Detail(Field<CtrlImageBox>("ctrlImageTarget"), "Path"));
        }

        [Fact]
        public void BatchConvertsEveryImageOfTheFolderTree()
        {
            string source = Path.Combine(_folder, "source");
            string target = Path.Combine(_folder, "target");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            Directory.CreateDirectory(target);
            MakeImage(source, "alpha.png", ImageFormat.Png);
            MakeImage(source, "beta.jpg", ImageFormat.Jpeg);
            MakeImage(source, "gamma.bmp", ImageFormat.Bmp);
            MakeImage(Path.Combine(source, "sub"), "delta.gif", ImageFormat.Gif);
            // notes.txt is dropped by the extension filter.
            File.WriteAllText(Path.Combine(source, "notes.txt"), "not an image");
            // A file that fails to convert is passed over and still counted, so the window comes back.
            File.WriteAllText(Path.Combine(source, "broken.png"), "not an image either");

            // No folder chosen: nothing starts.
            Call("btnBatchConvert_Click_1", null, EventArgs.Empty);
            // With no folders chosen, the click is expected to leave the form enabled, meaning no
            // batch started.
            Assert.True(_form.Enabled);

            Field<ComboBox>("cboImageType").SelectedItem = "PNG";
            Field<CheckBox>("chkRecursive").Checked = true;
            // Expected output: beta.jpg re-encoded as PNG, the sub folder kept, and neither text
            // file present.
            Assert.Equal(new[] { "alpha.png", "beta.png", "gamma.png", Path.Combine("sub", "delta.png") }, RunBatch(source, target));
        }

        [Fact]
        public void BatchNamesFilesByTheChosenTime()
        {
            string source = Path.Combine(_folder, "source");
            string image = MakeImage(source, "alpha.png", ImageFormat.Png);
            // A fixed write time makes the expected name known in advance: 2020-01-02 03:04:05
            // gives "20200102_030405".
            File.SetLastWriteTime(image, new DateTime(2020, 1, 2, 3, 4, 5));
            Field<ComboBox>("cboImageType").SelectedItem = "BMP";

            Field<RadioButton>("rdoModifiedTime").Checked = true;
            Assert.Equal(new[] { "20200102_030405.bmp" }, RunBatch(source, Path.Combine(_folder, "modified")));

            Field<RadioButton>("rdoCreatedTime").Checked = true;
            // The creation time is not set by the test, so the expected name is read back from the
            // file itself.
            string created = File.GetCreationTime(image).ToString("yyyyMMdd_HHmmss") + ".bmp";
            Assert.Equal(new[] { created }, RunBatch(source, Path.Combine(_folder, "created")));
        }

        private string[] RunBatch(string source, string target)
        {
            Directory.CreateDirectory(target);
            Field<Label>("lblSourceFolder").Text = source;
            Field<Label>("lblTargetFolder").Text = target;
            Call("btnBatchConvert_Click_1", null, EventArgs.Empty);
            // The completion timer's first tick must not find the previous batch's equal counts.
            Call("tmrCheckCompleteProcess_Tick", null, EventArgs.Empty);
            // A disabled form right after the first tick shows that the batch is still running.
            Assert.False(_form.Enabled);
            PumpUntil(() => _form.Enabled);
            // Cutting target.Length + 1 characters removes the target folder and its separator,
            // leaving paths such as "sub/delta.png".
            return Directory.GetFiles(target, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(target.Length + 1)).OrderBy(f => f).ToArray();
        }

        private long ConvertAt(short quality)
        {
            // 20 and 100 both fall within the bar's 0 to 100 range.
            Field<CtrlBar>("ctrlBarQuality").BarValue = quality;
            Call("btnConvert_Click_1", null, EventArgs.Empty);
            Application.DoEvents();
            string converted = Field<ImageConvertTech>("imgConv").ImageTargetPath;
            // ConvertImage names the file with format.ToLower(), so the default JPG format yields
            // ".jpg".
            Assert.Equal(".jpg", Path.GetExtension(converted));
            return new FileInfo(converted).Length;
        }

        /// <summary>
        /// What the Open handler does once its dialog returns a valid file.
        /// </summary>
        private void Open(string path)
        {
            Call("OnFileChange", Field<CtrlImageBox>("ctrlImageSource"), path, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next file dialog: types fileName and accepts, or cancels when it is null.
        /// </summary>
        private void AnswerDialog(string fileName)
        {
            // A Windows Forms timer ticks on the UI thread, and that thread keeps running inside
            // the modal dialog's message loop.
            System.Windows.Forms.Timer tmrAnswer = new System.Windows.Forms.Timer();
            tmrAnswer.Interval = 200;
            tmrAnswer.Tick += delegate
            {
                // Any visible form other than the main window is taken to be the dialog; until one
                // appears, the tick does nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _form && f.Visible);
                if (dialog == null)
                    return;
                // The timer stops before acting, so the dialog is answered only once.
                tmrAnswer.Stop();
                if (fileName == null)
                {
                    dialog.Close();
                    return;
                }
                // This relies on the file dialog being a Form whose first drop-down combo box is
                // the file-name field.
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Controls(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            tmrAnswer.Start();
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first walk, with each control returned before its children.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Controls(child))
                    yield return grandChild;
            }
        }

        private static string Detail(CtrlImageBox box, string name)
        {
            // Returns the first row whose first column matches the name, and null when there is
            // none.
            DataRow row = ((DataTable)box.dgDetails.DataSource).Rows.Cast<DataRow>().FirstOrDefault(r => (string)r[0] == name);
            return row == null ? null : (string)row[1];
        }

        /// <summary>
        /// A small picture of coloured noise, so that the encoder's quality shows in the file size.
        /// </summary>
        private static string MakeImage(string folder, string name, ImageFormat format)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            // The fixed seed gives the same pixels on every call, so file sizes can be compared.
            Random random = new Random(7);
            using (Bitmap bitmap = new Bitmap(64, 48))
            {
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bitmap.Save(path, format);
            }
            return path;
        }

        private static void PumpUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // Polls every 10 ms for up to 30 seconds, running queued messages, including the
            // worker's Invoke calls and timer ticks.
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // done is checked again after the loop, so running out of time fails the test.
            Assert.True(done(), "timed out");
        }

        private T Field<T>(string name)
        {
            // An unknown name leaves GetField returning null, so the call throws; a wrong T fails
            // at the cast.
            return (T)typeof(ImageConverterForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
        }

        private void Call(string name, params object[] args)
        {
            // Reflection wraps any exception thrown by the handler in a TargetInvocationException.
            typeof(ImageConverterForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, args);
        }
    }
}
