using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;



namespace BioSCAN10_Sample
{
    partial class AcquisitionForm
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
            if ((disposing == true) && (components != null))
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
            this.btnAcceptImage = new System.Windows.Forms.Button();
            this.ObjectNameTextBox = new System.Windows.Forms.TextBox();
            this.grbAcquisitionOptions = new System.Windows.Forms.GroupBox();
            this.txtRollPreviewMode = new System.Windows.Forms.TextBox();
            this.lblRollPreviewMode = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblFullResolutionPreviewAccepted = new System.Windows.Forms.Label();
            this.lblAcquireFlatObjectOnRollAreaAccepted = new System.Windows.Forms.Label();
            this.lblAutoCaptureAccepted = new System.Windows.Forms.Label();
            this.lblAcquireFlatObjectOnRollArea = new System.Windows.Forms.Label();
            this.lblFullResolutionInPreview = new System.Windows.Forms.Label();
            this.lblAutoCapture = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStartStop = new System.Windows.Forms.Button();
            this.lsbDiagnosticMessage = new System.Windows.Forms.ListBox();
            this.grbImageInfo = new System.Windows.Forms.GroupBox();
            this.pbAcquiredImage = new System.Windows.Forms.PictureBox();
            this.txtAcquiredFrames = new System.Windows.Forms.TextBox();
            this.lblAcquiredFrames = new System.Windows.Forms.Label();
            this.txtLostFrames = new System.Windows.Forms.TextBox();
            this.lblLostFrames = new System.Windows.Forms.Label();
            this.txtHLPCompleteness = new System.Windows.Forms.TextBox();
            this.lblHLPCompleteness = new System.Windows.Forms.Label();
            this.txtArtefactsSize = new System.Windows.Forms.TextBox();
            this.lblArtefactsSize = new System.Windows.Forms.Label();
            this.txtFingerprintSize = new System.Windows.Forms.TextBox();
            this.lblFingerprintSize = new System.Windows.Forms.Label();
            this.txtContrast = new System.Windows.Forms.TextBox();
            this.lblContrast = new System.Windows.Forms.Label();
            this.txtAutoCapturePhase = new System.Windows.Forms.TextBox();
            this.lblAutoCapturePhase = new System.Windows.Forms.Label();
            this.txtNominalFrameRate = new System.Windows.Forms.TextBox();
            this.lblNominalFrameRate = new System.Windows.Forms.Label();
            this.txtCurrentFrameRate = new System.Windows.Forms.TextBox();
            this.lblCurrentFrameRate = new System.Windows.Forms.Label();
            this.txtImageSizeY = new System.Windows.Forms.TextBox();
            this.lblImageSizeY = new System.Windows.Forms.Label();
            this.txtImageSizeX = new System.Windows.Forms.TextBox();
            this.lblImageSizeX = new System.Windows.Forms.Label();
            this.txtStopType = new System.Windows.Forms.TextBox();
            this.lblStopType = new System.Windows.Forms.Label();
            this.txtImageResolution = new System.Windows.Forms.TextBox();
            this.lblImageResolution = new System.Windows.Forms.Label();
            this.grbAcquisitionOptions.SuspendLayout();
            this.grbImageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcquiredImage)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAcceptImage
            // 
            this.btnAcceptImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAcceptImage.Location = new System.Drawing.Point(749, 95);
            this.btnAcceptImage.Name = "btnAcceptImage";
            this.btnAcceptImage.Size = new System.Drawing.Size(235, 55);
            this.btnAcceptImage.TabIndex = 25;
            this.btnAcceptImage.Text = "ACCEPT";
            this.btnAcceptImage.UseVisualStyleBackColor = true;
            this.btnAcceptImage.Click += new System.EventHandler(this.btnAcceptImage_Click);
            // 
            // ObjectNameTextBox
            // 
            this.ObjectNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ObjectNameTextBox.Location = new System.Drawing.Point(500, -140);
            this.ObjectNameTextBox.Name = "ObjectNameTextBox";
            this.ObjectNameTextBox.Size = new System.Drawing.Size(235, 30);
            this.ObjectNameTextBox.TabIndex = 24;
            this.ObjectNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grbAcquisitionOptions
            // 
            this.grbAcquisitionOptions.Controls.Add(this.txtRollPreviewMode);
            this.grbAcquisitionOptions.Controls.Add(this.lblRollPreviewMode);
            this.grbAcquisitionOptions.Controls.Add(this.label18);
            this.grbAcquisitionOptions.Controls.Add(this.label17);
            this.grbAcquisitionOptions.Controls.Add(this.lblFullResolutionPreviewAccepted);
            this.grbAcquisitionOptions.Controls.Add(this.lblAcquireFlatObjectOnRollAreaAccepted);
            this.grbAcquisitionOptions.Controls.Add(this.lblAutoCaptureAccepted);
            this.grbAcquisitionOptions.Controls.Add(this.lblAcquireFlatObjectOnRollArea);
            this.grbAcquisitionOptions.Controls.Add(this.lblFullResolutionInPreview);
            this.grbAcquisitionOptions.Controls.Add(this.lblAutoCapture);
            this.grbAcquisitionOptions.Controls.Add(this.panel1);
            this.grbAcquisitionOptions.Location = new System.Drawing.Point(749, 175);
            this.grbAcquisitionOptions.Name = "grbAcquisitionOptions";
            this.grbAcquisitionOptions.Size = new System.Drawing.Size(235, 179);
            this.grbAcquisitionOptions.TabIndex = 23;
            this.grbAcquisitionOptions.TabStop = false;
            this.grbAcquisitionOptions.Text = "Acquisition Options";
            // 
            // txtRollPreviewMode
            // 
            this.txtRollPreviewMode.Location = new System.Drawing.Point(112, 149);
            this.txtRollPreviewMode.Name = "txtRollPreviewMode";
            this.txtRollPreviewMode.ReadOnly = true;
            this.txtRollPreviewMode.Size = new System.Drawing.Size(101, 20);
            this.txtRollPreviewMode.TabIndex = 23;
            // 
            // lblRollPreviewMode
            // 
            this.lblRollPreviewMode.AutoSize = true;
            this.lblRollPreviewMode.Location = new System.Drawing.Point(6, 152);
            this.lblRollPreviewMode.Name = "lblRollPreviewMode";
            this.lblRollPreviewMode.Size = new System.Drawing.Size(96, 13);
            this.lblRollPreviewMode.TabIndex = 22;
            this.lblRollPreviewMode.Text = "Roll Preview Mode";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Green;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(10, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(142, 17);
            this.label18.TabIndex = 23;
            this.label18.Text = "Green: Accepted";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(142, 17);
            this.label17.TabIndex = 22;
            this.label17.Text = "White: Not requested";
            // 
            // lblFullResolutionPreviewAccepted
            // 
            this.lblFullResolutionPreviewAccepted.BackColor = System.Drawing.Color.White;
            this.lblFullResolutionPreviewAccepted.Location = new System.Drawing.Point(203, 92);
            this.lblFullResolutionPreviewAccepted.Name = "lblFullResolutionPreviewAccepted";
            this.lblFullResolutionPreviewAccepted.Size = new System.Drawing.Size(10, 13);
            this.lblFullResolutionPreviewAccepted.TabIndex = 19;
            // 
            // lblAcquireFlatObjectOnRollAreaAccepted
            // 
            this.lblAcquireFlatObjectOnRollAreaAccepted.BackColor = System.Drawing.Color.White;
            this.lblAcquireFlatObjectOnRollAreaAccepted.Location = new System.Drawing.Point(203, 122);
            this.lblAcquireFlatObjectOnRollAreaAccepted.Name = "lblAcquireFlatObjectOnRollAreaAccepted";
            this.lblAcquireFlatObjectOnRollAreaAccepted.Size = new System.Drawing.Size(10, 13);
            this.lblAcquireFlatObjectOnRollAreaAccepted.TabIndex = 18;
            // 
            // lblAutoCaptureAccepted
            // 
            this.lblAutoCaptureAccepted.BackColor = System.Drawing.Color.White;
            this.lblAutoCaptureAccepted.Location = new System.Drawing.Point(203, 64);
            this.lblAutoCaptureAccepted.Name = "lblAutoCaptureAccepted";
            this.lblAutoCaptureAccepted.Size = new System.Drawing.Size(10, 13);
            this.lblAutoCaptureAccepted.TabIndex = 17;
            // 
            // lblAcquireFlatObjectOnRollArea
            // 
            this.lblAcquireFlatObjectOnRollArea.AutoSize = true;
            this.lblAcquireFlatObjectOnRollArea.Location = new System.Drawing.Point(6, 122);
            this.lblAcquireFlatObjectOnRollArea.Name = "lblAcquireFlatObjectOnRollArea";
            this.lblAcquireFlatObjectOnRollArea.Size = new System.Drawing.Size(160, 13);
            this.lblAcquireFlatObjectOnRollArea.TabIndex = 16;
            this.lblAcquireFlatObjectOnRollArea.Text = "Acquire Flat Object On Roll Area";
            // 
            // lblFullResolutionInPreview
            // 
            this.lblFullResolutionInPreview.AutoSize = true;
            this.lblFullResolutionInPreview.Location = new System.Drawing.Point(7, 92);
            this.lblFullResolutionInPreview.Name = "lblFullResolutionInPreview";
            this.lblFullResolutionInPreview.Size = new System.Drawing.Size(128, 13);
            this.lblFullResolutionInPreview.TabIndex = 15;
            this.lblFullResolutionInPreview.Text = "Full Resolution in Preview";
            // 
            // lblAutoCapture
            // 
            this.lblAutoCapture.AutoSize = true;
            this.lblAutoCapture.Location = new System.Drawing.Point(7, 64);
            this.lblAutoCapture.Name = "lblAutoCapture";
            this.lblAutoCapture.Size = new System.Drawing.Size(69, 13);
            this.lblAutoCapture.TabIndex = 12;
            this.lblAutoCapture.Text = "Auto-Capture";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Location = new System.Drawing.Point(7, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 37);
            this.panel1.TabIndex = 25;
            // 
            // btnStartStop
            // 
            this.btnStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnStartStop.Location = new System.Drawing.Point(749, 31);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Size = new System.Drawing.Size(235, 55);
            this.btnStartStop.TabIndex = 21;
            this.btnStartStop.Text = "START/STOP";
            this.btnStartStop.UseVisualStyleBackColor = true;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // lsbDiagnosticMessage
            // 
            this.lsbDiagnosticMessage.Font = new System.Drawing.Font("Arial Black", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lsbDiagnosticMessage.ForeColor = System.Drawing.Color.Red;
            this.lsbDiagnosticMessage.FormattingEnabled = true;
            this.lsbDiagnosticMessage.HorizontalScrollbar = true;
            this.lsbDiagnosticMessage.ItemHeight = 23;
            this.lsbDiagnosticMessage.Location = new System.Drawing.Point(508, 360);
            this.lsbDiagnosticMessage.Name = "lsbDiagnosticMessage";
            this.lsbDiagnosticMessage.Size = new System.Drawing.Size(476, 142);
            this.lsbDiagnosticMessage.TabIndex = 20;
            // 
            // grbImageInfo
            // 
            this.grbImageInfo.Controls.Add(this.txtAcquiredFrames);
            this.grbImageInfo.Controls.Add(this.lblAcquiredFrames);
            this.grbImageInfo.Controls.Add(this.txtLostFrames);
            this.grbImageInfo.Controls.Add(this.lblLostFrames);
            this.grbImageInfo.Controls.Add(this.txtHLPCompleteness);
            this.grbImageInfo.Controls.Add(this.lblHLPCompleteness);
            this.grbImageInfo.Controls.Add(this.txtArtefactsSize);
            this.grbImageInfo.Controls.Add(this.lblArtefactsSize);
            this.grbImageInfo.Controls.Add(this.txtFingerprintSize);
            this.grbImageInfo.Controls.Add(this.lblFingerprintSize);
            this.grbImageInfo.Controls.Add(this.txtContrast);
            this.grbImageInfo.Controls.Add(this.lblContrast);
            this.grbImageInfo.Controls.Add(this.txtAutoCapturePhase);
            this.grbImageInfo.Controls.Add(this.lblAutoCapturePhase);
            this.grbImageInfo.Controls.Add(this.txtNominalFrameRate);
            this.grbImageInfo.Controls.Add(this.lblNominalFrameRate);
            this.grbImageInfo.Controls.Add(this.txtCurrentFrameRate);
            this.grbImageInfo.Controls.Add(this.lblCurrentFrameRate);
            this.grbImageInfo.Controls.Add(this.txtImageSizeY);
            this.grbImageInfo.Controls.Add(this.lblImageSizeY);
            this.grbImageInfo.Controls.Add(this.txtImageSizeX);
            this.grbImageInfo.Controls.Add(this.lblImageSizeX);
            this.grbImageInfo.Controls.Add(this.txtStopType);
            this.grbImageInfo.Controls.Add(this.lblStopType);
            this.grbImageInfo.Controls.Add(this.txtImageResolution);
            this.grbImageInfo.Controls.Add(this.lblImageResolution);
            this.grbImageInfo.Location = new System.Drawing.Point(508, 2);
            this.grbImageInfo.Name = "grbImageInfo";
            this.grbImageInfo.Size = new System.Drawing.Size(235, 352);
            this.grbImageInfo.TabIndex = 22;
            this.grbImageInfo.TabStop = false;
            this.grbImageInfo.Text = "Image Info";
            // 
            // pbAcquiredImage
            // 
            this.pbAcquiredImage.BackColor = System.Drawing.Color.White;
            this.pbAcquiredImage.Location = new System.Drawing.Point(2, 2);
            this.pbAcquiredImage.Name = "pbAcquiredImage";
            this.pbAcquiredImage.Size = new System.Drawing.Size(500, 500);
            this.pbAcquiredImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAcquiredImage.TabIndex = 19;
            this.pbAcquiredImage.TabStop = false;
            // 
            // txtAcquiredFrames
            // 
            this.txtAcquiredFrames.Location = new System.Drawing.Point(120, 297);
            this.txtAcquiredFrames.Name = "txtAcquiredFrames";
            this.txtAcquiredFrames.ReadOnly = true;
            this.txtAcquiredFrames.Size = new System.Drawing.Size(100, 20);
            this.txtAcquiredFrames.TabIndex = 80;
            // 
            // lblAcquiredFrames
            // 
            this.lblAcquiredFrames.AutoSize = true;
            this.lblAcquiredFrames.Location = new System.Drawing.Point(14, 303);
            this.lblAcquiredFrames.Name = "lblAcquiredFrames";
            this.lblAcquiredFrames.Size = new System.Drawing.Size(86, 13);
            this.lblAcquiredFrames.TabIndex = 79;
            this.lblAcquiredFrames.Text = "Acquired Frames";
            // 
            // txtLostFrames
            // 
            this.txtLostFrames.Location = new System.Drawing.Point(120, 323);
            this.txtLostFrames.Name = "txtLostFrames";
            this.txtLostFrames.ReadOnly = true;
            this.txtLostFrames.Size = new System.Drawing.Size(100, 20);
            this.txtLostFrames.TabIndex = 78;
            // 
            // lblLostFrames
            // 
            this.lblLostFrames.AutoSize = true;
            this.lblLostFrames.Location = new System.Drawing.Point(14, 326);
            this.lblLostFrames.Name = "lblLostFrames";
            this.lblLostFrames.Size = new System.Drawing.Size(64, 13);
            this.lblLostFrames.TabIndex = 77;
            this.lblLostFrames.Text = "Lost Frames";
            // 
            // txtHLPCompleteness
            // 
            this.txtHLPCompleteness.Location = new System.Drawing.Point(120, 246);
            this.txtHLPCompleteness.Name = "txtHLPCompleteness";
            this.txtHLPCompleteness.ReadOnly = true;
            this.txtHLPCompleteness.Size = new System.Drawing.Size(100, 20);
            this.txtHLPCompleteness.TabIndex = 76;
            // 
            // lblHLPCompleteness
            // 
            this.lblHLPCompleteness.AutoSize = true;
            this.lblHLPCompleteness.Location = new System.Drawing.Point(14, 249);
            this.lblHLPCompleteness.Name = "lblHLPCompleteness";
            this.lblHLPCompleteness.Size = new System.Drawing.Size(97, 13);
            this.lblHLPCompleteness.TabIndex = 75;
            this.lblHLPCompleteness.Text = "HLP Completeness";
            // 
            // txtArtefactsSize
            // 
            this.txtArtefactsSize.Location = new System.Drawing.Point(120, 272);
            this.txtArtefactsSize.Name = "txtArtefactsSize";
            this.txtArtefactsSize.ReadOnly = true;
            this.txtArtefactsSize.Size = new System.Drawing.Size(100, 20);
            this.txtArtefactsSize.TabIndex = 74;
            // 
            // lblArtefactsSize
            // 
            this.lblArtefactsSize.AutoSize = true;
            this.lblArtefactsSize.Location = new System.Drawing.Point(14, 275);
            this.lblArtefactsSize.Name = "lblArtefactsSize";
            this.lblArtefactsSize.Size = new System.Drawing.Size(72, 13);
            this.lblArtefactsSize.TabIndex = 73;
            this.lblArtefactsSize.Text = "Artefacts Size";
            // 
            // txtFingerprintSize
            // 
            this.txtFingerprintSize.Location = new System.Drawing.Point(120, 220);
            this.txtFingerprintSize.Name = "txtFingerprintSize";
            this.txtFingerprintSize.ReadOnly = true;
            this.txtFingerprintSize.Size = new System.Drawing.Size(100, 20);
            this.txtFingerprintSize.TabIndex = 72;
            // 
            // lblFingerprintSize
            // 
            this.lblFingerprintSize.AutoSize = true;
            this.lblFingerprintSize.Location = new System.Drawing.Point(14, 223);
            this.lblFingerprintSize.Name = "lblFingerprintSize";
            this.lblFingerprintSize.Size = new System.Drawing.Size(27, 13);
            this.lblFingerprintSize.TabIndex = 71;
            this.lblFingerprintSize.Text = "Size";
            // 
            // txtContrast
            // 
            this.txtContrast.Location = new System.Drawing.Point(120, 194);
            this.txtContrast.Name = "txtContrast";
            this.txtContrast.ReadOnly = true;
            this.txtContrast.Size = new System.Drawing.Size(100, 20);
            this.txtContrast.TabIndex = 70;
            // 
            // lblContrast
            // 
            this.lblContrast.AutoSize = true;
            this.lblContrast.Location = new System.Drawing.Point(14, 197);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(46, 13);
            this.lblContrast.TabIndex = 69;
            this.lblContrast.Text = "Contrast";
            // 
            // txtAutoCapturePhase
            // 
            this.txtAutoCapturePhase.Location = new System.Drawing.Point(120, 168);
            this.txtAutoCapturePhase.Name = "txtAutoCapturePhase";
            this.txtAutoCapturePhase.ReadOnly = true;
            this.txtAutoCapturePhase.Size = new System.Drawing.Size(100, 20);
            this.txtAutoCapturePhase.TabIndex = 68;
            // 
            // lblAutoCapturePhase
            // 
            this.lblAutoCapturePhase.AutoSize = true;
            this.lblAutoCapturePhase.Location = new System.Drawing.Point(14, 171);
            this.lblAutoCapturePhase.Name = "lblAutoCapturePhase";
            this.lblAutoCapturePhase.Size = new System.Drawing.Size(102, 13);
            this.lblAutoCapturePhase.TabIndex = 67;
            this.lblAutoCapturePhase.Text = "Auto-Capture Phase";
            // 
            // txtNominalFrameRate
            // 
            this.txtNominalFrameRate.Location = new System.Drawing.Point(120, 142);
            this.txtNominalFrameRate.Name = "txtNominalFrameRate";
            this.txtNominalFrameRate.ReadOnly = true;
            this.txtNominalFrameRate.Size = new System.Drawing.Size(100, 20);
            this.txtNominalFrameRate.TabIndex = 66;
            // 
            // lblNominalFrameRate
            // 
            this.lblNominalFrameRate.AutoSize = true;
            this.lblNominalFrameRate.Location = new System.Drawing.Point(14, 145);
            this.lblNominalFrameRate.Name = "lblNominalFrameRate";
            this.lblNominalFrameRate.Size = new System.Drawing.Size(103, 13);
            this.lblNominalFrameRate.TabIndex = 65;
            this.lblNominalFrameRate.Text = "Nominal Frame Rate";
            // 
            // txtCurrentFrameRate
            // 
            this.txtCurrentFrameRate.Location = new System.Drawing.Point(120, 116);
            this.txtCurrentFrameRate.Name = "txtCurrentFrameRate";
            this.txtCurrentFrameRate.ReadOnly = true;
            this.txtCurrentFrameRate.Size = new System.Drawing.Size(100, 20);
            this.txtCurrentFrameRate.TabIndex = 64;
            // 
            // lblCurrentFrameRate
            // 
            this.lblCurrentFrameRate.AutoSize = true;
            this.lblCurrentFrameRate.Location = new System.Drawing.Point(14, 119);
            this.lblCurrentFrameRate.Name = "lblCurrentFrameRate";
            this.lblCurrentFrameRate.Size = new System.Drawing.Size(99, 13);
            this.lblCurrentFrameRate.TabIndex = 63;
            this.lblCurrentFrameRate.Text = "Current Frame Rate";
            // 
            // txtImageSizeY
            // 
            this.txtImageSizeY.Location = new System.Drawing.Point(120, 90);
            this.txtImageSizeY.Name = "txtImageSizeY";
            this.txtImageSizeY.ReadOnly = true;
            this.txtImageSizeY.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeY.TabIndex = 62;
            // 
            // lblImageSizeY
            // 
            this.lblImageSizeY.AutoSize = true;
            this.lblImageSizeY.Location = new System.Drawing.Point(14, 93);
            this.lblImageSizeY.Name = "lblImageSizeY";
            this.lblImageSizeY.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeY.TabIndex = 61;
            this.lblImageSizeY.Text = "Image Size Y";
            // 
            // txtImageSizeX
            // 
            this.txtImageSizeX.Location = new System.Drawing.Point(120, 64);
            this.txtImageSizeX.Name = "txtImageSizeX";
            this.txtImageSizeX.ReadOnly = true;
            this.txtImageSizeX.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeX.TabIndex = 60;
            // 
            // lblImageSizeX
            // 
            this.lblImageSizeX.AutoSize = true;
            this.lblImageSizeX.Location = new System.Drawing.Point(14, 67);
            this.lblImageSizeX.Name = "lblImageSizeX";
            this.lblImageSizeX.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeX.TabIndex = 59;
            this.lblImageSizeX.Text = "Image Size X";
            // 
            // txtStopType
            // 
            this.txtStopType.Location = new System.Drawing.Point(120, 38);
            this.txtStopType.Name = "txtStopType";
            this.txtStopType.ReadOnly = true;
            this.txtStopType.Size = new System.Drawing.Size(100, 20);
            this.txtStopType.TabIndex = 58;
            // 
            // lblStopType
            // 
            this.lblStopType.AutoSize = true;
            this.lblStopType.Location = new System.Drawing.Point(14, 41);
            this.lblStopType.Name = "lblStopType";
            this.lblStopType.Size = new System.Drawing.Size(56, 13);
            this.lblStopType.TabIndex = 57;
            this.lblStopType.Text = "Stop Type";
            // 
            // txtImageResolution
            // 
            this.txtImageResolution.Location = new System.Drawing.Point(120, 13);
            this.txtImageResolution.Name = "txtImageResolution";
            this.txtImageResolution.ReadOnly = true;
            this.txtImageResolution.Size = new System.Drawing.Size(100, 20);
            this.txtImageResolution.TabIndex = 56;
            // 
            // lblImageResolution
            // 
            this.lblImageResolution.AutoSize = true;
            this.lblImageResolution.Location = new System.Drawing.Point(14, 16);
            this.lblImageResolution.Name = "lblImageResolution";
            this.lblImageResolution.Size = new System.Drawing.Size(89, 13);
            this.lblImageResolution.TabIndex = 55;
            this.lblImageResolution.Text = "Image Resolution";
            // 
            // AcquisitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 506);
            this.Controls.Add(this.btnAcceptImage);
            this.Controls.Add(this.ObjectNameTextBox);
            this.Controls.Add(this.grbAcquisitionOptions);
            this.Controls.Add(this.btnStartStop);
            this.Controls.Add(this.lsbDiagnosticMessage);
            this.Controls.Add(this.grbImageInfo);
            this.Controls.Add(this.pbAcquiredImage);
            this.Name = "AcquisitionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AcquisitionForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AcquisitionForm_FormClosing);
            this.grbAcquisitionOptions.ResumeLayout(false);
            this.grbAcquisitionOptions.PerformLayout();
            this.grbImageInfo.ResumeLayout(false);
            this.grbImageInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcquiredImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAcceptImage;
        private System.Windows.Forms.TextBox ObjectNameTextBox;
        private System.Windows.Forms.GroupBox grbAcquisitionOptions;
        private System.Windows.Forms.TextBox txtRollPreviewMode;
        private System.Windows.Forms.Label lblRollPreviewMode;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblFullResolutionPreviewAccepted;
        private System.Windows.Forms.Label lblAcquireFlatObjectOnRollAreaAccepted;
        private System.Windows.Forms.Label lblAutoCaptureAccepted;
        private System.Windows.Forms.Label lblAcquireFlatObjectOnRollArea;
        private System.Windows.Forms.Label lblFullResolutionInPreview;
        private System.Windows.Forms.Label lblAutoCapture;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStartStop;
        private System.Windows.Forms.ListBox lsbDiagnosticMessage;
        private System.Windows.Forms.GroupBox grbImageInfo;
        private System.Windows.Forms.PictureBox pbAcquiredImage;
        private System.Windows.Forms.TextBox txtAcquiredFrames;
        private System.Windows.Forms.Label lblAcquiredFrames;
        private System.Windows.Forms.TextBox txtLostFrames;
        private System.Windows.Forms.Label lblLostFrames;
        private System.Windows.Forms.TextBox txtHLPCompleteness;
        private System.Windows.Forms.Label lblHLPCompleteness;
        private System.Windows.Forms.TextBox txtArtefactsSize;
        private System.Windows.Forms.Label lblArtefactsSize;
        private System.Windows.Forms.TextBox txtFingerprintSize;
        private System.Windows.Forms.Label lblFingerprintSize;
        private System.Windows.Forms.TextBox txtContrast;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.TextBox txtAutoCapturePhase;
        private System.Windows.Forms.Label lblAutoCapturePhase;
        private System.Windows.Forms.TextBox txtNominalFrameRate;
        private System.Windows.Forms.Label lblNominalFrameRate;
        private System.Windows.Forms.TextBox txtCurrentFrameRate;
        private System.Windows.Forms.Label lblCurrentFrameRate;
        private System.Windows.Forms.TextBox txtImageSizeY;
        private System.Windows.Forms.Label lblImageSizeY;
        private System.Windows.Forms.TextBox txtImageSizeX;
        private System.Windows.Forms.Label lblImageSizeX;
        private System.Windows.Forms.TextBox txtStopType;
        private System.Windows.Forms.Label lblStopType;
        private System.Windows.Forms.TextBox txtImageResolution;
        private System.Windows.Forms.Label lblImageResolution;
    }
}
