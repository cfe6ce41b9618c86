namespace Firmware_Updater
{
    partial class FirmwareUpdater
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdater));
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelStepLabel = new System.Windows.Forms.Label();
            this.labelWelcomeCaption = new System.Windows.Forms.Label();
            this.labelWelcomeText = new System.Windows.Forms.Label();
            this.panelWelcome = new System.Windows.Forms.Panel();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.panelSelectFile = new System.Windows.Forms.Panel();
            this.buttonSelectFile = new System.Windows.Forms.Button();
            this.textBoxFirmwareFile = new System.Windows.Forms.TextBox();
            this.labelFirmwareFile = new System.Windows.Forms.Label();
            this.labelSelectFileText = new System.Windows.Forms.Label();
            this.labelSelectFileCaption = new System.Windows.Forms.Label();
            this.panelSelectSerialPort = new System.Windows.Forms.Panel();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.labelSelectSerialPortText = new System.Windows.Forms.Label();
            this.labelSelectSerialPortCaption = new System.Windows.Forms.Label();
            this.labelStep = new System.Windows.Forms.Label();
            this.panelFirmwareUpload = new System.Windows.Forms.Panel();
            this.richTextBoxUploadStatus = new System.Windows.Forms.RichTextBox();
            this.labelUploadStatus = new System.Windows.Forms.Label();
            this.labelFirmwareUploadText = new System.Windows.Forms.Label();
            this.labelFirmwareUploadCaption = new System.Windows.Forms.Label();
            this.timerDownloadProgress = new System.Windows.Forms.Timer(this.components);
            this.panelFinish = new System.Windows.Forms.Panel();
            this.labelFinishText = new System.Windows.Forms.Label();
            this.labelFinishCaption = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.panelWelcome.SuspendLayout();
            this.panelSelectFile.SuspendLayout();
            this.panelSelectSerialPort.SuspendLayout();
            this.panelFirmwareUpload.SuspendLayout();
            this.panelFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonBack.Location = new System.Drawing.Point(171, 155);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(2);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(56, 25);
            this.buttonBack.TabIndex = 0;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonWizard_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonNext.Location = new System.Drawing.Point(232, 155);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(56, 25);
            this.buttonNext.TabIndex = 1;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonWizard_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonCancel.Location = new System.Drawing.Point(308, 155);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(64, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonWizard_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxLogo.BackgroundImage = global::Firmware_Updater.Properties.Resources.logo_talroro_small;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxLogo.ErrorImage = null;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new System.Drawing.Point(9, 155);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(150, 25);
            this.pictureBoxLogo.TabIndex = 2;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelStepLabel
            // 
            this.labelStepLabel.AutoSize = true;
            this.labelStepLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelStepLabel.Location = new System.Drawing.Point(7, 5);
            this.labelStepLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStepLabel.Name = "labelStepLabel";
            this.labelStepLabel.Size = new System.Drawing.Size(40, 15);
            this.labelStepLabel.TabIndex = 4;
            this.labelStepLabel.Text = "Step:";
            // 
            // labelWelcomeCaption
            // 
            this.labelWelcomeCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWelcomeCaption.Location = new System.Drawing.Point(137, 0);
            this.labelWelcomeCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWelcomeCaption.Name = "labelWelcomeCaption";
            this.labelWelcomeCaption.Size = new System.Drawing.Size(225, 19);
            this.labelWelcomeCaption.TabIndex = 0;
            this.labelWelcomeCaption.Text = "Welcome";
            this.labelWelcomeCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWelcomeText
            // 
            this.labelWelcomeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWelcomeText.Location = new System.Drawing.Point(137, 19);
            this.labelWelcomeText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWelcomeText.Name = "labelWelcomeText";
            this.labelWelcomeText.Size = new System.Drawing.Size(225, 103);
            this.labelWelcomeText.TabIndex = 1;
            this.labelWelcomeText.Text = "Welcome";
            // 
            // panelWelcome
            // 
            this.panelWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWelcome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWelcome.Controls.Add(this.comboBoxLanguage);
            this.panelWelcome.Controls.Add(this.labelLanguage);
            this.panelWelcome.Controls.Add(this.labelWelcomeText);
            this.panelWelcome.Controls.Add(this.labelWelcomeCaption);
            this.panelWelcome.Location = new System.Drawing.Point(9, 24);
            this.panelWelcome.Margin = new System.Windows.Forms.Padding(2);
            this.panelWelcome.Name = "panelWelcome";
            this.panelWelcome.Size = new System.Drawing.Size(364, 124);
            this.panelWelcome.TabIndex = 3;
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(5, 24);
            this.comboBoxLanguage.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(126, 21);
            this.comboBoxLanguage.TabIndex = 3;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelLanguage.Location = new System.Drawing.Point(2, 5);
            this.labelLanguage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(72, 17);
            this.labelLanguage.TabIndex = 2;
            this.labelLanguage.Text = "Language";
            // 
            // panelSelectFile
            // 
            this.panelSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSelectFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelectFile.Controls.Add(this.buttonSelectFile);
            this.panelSelectFile.Controls.Add(this.textBoxFirmwareFile);
            this.panelSelectFile.Controls.Add(this.labelFirmwareFile);
            this.panelSelectFile.Controls.Add(this.labelSelectFileText);
            this.panelSelectFile.Controls.Add(this.labelSelectFileCaption);
            this.panelSelectFile.Location = new System.Drawing.Point(9, 24);
            this.panelSelectFile.Margin = new System.Windows.Forms.Padding(2);
            this.panelSelectFile.Name = "panelSelectFile";
            this.panelSelectFile.Size = new System.Drawing.Size(364, 124);
            this.panelSelectFile.TabIndex = 5;
            // 
            // buttonSelectFile
            // 
            this.buttonSelectFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.buttonSelectFile.Location = new System.Drawing.Point(5, 47);
            this.buttonSelectFile.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSelectFile.Name = "buttonSelectFile";
            this.buttonSelectFile.Size = new System.Drawing.Size(128, 25);
            this.buttonSelectFile.TabIndex = 5;
            this.buttonSelectFile.Text = "Select File";
            this.buttonSelectFile.UseVisualStyleBackColor = true;
            this.buttonSelectFile.Click += new System.EventHandler(this.buttonSelectFile_Click);
            // 
            // textBoxFirmwareFile
            // 
            this.textBoxFirmwareFile.Location = new System.Drawing.Point(5, 24);
            this.textBoxFirmwareFile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFirmwareFile.Name = "textBoxFirmwareFile";
            this.textBoxFirmwareFile.ReadOnly = true;
            this.textBoxFirmwareFile.Size = new System.Drawing.Size(128, 20);
            this.textBoxFirmwareFile.TabIndex = 4;
            this.textBoxFirmwareFile.DoubleClick += new System.EventHandler(this.buttonSelectFile_Click);
            // 
            // labelFirmwareFile
            // 
            this.labelFirmwareFile.AutoSize = true;
            this.labelFirmwareFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFirmwareFile.Location = new System.Drawing.Point(2, 5);
            this.labelFirmwareFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFirmwareFile.Name = "labelFirmwareFile";
            this.labelFirmwareFile.Size = new System.Drawing.Size(91, 17);
            this.labelFirmwareFile.TabIndex = 3;
            this.labelFirmwareFile.Text = "Frimware File";
            // 
            // labelSelectFileText
            // 
            this.labelSelectFileText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSelectFileText.Location = new System.Drawing.Point(137, 19);
            this.labelSelectFileText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSelectFileText.Name = "labelSelectFileText";
            this.labelSelectFileText.Size = new System.Drawing.Size(225, 103);
            this.labelSelectFileText.TabIndex = 1;
            this.labelSelectFileText.Text = "Please Select Firmware File";
            // 
            // labelSelectFileCaption
            // 
            this.labelSelectFileCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSelectFileCaption.Location = new System.Drawing.Point(137, 0);
            this.labelSelectFileCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSelectFileCaption.Name = "labelSelectFileCaption";
            this.labelSelectFileCaption.Size = new System.Drawing.Size(225, 19);
            this.labelSelectFileCaption.TabIndex = 0;
            this.labelSelectFileCaption.Text = "SelectFile";
            this.labelSelectFileCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSelectSerialPort
            // 
            this.panelSelectSerialPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSelectSerialPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelectSerialPort.Controls.Add(this.comboBoxSerialPort);
            this.panelSelectSerialPort.Controls.Add(this.labelSerialPort);
            this.panelSelectSerialPort.Controls.Add(this.labelSelectSerialPortText);
            this.panelSelectSerialPort.Controls.Add(this.labelSelectSerialPortCaption);
            this.panelSelectSerialPort.Location = new System.Drawing.Point(9, 24);
            this.panelSelectSerialPort.Margin = new System.Windows.Forms.Padding(2);
            this.panelSelectSerialPort.Name = "panelSelectSerialPort";
            this.panelSelectSerialPort.Size = new System.Drawing.Size(364, 124);
            this.panelSelectSerialPort.TabIndex = 6;
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(5, 24);
            this.comboBoxSerialPort.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(128, 21);
            this.comboBoxSerialPort.TabIndex = 4;
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.AutoSize = true;
            this.labelSerialPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSerialPort.Location = new System.Drawing.Point(2, 5);
            this.labelSerialPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Size = new System.Drawing.Size(74, 17);
            this.labelSerialPort.TabIndex = 3;
            this.labelSerialPort.Text = "Serial Port";
            // 
            // labelSelectSerialPortText
            // 
            this.labelSelectSerialPortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSelectSerialPortText.Location = new System.Drawing.Point(137, 19);
            this.labelSelectSerialPortText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSelectSerialPortText.Name = "labelSelectSerialPortText";
            this.labelSelectSerialPortText.Size = new System.Drawing.Size(225, 103);
            this.labelSelectSerialPortText.TabIndex = 1;
            this.labelSelectSerialPortText.Text = "Please Select Serial Port";
            // 
            // labelSelectSerialPortCaption
            // 
            this.labelSelectSerialPortCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSelectSerialPortCaption.Location = new System.Drawing.Point(137, 0);
            this.labelSelectSerialPortCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSelectSerialPortCaption.Name = "labelSelectSerialPortCaption";
            this.labelSelectSerialPortCaption.Size = new System.Drawing.Size(225, 19);
            this.labelSelectSerialPortCaption.TabIndex = 0;
            this.labelSelectSerialPortCaption.Text = "SelectSerialPort";
            this.labelSelectSerialPortCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelStep.Location = new System.Drawing.Point(38, 5);
            this.labelStep.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(27, 15);
            this.labelStep.TabIndex = 7;
            this.labelStep.Text = "1/5";
            // 
            // panelFirmwareUpload
            // 
            this.panelFirmwareUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFirmwareUpload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFirmwareUpload.Controls.Add(this.richTextBoxUploadStatus);
            this.panelFirmwareUpload.Controls.Add(this.labelUploadStatus);
            this.panelFirmwareUpload.Controls.Add(this.labelFirmwareUploadText);
            this.panelFirmwareUpload.Controls.Add(this.labelFirmwareUploadCaption);
            this.panelFirmwareUpload.Location = new System.Drawing.Point(9, 24);
            this.panelFirmwareUpload.Margin = new System.Windows.Forms.Padding(2);
            this.panelFirmwareUpload.Name = "panelFirmwareUpload";
            this.panelFirmwareUpload.Size = new System.Drawing.Size(364, 124);
            this.panelFirmwareUpload.TabIndex = 8;
            // 
            // richTextBoxUploadStatus
            // 
            this.richTextBoxUploadStatus.Location = new System.Drawing.Point(5, 24);
            this.richTextBoxUploadStatus.Margin = new System.Windows.Forms.Padding(2);
            this.richTextBoxUploadStatus.Name = "richTextBoxUploadStatus";
            this.richTextBoxUploadStatus.Size = new System.Drawing.Size(152, 97);
            this.richTextBoxUploadStatus.TabIndex = 4;
            this.richTextBoxUploadStatus.Text = "";
            // 
            // labelUploadStatus
            // 
            this.labelUploadStatus.AutoSize = true;
            this.labelUploadStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelUploadStatus.Location = new System.Drawing.Point(2, 5);
            this.labelUploadStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelUploadStatus.Name = "labelUploadStatus";
            this.labelUploadStatus.Size = new System.Drawing.Size(97, 17);
            this.labelUploadStatus.TabIndex = 3;
            this.labelUploadStatus.Text = "Upload Status";
            // 
            // labelFirmwareUploadText
            // 
            this.labelFirmwareUploadText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFirmwareUploadText.Location = new System.Drawing.Point(161, 19);
            this.labelFirmwareUploadText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFirmwareUploadText.Name = "labelFirmwareUploadText";
            this.labelFirmwareUploadText.Size = new System.Drawing.Size(201, 103);
            this.labelFirmwareUploadText.TabIndex = 1;
            this.labelFirmwareUploadText.Text = "Firmware Upload";
            // 
            // labelFirmwareUploadCaption
            // 
            this.labelFirmwareUploadCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFirmwareUploadCaption.Location = new System.Drawing.Point(161, 0);
            this.labelFirmwareUploadCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFirmwareUploadCaption.Name = "labelFirmwareUploadCaption";
            this.labelFirmwareUploadCaption.Size = new System.Drawing.Size(201, 19);
            this.labelFirmwareUploadCaption.TabIndex = 0;
            this.labelFirmwareUploadCaption.Text = "Firmware Upload";
            this.labelFirmwareUploadCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerDownloadProgress
            // 
            this.timerDownloadProgress.Enabled = true;
            this.timerDownloadProgress.Interval = 500;
            this.timerDownloadProgress.Tick += new System.EventHandler(this.timerDownloadProgress_Tick);
            // 
            // panelFinish
            // 
            this.panelFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFinish.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFinish.Controls.Add(this.labelFinishText);
            this.panelFinish.Controls.Add(this.labelFinishCaption);
            this.panelFinish.Location = new System.Drawing.Point(9, 24);
            this.panelFinish.Margin = new System.Windows.Forms.Padding(2);
            this.panelFinish.Name = "panelFinish";
            this.panelFinish.Size = new System.Drawing.Size(364, 124);
            this.panelFinish.TabIndex = 11;
            // 
            // labelFinishText
            // 
            this.labelFinishText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFinishText.Location = new System.Drawing.Point(5, 19);
            this.labelFinishText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFinishText.Name = "labelFinishText";
            this.labelFinishText.Size = new System.Drawing.Size(357, 103);
            this.labelFinishText.TabIndex = 1;
            this.labelFinishText.Text = "Finish";
            // 
            // labelFinishCaption
            // 
            this.labelFinishCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFinishCaption.Location = new System.Drawing.Point(2, 0);
            this.labelFinishCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFinishCaption.Name = "labelFinishCaption";
            this.labelFinishCaption.Size = new System.Drawing.Size(360, 19);
            this.labelFinishCaption.TabIndex = 0;
            this.labelFinishCaption.Text = "Finish";
            this.labelFinishCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FirmwareUpdater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(381, 188);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.labelStepLabel);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.panelFinish);
            this.Controls.Add(this.panelFirmwareUpload);
            this.Controls.Add(this.panelSelectFile);
            this.Controls.Add(this.panelWelcome);
            this.Controls.Add(this.panelSelectSerialPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpdater";
            this.Text = "TalroRo Device Firmware Updater";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmwareUpdater_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FirmwareUpdater_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.panelWelcome.ResumeLayout(false);
            this.panelWelcome.PerformLayout();
            this.panelSelectFile.ResumeLayout(false);
            this.panelSelectFile.PerformLayout();
            this.panelSelectSerialPort.ResumeLayout(false);
            this.panelSelectSerialPort.PerformLayout();
            this.panelFirmwareUpload.ResumeLayout(false);
            this.panelFirmwareUpload.PerformLayout();
            this.panelFinish.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Label labelStepLabel;
        private System.Windows.Forms.Label labelWelcomeCaption;
        private System.Windows.Forms.Label labelWelcomeText;
        private System.Windows.Forms.Panel panelWelcome;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Panel panelSelectFile;
        private System.Windows.Forms.Label labelSelectFileText;
        private System.Windows.Forms.Label labelSelectFileCaption;
        private System.Windows.Forms.Label labelFirmwareFile;
        private System.Windows.Forms.Button buttonSelectFile;
        private System.Windows.Forms.TextBox textBoxFirmwareFile;
        private System.Windows.Forms.Panel panelSelectSerialPort;
        private System.Windows.Forms.ComboBox comboBoxSerialPort;
        private System.Windows.Forms.Label labelSerialPort;
        private System.Windows.Forms.Label labelSelectSerialPortText;
        private System.Windows.Forms.Label labelSelectSerialPortCaption;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.Panel panelFirmwareUpload;
        private System.Windows.Forms.Label labelUploadStatus;
        private System.Windows.Forms.Label labelFirmwareUploadText;
        private System.Windows.Forms.Label labelFirmwareUploadCaption;
        private System.Windows.Forms.Timer timerDownloadProgress;
        private System.Windows.Forms.RichTextBox richTextBoxUploadStatus;
        private System.Windows.Forms.Panel panelFinish;
        private System.Windows.Forms.Label labelFinishText;
        private System.Windows.Forms.Label labelFinishCaption;
    }
}
