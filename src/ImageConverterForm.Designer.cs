namespace ImageConverter
{
    partial class ImageConverterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageConverterForm));
            this.tabConverter = new System.Windows.Forms.TabControl();
            this.tpgSingleFile = new System.Windows.Forms.TabPage();
            this.btnSave = new System.Windows.Forms.Label();
            this.btnConvert = new System.Windows.Forms.Label();
            this.btnOpenFile = new System.Windows.Forms.Label();
            this.tpgBatchConvert = new System.Windows.Forms.TabPage();
            this.btnBatchConvert = new System.Windows.Forms.Label();
            this.btnTargetFolder = new System.Windows.Forms.Label();
            this.btnSourceFolder = new System.Windows.Forms.Label();
            this.lblDetails = new System.Windows.Forms.Label();
            this.lblTargetFolder = new System.Windows.Forms.Label();
            this.lblSourceFolder = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboImageType = new System.Windows.Forms.ComboBox();
            this.btnAbout = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.rdoCompression = new System.Windows.Forms.Label();
            this.rdoQuality = new System.Windows.Forms.Label();
            this.lblTopBanner = new System.Windows.Forms.Label();
            this.lblErrorText = new System.Windows.Forms.Label();
            this.rdoCreatedTime = new System.Windows.Forms.RadioButton();
            this.rdoModifiedTime = new System.Windows.Forms.RadioButton();
            this.rdoNormalName = new System.Windows.Forms.RadioButton();
            this.ctrlBarQuality = new ImageConverter.CtrlBar();
            this.ctrlImageTarget = new ImageConverter.CtrlImageBox();
            this.ctrlImageSource = new ImageConverter.CtrlImageBox();
            this.chkRecursive = new System.Windows.Forms.CheckBox();
            this.tabConverter.SuspendLayout();
            this.tpgSingleFile.SuspendLayout();
            this.tpgBatchConvert.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabConverter
            // 
            this.tabConverter.Controls.Add(this.tpgSingleFile);
            this.tabConverter.Controls.Add(this.tpgBatchConvert);
            this.tabConverter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabConverter.Location = new System.Drawing.Point(28, 43);
            this.tabConverter.Name = "tabConverter";
            this.tabConverter.SelectedIndex = 0;
            this.tabConverter.Size = new System.Drawing.Size(619, 81);
            this.tabConverter.TabIndex = 20;
            // 
            // tpgSingleFile
            // 
            this.tpgSingleFile.BackColor = System.Drawing.Color.LightSlateGray;
            this.tpgSingleFile.Controls.Add(this.btnSave);
            this.tpgSingleFile.Controls.Add(this.btnConvert);
            this.tpgSingleFile.Controls.Add(this.btnOpenFile);
            this.tpgSingleFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpgSingleFile.Location = new System.Drawing.Point(4, 22);
            this.tpgSingleFile.Name = "tpgSingleFile";
            this.tpgSingleFile.Padding = new System.Windows.Forms.Padding(3);
            this.tpgSingleFile.Size = new System.Drawing.Size(611, 55);
            this.tpgSingleFile.TabIndex = 0;
            this.tpgSingleFile.Text = "Single File Convert";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnSave.Location = new System.Drawing.Point(216, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(98, 22);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            // 
            // btnConvert
            // 
            this.btnConvert.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnConvert.Location = new System.Drawing.Point(110, 16);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(98, 22);
            this.btnConvert.TabIndex = 20;
            this.btnConvert.Text = "Convert";
            this.btnConvert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click_1);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnOpenFile.Location = new System.Drawing.Point(6, 16);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(98, 22);
            this.btnOpenFile.TabIndex = 19;
            this.btnOpenFile.Text = "Open";
            this.btnOpenFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click_1);
            // 
            // tpgBatchConvert
            // 
            this.tpgBatchConvert.BackColor = System.Drawing.Color.LightSlateGray;
            this.tpgBatchConvert.Controls.Add(this.btnBatchConvert);
            this.tpgBatchConvert.Controls.Add(this.btnTargetFolder);
            this.tpgBatchConvert.Controls.Add(this.btnSourceFolder);
            this.tpgBatchConvert.Controls.Add(this.lblDetails);
            this.tpgBatchConvert.Controls.Add(this.lblTargetFolder);
            this.tpgBatchConvert.Controls.Add(this.lblSourceFolder);
            this.tpgBatchConvert.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpgBatchConvert.Location = new System.Drawing.Point(4, 22);
            this.tpgBatchConvert.Name = "tpgBatchConvert";
            this.tpgBatchConvert.Padding = new System.Windows.Forms.Padding(3);
            this.tpgBatchConvert.Size = new System.Drawing.Size(611, 55);
            this.tpgBatchConvert.TabIndex = 1;
            this.tpgBatchConvert.Text = "Batch Convert";
            // 
            // btnBatchConvert
            // 
            this.btnBatchConvert.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBatchConvert.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnBatchConvert.Location = new System.Drawing.Point(507, 26);
            this.btnBatchConvert.Name = "btnBatchConvert";
            this.btnBatchConvert.Size = new System.Drawing.Size(98, 22);
            this.btnBatchConvert.TabIndex = 27;
            this.btnBatchConvert.Text = "Convert";
            this.btnBatchConvert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBatchConvert.Click += new System.EventHandler(this.btnBatchConvert_Click_1);
            // 
            // btnTargetFolder
            // 
            this.btnTargetFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTargetFolder.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnTargetFolder.Location = new System.Drawing.Point(6, 26);
            this.btnTargetFolder.Name = "btnTargetFolder";
            this.btnTargetFolder.Size = new System.Drawing.Size(98, 22);
            this.btnTargetFolder.TabIndex = 26;
            this.btnTargetFolder.Text = "Traget Folder";
            this.btnTargetFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTargetFolder.Click += new System.EventHandler(this.btnTargetFolder_Click_1);
            // 
            // btnSourceFolder
            // 
            this.btnSourceFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSourceFolder.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnSourceFolder.Location = new System.Drawing.Point(6, 4);
            this.btnSourceFolder.Name = "btnSourceFolder";
            this.btnSourceFolder.Size = new System.Drawing.Size(98, 22);
            this.btnSourceFolder.TabIndex = 25;
            this.btnSourceFolder.Text = "Source Folder";
            this.btnSourceFolder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSourceFolder.Click += new System.EventHandler(this.btnSourceFolder_Click_1);
            // 
            // lblDetails
            // 
            this.lblDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetails.Location = new System.Drawing.Point(510, 8);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(89, 13);
            this.lblDetails.TabIndex = 24;
            // 
            // lblTargetFolder
            // 
            this.lblTargetFolder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetFolder.Location = new System.Drawing.Point(107, 29);
            this.lblTargetFolder.Name = "lblTargetFolder";
            this.lblTargetFolder.Size = new System.Drawing.Size(397, 20);
            this.lblTargetFolder.TabIndex = 23;
            // 
            // lblSourceFolder
            // 
            this.lblSourceFolder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceFolder.Location = new System.Drawing.Point(107, 7);
            this.lblSourceFolder.Name = "lblSourceFolder";
            this.lblSourceFolder.Size = new System.Drawing.Size(397, 20);
            this.lblSourceFolder.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(182, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Encoder Options";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(285, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Resolution";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "File Format Options";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(31, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Quality Options";
            // 
            // cboImageType
            // 
            this.cboImageType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cboImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImageType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboImageType.FormattingEnabled = true;
            this.cboImageType.Items.AddRange(new object[] {
            "JPG",
            "GIF",
            "BMP",
            "TIF",
            "PNG",
            "TIFF",
            "JPEG",
            "DIB",
            "RLE",
            "JPE",
            "JFIF"});
            this.cboImageType.Location = new System.Drawing.Point(34, 163);
            this.cboImageType.Name = "cboImageType";
            this.cboImageType.Size = new System.Drawing.Size(131, 21);
            this.cboImageType.TabIndex = 26;
            // 
            // btnAbout
            // 
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnAbout.Location = new System.Drawing.Point(459, 548);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(98, 22);
            this.btnAbout.TabIndex = 34;
            this.btnAbout.Text = "About";
            this.btnAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = global::ImageConverter.Properties.Resources.ButtonUP;
            this.btnClose.Location = new System.Drawing.Point(563, 548);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 22);
            this.btnClose.TabIndex = 35;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rdoCompression
            // 
            this.rdoCompression.BackColor = System.Drawing.Color.Transparent;
            this.rdoCompression.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCompression.Image = ((System.Drawing.Image)(resources.GetObject("rdoCompression.Image")));
            this.rdoCompression.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoCompression.Location = new System.Drawing.Point(192, 150);
            this.rdoCompression.Name = "rdoCompression";
            this.rdoCompression.Size = new System.Drawing.Size(87, 15);
            this.rdoCompression.TabIndex = 36;
            this.rdoCompression.Tag = "0";
            this.rdoCompression.Text = "Compression";
            this.rdoCompression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoCompression.Click += new System.EventHandler(this.rdoCompression_Click);
            // 
            // rdoQuality
            // 
            this.rdoQuality.BackColor = System.Drawing.Color.Transparent;
            this.rdoQuality.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoQuality.Image = ((System.Drawing.Image)(resources.GetObject("rdoQuality.Image")));
            this.rdoQuality.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoQuality.Location = new System.Drawing.Point(192, 167);
            this.rdoQuality.Name = "rdoQuality";
            this.rdoQuality.Size = new System.Drawing.Size(60, 17);
            this.rdoQuality.TabIndex = 37;
            this.rdoQuality.Tag = "0";
            this.rdoQuality.Text = "Quality";
            this.rdoQuality.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoQuality.Click += new System.EventHandler(this.rdoQuality_Click);
            // 
            // lblTopBanner
            // 
            this.lblTopBanner.AutoSize = true;
            this.lblTopBanner.BackColor = System.Drawing.Color.Transparent;
            this.lblTopBanner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopBanner.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.lblTopBanner.Location = new System.Drawing.Point(10, 3);
            this.lblTopBanner.Name = "lblTopBanner";
            this.lblTopBanner.Size = new System.Drawing.Size(178, 13);
            this.lblTopBanner.TabIndex = 38;
            this.lblTopBanner.Text = "Image Converter/Compresser";
            // 
            // lblErrorText
            // 
            this.lblErrorText.BackColor = System.Drawing.Color.Transparent;
            this.lblErrorText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorText.ForeColor = System.Drawing.Color.Red;
            this.lblErrorText.Location = new System.Drawing.Point(27, 543);
            this.lblErrorText.Name = "lblErrorText";
            this.lblErrorText.Size = new System.Drawing.Size(430, 33);
            this.lblErrorText.TabIndex = 39;
            // 
            // rdoCreatedTime
            // 
            this.rdoCreatedTime.AutoSize = true;
            this.rdoCreatedTime.Location = new System.Drawing.Point(552, 135);
            this.rdoCreatedTime.Name = "rdoCreatedTime";
            this.rdoCreatedTime.Size = new System.Drawing.Size(88, 17);
            this.rdoCreatedTime.TabIndex = 40;
            this.rdoCreatedTime.TabStop = true;
            this.rdoCreatedTime.Text = "Created Time";
            this.rdoCreatedTime.UseVisualStyleBackColor = true;
            // 
            // rdoModifiedTime
            // 
            this.rdoModifiedTime.AutoSize = true;
            this.rdoModifiedTime.Location = new System.Drawing.Point(552, 151);
            this.rdoModifiedTime.Name = "rdoModifiedTime";
            this.rdoModifiedTime.Size = new System.Drawing.Size(91, 17);
            this.rdoModifiedTime.TabIndex = 41;
            this.rdoModifiedTime.TabStop = true;
            this.rdoModifiedTime.Text = "Modified Time";
            this.rdoModifiedTime.UseVisualStyleBackColor = true;
            // 
            // rdoNormalName
            // 
            this.rdoNormalName.AutoSize = true;
            this.rdoNormalName.Location = new System.Drawing.Point(552, 169);
            this.rdoNormalName.Name = "rdoNormalName";
            this.rdoNormalName.Size = new System.Drawing.Size(89, 17);
            this.rdoNormalName.TabIndex = 42;
            this.rdoNormalName.TabStop = true;
            this.rdoNormalName.Text = "Normal Name";
            this.rdoNormalName.UseVisualStyleBackColor = true;
            // 
            // ctrlBarQuality
            // 
            this.ctrlBarQuality.BackColor = System.Drawing.Color.Transparent;
            this.ctrlBarQuality.BarValue = ((short)(100));
            this.ctrlBarQuality.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlBarQuality.Location = new System.Drawing.Point(285, 149);
            this.ctrlBarQuality.Name = "ctrlBarQuality";
            this.ctrlBarQuality.Size = new System.Drawing.Size(191, 37);
            this.ctrlBarQuality.TabIndex = 25;
            // 
            // ctrlImageTarget
            // 
            this.ctrlImageTarget.BackColor = System.Drawing.Color.Transparent;
            this.ctrlImageTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlImageTarget.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlImageTarget.Location = new System.Drawing.Point(352, 192);
            this.ctrlImageTarget.Name = "ctrlImageTarget";
            this.ctrlImageTarget.Size = new System.Drawing.Size(309, 345);
            this.ctrlImageTarget.TabIndex = 17;
            // 
            // ctrlImageSource
            // 
            this.ctrlImageSource.BackColor = System.Drawing.Color.Transparent;
            this.ctrlImageSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlImageSource.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrlImageSource.Location = new System.Drawing.Point(28, 192);
            this.ctrlImageSource.Name = "ctrlImageSource";
            this.ctrlImageSource.Size = new System.Drawing.Size(309, 345);
            this.ctrlImageSource.TabIndex = 16;
            // 
            // chkRecursive
            // 
            this.chkRecursive.AutoSize = true;
            this.chkRecursive.Location = new System.Drawing.Point(462, 134);
            this.chkRecursive.Name = "chkRecursive";
            this.chkRecursive.Size = new System.Drawing.Size(74, 17);
            this.chkRecursive.TabIndex = 43;
            this.chkRecursive.Text = "Recursive";
            this.chkRecursive.UseVisualStyleBackColor = true;
            // 
            // ImageConverterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(684, 585);
            this.Controls.Add(this.chkRecursive);
            this.Controls.Add(this.rdoNormalName);
            this.Controls.Add(this.rdoModifiedTime);
            this.Controls.Add(this.rdoCreatedTime);
            this.Controls.Add(this.lblErrorText);
            this.Controls.Add(this.lblTopBanner);
            this.Controls.Add(this.rdoQuality);
            this.Controls.Add(this.rdoCompression);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboImageType);
            this.Controls.Add(this.ctrlBarQuality);
            this.Controls.Add(this.ctrlImageTarget);
            this.Controls.Add(this.ctrlImageSource);
            this.Controls.Add(this.tabConverter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImageConverterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImageConverterForm";
            this.Load += new System.EventHandler(this.ImageConverterForm_Load);
            this.tabConverter.ResumeLayout(false);
            this.tpgSingleFile.ResumeLayout(false);
            this.tpgBatchConvert.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CtrlImageBox ctrlImageSource;
        private CtrlImageBox ctrlImageTarget;
        private System.Windows.Forms.TabControl tabConverter;
        private System.Windows.Forms.TabPage tpgSingleFile;
        private System.Windows.Forms.TabPage tpgBatchConvert;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboImageType;
        private CtrlBar ctrlBarQuality;
        private System.Windows.Forms.Label lblTargetFolder;
        private System.Windows.Forms.Label lblSourceFolder;
        private System.Windows.Forms.Label lblDetails;
        private System.Windows.Forms.Label btnOpenFile;
        private System.Windows.Forms.Label btnConvert;
        private System.Windows.Forms.Label btnSave;
        private System.Windows.Forms.Label btnSourceFolder;
        private System.Windows.Forms.Label btnTargetFolder;
        private System.Windows.Forms.Label btnBatchConvert;
        private System.Windows.Forms.Label btnAbout;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Label rdoCompression;
        private System.Windows.Forms.Label rdoQuality;
        private System.Windows.Forms.Label lblTopBanner;
        private System.Windows.Forms.Label lblErrorText;
        private System.Windows.Forms.RadioButton rdoCreatedTime;
        private System.Windows.Forms.RadioButton rdoModifiedTime;
        private System.Windows.Forms.RadioButton rdoNormalName;
        private System.Windows.Forms.CheckBox chkRecursive;
    }
}
