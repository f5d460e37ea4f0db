/*
 * Runs a borderless WinForms image converter that shows a source and a converted image side by
 * side, either for one chosen file or for a whole folder. Single-file actions go through one
 * ImageConvertTech instance, whose source and target images are shown in two CtrlImageBox
 * previews. Their detail grids are filled later through BeginInvoke. Batch conversion runs
 * ImageThreadSave on a worker thread while the form is disabled; a UI timer polls its static
 * counters and enables the form again when they match. Errors and the About text appear in a red
 * label that a second timer clears after about five seconds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace ImageConverter
{
    public partial class ImageConverterForm : Form
    {
        /// <summary>
        /// Matches SetDataGridDataSource so that the grid update can be queued with BeginInvoke
        /// rather than run inside the caller.
        /// </summary>
        private delegate void DataGridDataSource(bool isFilePathRequiredInDetails,CtrlImageBox ctrl, CustomImage custImg);
        /// <summary>
        /// Stays null until the Load handler assigns it, so OnFileChange only works once Load has
        /// run.
        /// </summary>
        DataGridDataSource _setDataGridDataSource;
        /// <summary>
        /// Lets the batch worker thread run PublishErrorMessage on the UI thread through Invoke.
        /// </summary>
        private delegate void ErrorMessage(string Message);

        public ImageConverterForm()
        {
            InitializeComponent();

            try
            {
                // Switching tabs clears both previews and all paths, so each tab starts empty.
                tabConverter.SelectedIndexChanged += new EventHandler(tabConverter_SelectedIndexChanged);

                // Interval 5 makes the completion check run about every 5 ms while a batch is
                // active; it starts disabled and is turned on only by the batch button.
                tmrCheckCompleteProcess = new System.Windows.Forms.Timer();
                tmrCheckCompleteProcess.Interval = 5;
                tmrCheckCompleteProcess.Enabled = false;
                tmrCheckCompleteProcess.Tick += new EventHandler(tmrCheckCompleteProcess_Tick);
                // Each tick is 100 ms, and the tick handler clears the message after 50 ticks, so
                // a message stays visible for about 5 seconds.
                tmrErrorDisplay = new System.Windows.Forms.Timer();
                tmrErrorDisplay.Interval = 100;
                tmrErrorDisplay.Enabled = false;
                tmrErrorDisplay.Tick += new EventHandler(tmrErrorDisplay_Tick);

                // Toggling the banner colour every 500 ms gives one full blue-to-blue cycle per
                // second.
                tmrTopBanner = new System.Windows.Forms.Timer();
                tmrTopBanner.Interval = 500;
                tmrTopBanner.Tick += new EventHandler(tmrTopBanner_Tick);
                tmrTopBanner.Enabled = true;

                // Selects Compression as the starting encoder option, setting _EncoderOptions and
                // the radio images before the form is shown.
                rdoCompression_Click(null,null);

                // Every Label acting as a button shares these two handlers, which swap its pressed
                // and released images.
                btnOpenFile.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnOpenFile.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnConvert.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnConvert.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnSave.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnSave.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnSourceFolder.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnSourceFolder.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnTargetFolder.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnTargetFolder.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnBatchConvert.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnBatchConvert.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnAbout.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnAbout.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
                btnClose.MouseDown += new MouseEventHandler(btnOpenFile_MouseDown);
                btnClose.MouseUp += new MouseEventHandler(btnOpenFile_MouseUp);
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        private void tmrTopBanner_Tick(object sender, EventArgs e)
        {
            try
            {
                // Alternates between exactly two colours; any other colour set elsewhere would be
                // replaced by LightSkyBlue on the next tick.
                if (lblTopBanner.ForeColor == Color.LightSkyBlue)
                    lblTopBanner.ForeColor = Color.DodgerBlue;
                else
                    lblTopBanner.ForeColor = Color.LightSkyBlue;
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }


        void btnOpenFile_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The cast assumes the handler is only attached to Label controls, which holds for
                // every subscription in the constructor.
                Label lbl = (Label)sender;
                lbl.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        void btnOpenFile_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                Label lbl = (Label)sender;
                lbl.Image = global::ImageConverter.Properties.Resources.ButtonDN;
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }
        private void tabConverter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Also sets the converter's source and target paths to null, so Convert and Save
                // act on nothing until a new file is opened.
                CleanControls();
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        void tmrCheckCompleteProcess_Tick(object sender, EventArgs e)
        {
            try
            {
                // The batch worker thread advances these shared counters; the form is re-enabled
                // only once the processed count equals the total, polled every 5 ms on the UI
                // thread. The batch button makes the counts unequal before the worker starts.
                if (ImageThreadSave.presentCount == ImageThreadSave.totalFileCount)
                {
                    ControlEnable(true);
                    tmrCheckCompleteProcess.Enabled = false;
                    lblDetails.Text = "";
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        void tmrErrorDisplay_Tick(object sender, EventArgs e)
        {
            try
            {
                // Example: a message published at tick 0 is redrawn on ticks 1 to 50 and cleared
                // on tick 51, about 5 seconds at 100 ms.
                if (_TimerCountError >= 50)
                {
                    tmrErrorDisplay.Enabled = false;
                    lblErrorText.Text = "";
                    _publishedErrorMessage = "";
                    _TimerCountError = 0;
                }
                else
                {
                    _TimerCountError++;
                    // The text is written on every tick, so the label keeps showing the current
                    // message even if something else overwrote it.
                    lblErrorText.Text = _publishedErrorMessage;
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Restarting resets the tick count, so a new message always gets the full display time
        /// instead of the remainder of an older one. It touches UI controls, so it must run on the
        /// UI thread; the worker reaches it through Invoke.
        /// </summary>
        private void PublishErrorMessage(string Message)
        {
            if (tmrErrorDisplay.Enabled == true)
            {
                tmrErrorDisplay.Enabled = false;
                _TimerCountError = 0;
                lblErrorText.Text = "";
            }
            _publishedErrorMessage = Message;
            tmrErrorDisplay.Enabled = true;
        }

        private void ControlEnable(bool isEnabled)
        {
            try
            {
                // Disabling the form itself blocks input to every child control at once, so no
                // button can be used while a batch runs.
                this.Enabled = isEnabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CleanControls()
        {
            try
            {
                // Clears the pictures and detail grids of both previews before dropping the
                // converter's image and paths.
                ctrlImageSource.picBox.BackgroundImage = null;
                ctrlImageSource.dgDetails.DataSource = null;

                ctrlImageTarget.picBox.BackgroundImage = null;
                ctrlImageTarget.dgDetails.DataSource = null;
                lblDetails.Text = "";
                lblSourceFolder.Text = "";
                lblTargetFolder.Text = "";
                imgConv.ImageSource = null;
                imgConv.ImageSourcePath = null;
                imgConv.ImageTargetPath = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnOpenFile_Click_1(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.ShowDialog();
                // A cancelled dialog leaves FileName empty, so cancelling also lands in the else
                // branch and shows "Invalid file!" in the error label.
                if (dlgOpenFile.FileName != "" && ImageConstant.fileValidCheck(dlgOpenFile.FileName))
                    OnFileChange(ctrlImageSource, dlgOpenFile.FileName, true,true);
                else
                    throw new Exception("Invalid file!");
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }

        }

        private void btnConvert_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Proceeds whenever the source path is not the empty string; ConvertImage
                // returning null means no target is shown.
                if (imgConv.ImageSourcePath != "")
                {
                    // Passes the bar value, the chosen format text and the current encoder option;
                    // SelectedItem is set to the first format by Load, and the list style allows
                    // no free text.
                    if (imgConv.ConvertImage(ctrlBarQuality.BarValue, cboImageType.SelectedItem.ToString(), _EncoderOptions) != null)
                        OnFileChange(ctrlImageTarget, imgConv.ImageTargetPath, false, false);
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }

        }

        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Returns quietly when no source image is loaded, so the dialog never opens with
                // nothing to save.
                if (imgConv.ImageSource == null || imgConv.ImageSource.Image == null)
                    return;
                SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.ShowDialog();
                dlgSaveFile.OverwritePrompt = true;
                if (dlgSaveFile.FileName != "")
                {
                    imgConv.SaveImage(dlgSaveFile.FileName, ctrlBarQuality.BarValue, cboImageType.SelectedItem.ToString(), _EncoderOptions);
                    // Unlike Convert, this passes true so the target's detail grid includes the
                    // saved file path.
                    OnFileChange(ctrlImageTarget, imgConv.ImageTargetPath, false,true );
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Routes a path to either the source or the target side of the converter and refreshes the
        /// matching preview. The path is assigned before the image is read, so the picture box
        /// shows the image the converter exposes for that path. The grid is filled afterwards
        /// through BeginInvoke, so an error in DetailSource is not caught here.
        /// </summary>
        private void OnFileChange(CtrlImageBox ctrl, string filePath, bool isSource, bool isFilePathRequiredInDetails)
        {
            try
            {
                if (isSource)
                {
                    imgConv.ImageSourcePath = filePath;
                    ctrl.picBox.BackgroundImage = imgConv.ImageSource.Image;
                    // The source branch always updates ctrlImageSource, whatever control is passed
                    // as ctrl, and the target branch always updates ctrlImageTarget.
                    ctrlImageSource.SetImageConverter(imgConv.ImageSource);
                    // BeginInvoke queues the call on the grid's UI thread and returns at once, so
                    // the grid fills after the current handler finishes.
                    ctrlImageSource.dgDetails.BeginInvoke(_setDataGridDataSource, isFilePathRequiredInDetails, ctrlImageSource, imgConv.ImageSource);
                }
                else
                {
                    imgConv.ImageTargetPath = filePath;
                    ctrl.picBox.BackgroundImage = imgConv.ImageTarget.Image;
                    ctrlImageTarget.SetImageConverter(imgConv.ImageTarget);
                    ctrlImageTarget.dgDetails.BeginInvoke(_setDataGridDataSource, isFilePathRequiredInDetails, ctrlImageTarget, imgConv.ImageTarget);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void SetDataGridDataSource(bool isFilePathRequiredInDetails,CtrlImageBox ctrl, CustomImage custImg)
        {
            try
            {
                // The flag decides whether DetailSource includes the file path; Open and Save pass
                // true, Convert passes false.
                ctrl.dgDetails.DataSource = custImg.DetailSource(isFilePathRequiredInDetails);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ImageConverterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The converter must exist before any button handler or tab change uses imgConv.
                imgConv = new ImageConvertTech();
                ctrlImageTarget.picBox.BackgroundImageLayout = ImageLayout.Stretch;
                ctrlImageSource.picBox.BackgroundImageLayout = ImageLayout.Stretch;
                // Hands each preview its converter image object so the preview reads the same
                // instance the converter works with.
                ctrlImageSource.SetImageConverter(imgConv.ImageSource);
                ctrlImageTarget.SetImageConverter(imgConv.ImageTarget);
                // Selects the first format in the list, JPG, so SelectedItem is never null when a
                // conversion reads it.
                cboImageType.SelectedItem = cboImageType.Items[0];
                // Must be assigned before OnFileChange can run; it is the delegate that
                // OnFileChange passes to BeginInvoke.
                _setDataGridDataSource = SetDataGridDataSource;
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        private void btnSourceFolder_Click_1(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
                dlgFolder.Description = "Source Folder";
                dlgFolder.ShowDialog();
                // An empty path means the dialog was cancelled; the chosen folder is kept.
                if (dlgFolder.SelectedPath != "")
                {
                    lblSourceFolder.Text = dlgFolder.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        private void btnTargetFolder_Click_1(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
                dlgFolder.Description = "Target Folder";
                dlgFolder.ShowDialog();
                // An empty path means the dialog was cancelled; the chosen folder is kept.
                if (dlgFolder.SelectedPath != "")
                {
                    lblTargetFolder.Text = dlgFolder.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        private void btnBatchConvert_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A missing or blank source or target folder makes the button do nothing, with no
                // message.
                if (!Directory.Exists(lblSourceFolder.Text.Trim()))
                    return;
                if (!Directory.Exists(lblTargetFolder.Text.Trim()))
                    return;
                // The selected format and settings are copied into fields on the UI thread before
                // the worker starts, so the worker reads the fields rather than the controls.
                ImgFormat = cboImageType.SelectedItem.ToString();
                _sourceFolder = lblSourceFolder.Text.Trim();
                _targetFolder = lblTargetFolder.Text.Trim();
                _quality = ctrlBarQuality.BarValue;
                _isRecursive = chkRecursive.Checked;
                _isCreatedTimeName = rdoCreatedTime.Checked;
                _isModifiedTimeName = rdoModifiedTime.Checked;
                ThreadStart tstart = new ThreadStart(InvokeBatchProcess);
                Thread th = new Thread(tstart);
                // The form is disabled before the worker starts and is enabled again only by the
                // completion timer.
                ControlEnable(false);
                // The counts differ until the worker has counted every file, so the completion
                // timer keeps waiting from its first tick.
                ImageThreadSave.presentCount = 0;
                // These are reset before Start, because resetting them afterwards could overwrite
                // counts the worker has already written.
                ImageThreadSave.totalFileCount = -1;
                th.Start();
                // The timer's first tick can only run after this handler returns, because ticks
                // are handled on the same UI thread.
                tmrCheckCompleteProcess.Enabled = true;
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Runs on a background thread started by the batch button. It reads the settings copied
        /// by that button and hands the UI controls to the saver, which updates them through Invoke;
        /// the form stays disabled until the completion timer sees all files processed.
        /// </summary>
        private void InvokeBatchProcess()
        {
            try
            {
                ImageThreadSave imgSv = new ImageThreadSave();
                // With Normal Name checked or no naming option chosen, both time flags are false.
                imgSv.SaveImage(ctrlImageSource, ctrlImageTarget, _sourceFolder, _targetFolder, _quality, ImgFormat, _EncoderOptions, lblDetails, _isRecursive, _isCreatedTimeName, _isModifiedTimeName);
            }
            catch (Exception ex)
            {
                // The error is shown on the UI thread, and the counts are made equal so that the
                // completion timer enables the form again.
                Invoke(new ErrorMessage(PublishErrorMessage), ex.Message);
                ImageThreadSave.totalFileCount = ImageThreadSave.presentCount;
            }
        }

        private void rdoCompression_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when Compression is not already marked selected, so clicking it twice
                // changes nothing.
                if (rdoCompression.Tag == "0")
                {
                    rdoCompression.Image = global::ImageConverter.Properties.Resources.RadioON;
                    rdoQuality.Image = global::ImageConverter.Properties.Resources.RadioOFF;
                    // The Tag values "1" and "0" record which of the two image-drawn options is
                    // selected; exactly one of them is "1" after either handler runs.
                    rdoCompression.Tag = "1";
                    rdoQuality.Tag = "0";
                    _EncoderOptions = "Compression";
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }

        }

        private void rdoQuality_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the Compression handler: when Quality is not already selected, it marks
                // Quality as chosen and sets _EncoderOptions to "Quality".
                if (rdoQuality.Tag == "0")
                {
                    rdoQuality.Image = global::ImageConverter.Properties.Resources.RadioON;
                    rdoCompression.Image = global::ImageConverter.Properties.Resources.RadioOFF;
                    rdoCompression.Tag = "0";
                    rdoQuality.Tag = "1";
                    _EncoderOptions = "Quality";
                }
            }
            catch (Exception ex)
            {
                PublishErrorMessage(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form has no border, so this label is the visible way to close it; Exit ends the
            // application's message loop.
            Application.Exit();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // Reuses the timed error label, so this text is red and clears after the same roughly
            // five seconds.
            PublishErrorMessage(" Sample Author\n author@mail.example");
        }

        
        /// <summary>
        /// Created in Load and shared by the single-file Open, Convert and Save handlers and by
        /// CleanControls.
        /// </summary>
        private ImageConvertTech imgConv;
        private System.Windows.Forms.Timer tmrCheckCompleteProcess;
        private System.Windows.Forms.Timer tmrErrorDisplay;
        private System.Windows.Forms.Timer tmrTopBanner;
        /// <summary>
        /// Holds "Compression" or "Quality"; the constructor selects Compression, and the value is
        /// passed to every conversion and save.
        /// </summary>
        private string _EncoderOptions = "";
        /// <summary>
        /// Counts display ticks from 0 up to 50; PublishErrorMessage and the clearing branch reset
        /// it to 0.
        /// </summary>
        private int _TimerCountError = 0;
        private string _publishedErrorMessage = "";
        /// <summary>
        /// This and the fields below are written only by the batch button on the UI thread and read
        /// by the worker thread after it starts.
        /// </summary>
        private string ImgFormat = "";        
        private string _sourceFolder = "";
        private string _targetFolder = "";
        /// <summary>
        /// Copied from the quality bar, which starts at 100.
        /// </summary>
        private short _quality;
        private bool _isRecursive;
        private bool _isCreatedTimeName;
        private bool _isModifiedTimeName;
    }
}
