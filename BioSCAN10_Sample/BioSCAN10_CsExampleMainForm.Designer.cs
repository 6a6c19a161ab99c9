namespace BioSCAN10_Sample
{
    partial class BioSCAN10_CsExampleMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BioSCAN10_CsExampleMainForm));
            this.grbDeviceSelection = new System.Windows.Forms.GroupBox();
            this.txtDeviceDllName = new System.Windows.Forms.TextBox();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.lblBioApiVersion = new System.Windows.Forms.Label();
            this.lblDeviceDllName = new System.Windows.Forms.Label();
            this.txtBioSCAN10Version = new System.Windows.Forms.TextBox();
            this.btnUpdateDeviceList = new System.Windows.Forms.Button();
            this.grbScannerInfo = new System.Windows.Forms.GroupBox();
            this.lblScannableObjectTypes = new System.Windows.Forms.Label();
            this.lsbScannableObjectTypes = new System.Windows.Forms.ListBox();
            this.grbDeviceFeatures = new System.Windows.Forms.GroupBox();
            this.grbGeneralFeatures = new System.Windows.Forms.GroupBox();
            this.lblImageRotation = new System.Windows.Forms.Label();
            this.lblImageRotationValue = new System.Windows.Forms.Label();
            this.lblMultipleUSBConnections = new System.Windows.Forms.Label();
            this.lblMultipleUSBConnectionsValue = new System.Windows.Forms.Label();
            this.lblAutoCaptureBlock = new System.Windows.Forms.Label();
            this.lblAutoCaptureBlockValue = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.grbOptionalExternalEquipment = new System.Windows.Forms.GroupBox();
            this.lblIndicatorLEDAvailable = new System.Windows.Forms.Label();
            this.lblLCDAvailableValue = new System.Windows.Forms.Label();
            this.lblIndicatorLEDAvailableValue = new System.Windows.Forms.Label();
            this.lblSoundAvailableValue = new System.Windows.Forms.Label();
            this.lblLCDAvailable = new System.Windows.Forms.Label();
            this.lblSoundAvailable = new System.Windows.Forms.Label();
            this.lblPedalAvailable = new System.Windows.Forms.Label();
            this.lblPedalAvailableValue = new System.Windows.Forms.Label();
            this.grbAvailableImageInfo = new System.Windows.Forms.GroupBox();
            this.lblFPSizeAvailable = new System.Windows.Forms.Label();
            this.lblFPSizeAvailableValue = new System.Windows.Forms.Label();
            this.lblHLPCompletenessAvailable = new System.Windows.Forms.Label();
            this.lblHLPCompletenessAvailableValue = new System.Windows.Forms.Label();
            this.lblFPContrastAvailable = new System.Windows.Forms.Label();
            this.lblFPContrastAvailableValue = new System.Windows.Forms.Label();
            this.grbScanOptions = new System.Windows.Forms.GroupBox();
            this.lblNoRollPreview = new System.Windows.Forms.Label();
            this.lblNoRollPreviewValue = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblAutoCapture = new System.Windows.Forms.Label();
            this.lblPedalRollPreviewStopValue = new System.Windows.Forms.Label();
            this.lblFullResolutionPreviewValue = new System.Windows.Forms.Label();
            this.lblPedalRollPreviewStop = new System.Windows.Forms.Label();
            this.lblFullResolutionPreview = new System.Windows.Forms.Label();
            this.lblFlatSingleFingerOnRollArea = new System.Windows.Forms.Label();
            this.lblFlatSingleFingerOnRollAreaValue = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblAutoCaptureValue = new System.Windows.Forms.Label();
            this.grbScanImageOption = new System.Windows.Forms.GroupBox();
            this.grbClipOptions = new System.Windows.Forms.GroupBox();
            this.txtClipRegionSizeY = new System.Windows.Forms.TextBox();
            this.lblClipRegionSizeY = new System.Windows.Forms.Label();
            this.txtClipRegionSizeX = new System.Windows.Forms.TextBox();
            this.lblClipRegionSizeX = new System.Windows.Forms.Label();
            this.chkClipEnable = new System.Windows.Forms.CheckBox();
            this.btnAcquireImage = new System.Windows.Forms.Button();
            this.grbImageScanOptions = new System.Windows.Forms.GroupBox();
            this.chkHighSpeed = new System.Windows.Forms.CheckBox();
            this.grbImageRotationOptions = new System.Windows.Forms.GroupBox();
            this.rdbRotation_270 = new System.Windows.Forms.RadioButton();
            this.rdbRotation_180 = new System.Windows.Forms.RadioButton();
            this.rdbRotation_90 = new System.Windows.Forms.RadioButton();
            this.rdbRotation_0 = new System.Windows.Forms.RadioButton();
            this.lblFrameRateLimits = new System.Windows.Forms.Label();
            this.grbRollObjectOptions = new System.Windows.Forms.GroupBox();
            this.chkNoRollPreview = new System.Windows.Forms.CheckBox();
            this.grbRollPreviewOptions = new System.Windows.Forms.GroupBox();
            this.rdbCenterRollPreviewStopMode = new System.Windows.Forms.RadioButton();
            this.rdbSideRollPreviewStopMode = new System.Windows.Forms.RadioButton();
            this.lblAutomaticRollPreviewTimeout = new System.Windows.Forms.Label();
            this.rdbPedalRollPreviewStopMode = new System.Windows.Forms.RadioButton();
            this.txtAutomaticRollPreviewTimeout = new System.Windows.Forms.TextBox();
            this.txtArtefactCleaningDepth = new System.Windows.Forms.TextBox();
            this.lblArtefactCleaningDepth = new System.Windows.Forms.Label();
            this.grbFlatObjectOptions = new System.Windows.Forms.GroupBox();
            this.txtSelectImageTimeout = new System.Windows.Forms.TextBox();
            this.lblSelectImageTimeout = new System.Windows.Forms.Label();
            this.chkFlatSingleFingerOnRollArea = new System.Windows.Forms.CheckBox();
            this.chkAutoCapture = new System.Windows.Forms.CheckBox();
            this.chkFullResolutionInPreview = new System.Windows.Forms.CheckBox();
            this.lblFrameRateSet = new System.Windows.Forms.Label();
            this.txtFrameRateSet = new System.Windows.Forms.TextBox();
            this.lsbObjectToScanImageSize = new System.Windows.Forms.ListBox();
            this.cmbObjectToScan = new System.Windows.Forms.ComboBox();
            this.lblObjectToScan = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSaveFileStrip = new System.Windows.Forms.ToolStripButton();
            this.btnCalibrateDeviceToolStrip = new System.Windows.Forms.ToolStripButton();
            this.grbScannedImageInfo = new System.Windows.Forms.GroupBox();
            this.txtArtefactsSize = new System.Windows.Forms.TextBox();
            this.lblArtefactsSize = new System.Windows.Forms.Label();
            this.txtFingerprintSize = new System.Windows.Forms.TextBox();
            this.lblFingerprintSize = new System.Windows.Forms.Label();
            this.txtContrast = new System.Windows.Forms.TextBox();
            this.lblContrast = new System.Windows.Forms.Label();
            this.txtImageSizeY = new System.Windows.Forms.TextBox();
            this.lblImageSizeY = new System.Windows.Forms.Label();
            this.txtImageSizeX = new System.Windows.Forms.TextBox();
            this.lblImageSizeX = new System.Windows.Forms.Label();
            this.pbAcquiredImage = new System.Windows.Forms.PictureBox();
            this.grbLcdGraphicDisplayOptions = new System.Windows.Forms.GroupBox();
            this.pnlStopScreenAfterAcquisition = new System.Windows.Forms.Panel();
            this.chkStopScreenAfterAcquisition = new System.Windows.Forms.CheckBox();
            this.pnlCustomizedCompleteness = new System.Windows.Forms.Panel();
            this.lblCompletenessLimit = new System.Windows.Forms.Label();
            this.chkShowCustomizedCompleteness = new System.Windows.Forms.CheckBox();
            this.txtCompletenessLimit = new System.Windows.Forms.TextBox();
            this.pnlCustomizedContrast = new System.Windows.Forms.Panel();
            this.chkShowCustomizedContrast = new System.Windows.Forms.CheckBox();
            this.lblContrastLimit = new System.Windows.Forms.Label();
            this.txtContrastLimit = new System.Windows.Forms.TextBox();
            this.grbDeviceSelection.SuspendLayout();
            this.grbScannerInfo.SuspendLayout();
            this.grbDeviceFeatures.SuspendLayout();
            this.grbGeneralFeatures.SuspendLayout();
            this.grbOptionalExternalEquipment.SuspendLayout();
            this.grbAvailableImageInfo.SuspendLayout();
            this.grbScanOptions.SuspendLayout();
            this.grbScanImageOption.SuspendLayout();
            this.grbClipOptions.SuspendLayout();
            this.grbImageScanOptions.SuspendLayout();
            this.grbImageRotationOptions.SuspendLayout();
            this.grbRollObjectOptions.SuspendLayout();
            this.grbRollPreviewOptions.SuspendLayout();
            this.grbFlatObjectOptions.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.grbScannedImageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcquiredImage)).BeginInit();
            this.grbLcdGraphicDisplayOptions.SuspendLayout();
            this.pnlStopScreenAfterAcquisition.SuspendLayout();
            this.pnlCustomizedCompleteness.SuspendLayout();
            this.pnlCustomizedContrast.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDeviceSelection
            // 
            this.grbDeviceSelection.Controls.Add(this.txtDeviceDllName);
            this.grbDeviceSelection.Controls.Add(this.cmbDeviceType);
            this.grbDeviceSelection.Controls.Add(this.lblBioApiVersion);
            this.grbDeviceSelection.Controls.Add(this.lblDeviceDllName);
            this.grbDeviceSelection.Controls.Add(this.txtBioSCAN10Version);
            this.grbDeviceSelection.Controls.Add(this.btnUpdateDeviceList);
            this.grbDeviceSelection.Location = new System.Drawing.Point(2, 22);
            this.grbDeviceSelection.Name = "grbDeviceSelection";
            this.grbDeviceSelection.Size = new System.Drawing.Size(378, 115);
            this.grbDeviceSelection.TabIndex = 26;
            this.grbDeviceSelection.TabStop = false;
            this.grbDeviceSelection.Text = "Device Selection";
            // 
            // txtDeviceDllName
            // 
            this.txtDeviceDllName.Location = new System.Drawing.Point(105, 84);
            this.txtDeviceDllName.Name = "txtDeviceDllName";
            this.txtDeviceDllName.ReadOnly = true;
            this.txtDeviceDllName.Size = new System.Drawing.Size(166, 20);
            this.txtDeviceDllName.TabIndex = 13;
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(6, 24);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(265, 24);
            this.cmbDeviceType.TabIndex = 15;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // lblBioApiVersion
            // 
            this.lblBioApiVersion.AutoSize = true;
            this.lblBioApiVersion.Location = new System.Drawing.Point(6, 65);
            this.lblBioApiVersion.Name = "lblBioApiVersion";
            this.lblBioApiVersion.Size = new System.Drawing.Size(80, 13);
            this.lblBioApiVersion.TabIndex = 10;
            this.lblBioApiVersion.Text = "BIOAPI Version";
            // 
            // lblDeviceDllName
            // 
            this.lblDeviceDllName.AutoSize = true;
            this.lblDeviceDllName.Location = new System.Drawing.Point(6, 87);
            this.lblDeviceDllName.Name = "lblDeviceDllName";
            this.lblDeviceDllName.Size = new System.Drawing.Size(87, 13);
            this.lblDeviceDllName.TabIndex = 12;
            this.lblDeviceDllName.Text = "Device Dll Name";
            // 
            // txtBioSCAN10Version
            // 
            this.txtBioSCAN10Version.Location = new System.Drawing.Point(105, 62);
            this.txtBioSCAN10Version.Name = "txtBioSCAN10Version";
            this.txtBioSCAN10Version.ReadOnly = true;
            this.txtBioSCAN10Version.Size = new System.Drawing.Size(74, 20);
            this.txtBioSCAN10Version.TabIndex = 11;
            // 
            // btnUpdateDeviceList
            // 
            this.btnUpdateDeviceList.BackColor = System.Drawing.Color.White;
            this.btnUpdateDeviceList.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateDeviceList.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnUpdateDeviceList.Location = new System.Drawing.Point(277, 24);
            this.btnUpdateDeviceList.Name = "btnUpdateDeviceList";
            this.btnUpdateDeviceList.Size = new System.Drawing.Size(95, 80);
            this.btnUpdateDeviceList.TabIndex = 17;
            this.btnUpdateDeviceList.Text = "&Refresh List";
            this.btnUpdateDeviceList.UseVisualStyleBackColor = false;
            this.btnUpdateDeviceList.Click += new System.EventHandler(this.btnUpdateDeviceList_Click);
            // 
            // grbScannerInfo
            // 
            this.grbScannerInfo.Controls.Add(this.lblScannableObjectTypes);
            this.grbScannerInfo.Controls.Add(this.lsbScannableObjectTypes);
            this.grbScannerInfo.Controls.Add(this.grbDeviceFeatures);
            this.grbScannerInfo.Location = new System.Drawing.Point(2, 145);
            this.grbScannerInfo.Name = "grbScannerInfo";
            this.grbScannerInfo.Size = new System.Drawing.Size(378, 476);
            this.grbScannerInfo.TabIndex = 27;
            this.grbScannerInfo.TabStop = false;
            this.grbScannerInfo.Text = "Scanner Info";
            // 
            // lblScannableObjectTypes
            // 
            this.lblScannableObjectTypes.AutoSize = true;
            this.lblScannableObjectTypes.Location = new System.Drawing.Point(3, 346);
            this.lblScannableObjectTypes.Name = "lblScannableObjectTypes";
            this.lblScannableObjectTypes.Size = new System.Drawing.Size(124, 13);
            this.lblScannableObjectTypes.TabIndex = 7;
            this.lblScannableObjectTypes.Text = "Scannable Object Types";
            // 
            // lsbScannableObjectTypes
            // 
            this.lsbScannableObjectTypes.BackColor = System.Drawing.SystemColors.Control;
            this.lsbScannableObjectTypes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lsbScannableObjectTypes.FormattingEnabled = true;
            this.lsbScannableObjectTypes.Location = new System.Drawing.Point(4, 362);
            this.lsbScannableObjectTypes.Name = "lsbScannableObjectTypes";
            this.lsbScannableObjectTypes.Size = new System.Drawing.Size(367, 108);
            this.lsbScannableObjectTypes.TabIndex = 6;
            // 
            // grbDeviceFeatures
            // 
            this.grbDeviceFeatures.Controls.Add(this.grbGeneralFeatures);
            this.grbDeviceFeatures.Controls.Add(this.grbOptionalExternalEquipment);
            this.grbDeviceFeatures.Controls.Add(this.grbAvailableImageInfo);
            this.grbDeviceFeatures.Controls.Add(this.grbScanOptions);
            this.grbDeviceFeatures.Location = new System.Drawing.Point(6, 19);
            this.grbDeviceFeatures.Name = "grbDeviceFeatures";
            this.grbDeviceFeatures.Size = new System.Drawing.Size(365, 324);
            this.grbDeviceFeatures.TabIndex = 20;
            this.grbDeviceFeatures.TabStop = false;
            this.grbDeviceFeatures.Text = "Device Features";
            // 
            // grbGeneralFeatures
            // 
            this.grbGeneralFeatures.Controls.Add(this.lblImageRotation);
            this.grbGeneralFeatures.Controls.Add(this.lblImageRotationValue);
            this.grbGeneralFeatures.Controls.Add(this.lblMultipleUSBConnections);
            this.grbGeneralFeatures.Controls.Add(this.lblMultipleUSBConnectionsValue);
            this.grbGeneralFeatures.Controls.Add(this.lblAutoCaptureBlock);
            this.grbGeneralFeatures.Controls.Add(this.lblAutoCaptureBlockValue);
            this.grbGeneralFeatures.Controls.Add(this.lblResolution);
            this.grbGeneralFeatures.Location = new System.Drawing.Point(8, 19);
            this.grbGeneralFeatures.Name = "grbGeneralFeatures";
            this.grbGeneralFeatures.Size = new System.Drawing.Size(348, 73);
            this.grbGeneralFeatures.TabIndex = 22;
            this.grbGeneralFeatures.TabStop = false;
            this.grbGeneralFeatures.Text = "General Features";
            // 
            // lblImageRotation
            // 
            this.lblImageRotation.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblImageRotation.Location = new System.Drawing.Point(177, 46);
            this.lblImageRotation.Name = "lblImageRotation";
            this.lblImageRotation.Size = new System.Drawing.Size(153, 14);
            this.lblImageRotation.TabIndex = 7;
            this.lblImageRotation.Text = "Image Rotation";
            // 
            // lblImageRotationValue
            // 
            this.lblImageRotationValue.BackColor = System.Drawing.Color.Red;
            this.lblImageRotationValue.Location = new System.Drawing.Point(330, 46);
            this.lblImageRotationValue.Name = "lblImageRotationValue";
            this.lblImageRotationValue.Size = new System.Drawing.Size(11, 14);
            this.lblImageRotationValue.TabIndex = 8;
            // 
            // lblMultipleUSBConnections
            // 
            this.lblMultipleUSBConnections.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblMultipleUSBConnections.Location = new System.Drawing.Point(6, 19);
            this.lblMultipleUSBConnections.Name = "lblMultipleUSBConnections";
            this.lblMultipleUSBConnections.Size = new System.Drawing.Size(153, 14);
            this.lblMultipleUSBConnections.TabIndex = 0;
            this.lblMultipleUSBConnections.Text = "Multiple USB Connections";
            // 
            // lblMultipleUSBConnectionsValue
            // 
            this.lblMultipleUSBConnectionsValue.BackColor = System.Drawing.Color.Red;
            this.lblMultipleUSBConnectionsValue.Location = new System.Drawing.Point(159, 19);
            this.lblMultipleUSBConnectionsValue.Name = "lblMultipleUSBConnectionsValue";
            this.lblMultipleUSBConnectionsValue.Size = new System.Drawing.Size(11, 14);
            this.lblMultipleUSBConnectionsValue.TabIndex = 1;
            // 
            // lblAutoCaptureBlock
            // 
            this.lblAutoCaptureBlock.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblAutoCaptureBlock.Location = new System.Drawing.Point(177, 19);
            this.lblAutoCaptureBlock.Name = "lblAutoCaptureBlock";
            this.lblAutoCaptureBlock.Size = new System.Drawing.Size(153, 14);
            this.lblAutoCaptureBlock.TabIndex = 4;
            this.lblAutoCaptureBlock.Text = "Auto-Capture Blocking";
            // 
            // lblAutoCaptureBlockValue
            // 
            this.lblAutoCaptureBlockValue.BackColor = System.Drawing.Color.Red;
            this.lblAutoCaptureBlockValue.Location = new System.Drawing.Point(330, 19);
            this.lblAutoCaptureBlockValue.Name = "lblAutoCaptureBlockValue";
            this.lblAutoCaptureBlockValue.Size = new System.Drawing.Size(11, 14);
            this.lblAutoCaptureBlockValue.TabIndex = 5;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblResolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.Location = new System.Drawing.Point(6, 46);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(164, 14);
            this.lblResolution.TabIndex = 6;
            this.lblResolution.Text = "Image Resolution:";
            this.lblResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbOptionalExternalEquipment
            // 
            this.grbOptionalExternalEquipment.Controls.Add(this.lblIndicatorLEDAvailable);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblLCDAvailableValue);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblIndicatorLEDAvailableValue);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblSoundAvailableValue);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblLCDAvailable);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblSoundAvailable);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblPedalAvailable);
            this.grbOptionalExternalEquipment.Controls.Add(this.lblPedalAvailableValue);
            this.grbOptionalExternalEquipment.Location = new System.Drawing.Point(7, 256);
            this.grbOptionalExternalEquipment.Name = "grbOptionalExternalEquipment";
            this.grbOptionalExternalEquipment.Size = new System.Drawing.Size(349, 56);
            this.grbOptionalExternalEquipment.TabIndex = 21;
            this.grbOptionalExternalEquipment.TabStop = false;
            this.grbOptionalExternalEquipment.Text = "Optional External Equipment";
            // 
            // lblIndicatorLEDAvailable
            // 
            this.lblIndicatorLEDAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblIndicatorLEDAvailable.Location = new System.Drawing.Point(6, 39);
            this.lblIndicatorLEDAvailable.Name = "lblIndicatorLEDAvailable";
            this.lblIndicatorLEDAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblIndicatorLEDAvailable.TabIndex = 18;
            this.lblIndicatorLEDAvailable.Text = "Indicator LEDs";
            // 
            // lblLCDAvailableValue
            // 
            this.lblLCDAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblLCDAvailableValue.Location = new System.Drawing.Point(329, 39);
            this.lblLCDAvailableValue.Name = "lblLCDAvailableValue";
            this.lblLCDAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblLCDAvailableValue.TabIndex = 21;
            // 
            // lblIndicatorLEDAvailableValue
            // 
            this.lblIndicatorLEDAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblIndicatorLEDAvailableValue.Location = new System.Drawing.Point(159, 39);
            this.lblIndicatorLEDAvailableValue.Name = "lblIndicatorLEDAvailableValue";
            this.lblIndicatorLEDAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblIndicatorLEDAvailableValue.TabIndex = 19;
            // 
            // lblSoundAvailableValue
            // 
            this.lblSoundAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblSoundAvailableValue.Location = new System.Drawing.Point(329, 18);
            this.lblSoundAvailableValue.Name = "lblSoundAvailableValue";
            this.lblSoundAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblSoundAvailableValue.TabIndex = 17;
            // 
            // lblLCDAvailable
            // 
            this.lblLCDAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblLCDAvailable.Location = new System.Drawing.Point(176, 39);
            this.lblLCDAvailable.Name = "lblLCDAvailable";
            this.lblLCDAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblLCDAvailable.TabIndex = 20;
            this.lblLCDAvailable.Text = "Graphic LCD Display";
            // 
            // lblSoundAvailable
            // 
            this.lblSoundAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblSoundAvailable.Location = new System.Drawing.Point(176, 18);
            this.lblSoundAvailable.Name = "lblSoundAvailable";
            this.lblSoundAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblSoundAvailable.TabIndex = 16;
            this.lblSoundAvailable.Text = "Sound";
            // 
            // lblPedalAvailable
            // 
            this.lblPedalAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblPedalAvailable.Location = new System.Drawing.Point(6, 18);
            this.lblPedalAvailable.Name = "lblPedalAvailable";
            this.lblPedalAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblPedalAvailable.TabIndex = 14;
            this.lblPedalAvailable.Text = "Pedal";
            // 
            // lblPedalAvailableValue
            // 
            this.lblPedalAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblPedalAvailableValue.Location = new System.Drawing.Point(159, 18);
            this.lblPedalAvailableValue.Name = "lblPedalAvailableValue";
            this.lblPedalAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblPedalAvailableValue.TabIndex = 15;
            // 
            // grbAvailableImageInfo
            // 
            this.grbAvailableImageInfo.Controls.Add(this.lblFPSizeAvailable);
            this.grbAvailableImageInfo.Controls.Add(this.lblFPSizeAvailableValue);
            this.grbAvailableImageInfo.Controls.Add(this.lblHLPCompletenessAvailable);
            this.grbAvailableImageInfo.Controls.Add(this.lblHLPCompletenessAvailableValue);
            this.grbAvailableImageInfo.Controls.Add(this.lblFPContrastAvailable);
            this.grbAvailableImageInfo.Controls.Add(this.lblFPContrastAvailableValue);
            this.grbAvailableImageInfo.Location = new System.Drawing.Point(8, 194);
            this.grbAvailableImageInfo.Name = "grbAvailableImageInfo";
            this.grbAvailableImageInfo.Size = new System.Drawing.Size(348, 56);
            this.grbAvailableImageInfo.TabIndex = 21;
            this.grbAvailableImageInfo.TabStop = false;
            this.grbAvailableImageInfo.Text = "Available Image Info";
            // 
            // lblFPSizeAvailable
            // 
            this.lblFPSizeAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblFPSizeAvailable.Location = new System.Drawing.Point(6, 19);
            this.lblFPSizeAvailable.Name = "lblFPSizeAvailable";
            this.lblFPSizeAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblFPSizeAvailable.TabIndex = 8;
            this.lblFPSizeAvailable.Text = "Fingerprint Size Available";
            // 
            // lblFPSizeAvailableValue
            // 
            this.lblFPSizeAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblFPSizeAvailableValue.Location = new System.Drawing.Point(159, 19);
            this.lblFPSizeAvailableValue.Name = "lblFPSizeAvailableValue";
            this.lblFPSizeAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblFPSizeAvailableValue.TabIndex = 9;
            // 
            // lblHLPCompletenessAvailable
            // 
            this.lblHLPCompletenessAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblHLPCompletenessAvailable.Location = new System.Drawing.Point(6, 39);
            this.lblHLPCompletenessAvailable.Name = "lblHLPCompletenessAvailable";
            this.lblHLPCompletenessAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblHLPCompletenessAvailable.TabIndex = 12;
            this.lblHLPCompletenessAvailable.Text = "Half Lower Palm Completeness";
            // 
            // lblHLPCompletenessAvailableValue
            // 
            this.lblHLPCompletenessAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblHLPCompletenessAvailableValue.Location = new System.Drawing.Point(159, 39);
            this.lblHLPCompletenessAvailableValue.Name = "lblHLPCompletenessAvailableValue";
            this.lblHLPCompletenessAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblHLPCompletenessAvailableValue.TabIndex = 13;
            // 
            // lblFPContrastAvailable
            // 
            this.lblFPContrastAvailable.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblFPContrastAvailable.Location = new System.Drawing.Point(176, 19);
            this.lblFPContrastAvailable.Name = "lblFPContrastAvailable";
            this.lblFPContrastAvailable.Size = new System.Drawing.Size(153, 14);
            this.lblFPContrastAvailable.TabIndex = 10;
            this.lblFPContrastAvailable.Text = "Fingerprint Contrast Available";
            // 
            // lblFPContrastAvailableValue
            // 
            this.lblFPContrastAvailableValue.BackColor = System.Drawing.Color.Red;
            this.lblFPContrastAvailableValue.Location = new System.Drawing.Point(329, 19);
            this.lblFPContrastAvailableValue.Name = "lblFPContrastAvailableValue";
            this.lblFPContrastAvailableValue.Size = new System.Drawing.Size(11, 14);
            this.lblFPContrastAvailableValue.TabIndex = 11;
            // 
            // grbScanOptions
            // 
            this.grbScanOptions.Controls.Add(this.lblNoRollPreview);
            this.grbScanOptions.Controls.Add(this.lblNoRollPreviewValue);
            this.grbScanOptions.Controls.Add(this.label25);
            this.grbScanOptions.Controls.Add(this.lblAutoCapture);
            this.grbScanOptions.Controls.Add(this.lblPedalRollPreviewStopValue);
            this.grbScanOptions.Controls.Add(this.lblFullResolutionPreviewValue);
            this.grbScanOptions.Controls.Add(this.lblPedalRollPreviewStop);
            this.grbScanOptions.Controls.Add(this.lblFullResolutionPreview);
            this.grbScanOptions.Controls.Add(this.lblFlatSingleFingerOnRollArea);
            this.grbScanOptions.Controls.Add(this.lblFlatSingleFingerOnRollAreaValue);
            this.grbScanOptions.Controls.Add(this.label22);
            this.grbScanOptions.Controls.Add(this.lblAutoCaptureValue);
            this.grbScanOptions.Location = new System.Drawing.Point(8, 98);
            this.grbScanOptions.Name = "grbScanOptions";
            this.grbScanOptions.Size = new System.Drawing.Size(348, 88);
            this.grbScanOptions.TabIndex = 21;
            this.grbScanOptions.TabStop = false;
            this.grbScanOptions.Text = "Scan Options";
            // 
            // lblNoRollPreview
            // 
            this.lblNoRollPreview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblNoRollPreview.Location = new System.Drawing.Point(6, 61);
            this.lblNoRollPreview.Name = "lblNoRollPreview";
            this.lblNoRollPreview.Size = new System.Drawing.Size(153, 14);
            this.lblNoRollPreview.TabIndex = 33;
            this.lblNoRollPreview.Text = "No Roll Preview";
            // 
            // lblNoRollPreviewValue
            // 
            this.lblNoRollPreviewValue.BackColor = System.Drawing.Color.Red;
            this.lblNoRollPreviewValue.Location = new System.Drawing.Point(159, 61);
            this.lblNoRollPreviewValue.Name = "lblNoRollPreviewValue";
            this.lblNoRollPreviewValue.Size = new System.Drawing.Size(11, 14);
            this.lblNoRollPreviewValue.TabIndex = 34;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label25.Location = new System.Drawing.Point(6, 61);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(153, 14);
            this.label25.TabIndex = 32;
            this.label25.Text = "Flat Objects Auto-Capture";
            // 
            // lblAutoCapture
            // 
            this.lblAutoCapture.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblAutoCapture.Location = new System.Drawing.Point(5, 18);
            this.lblAutoCapture.Name = "lblAutoCapture";
            this.lblAutoCapture.Size = new System.Drawing.Size(153, 14);
            this.lblAutoCapture.TabIndex = 28;
            this.lblAutoCapture.Text = "Flat Object Auto-Capture";
            // 
            // lblPedalRollPreviewStopValue
            // 
            this.lblPedalRollPreviewStopValue.BackColor = System.Drawing.Color.Red;
            this.lblPedalRollPreviewStopValue.Location = new System.Drawing.Point(329, 39);
            this.lblPedalRollPreviewStopValue.Name = "lblPedalRollPreviewStopValue";
            this.lblPedalRollPreviewStopValue.Size = new System.Drawing.Size(11, 14);
            this.lblPedalRollPreviewStopValue.TabIndex = 27;
            // 
            // lblFullResolutionPreviewValue
            // 
            this.lblFullResolutionPreviewValue.BackColor = System.Drawing.Color.Red;
            this.lblFullResolutionPreviewValue.Location = new System.Drawing.Point(329, 18);
            this.lblFullResolutionPreviewValue.Name = "lblFullResolutionPreviewValue";
            this.lblFullResolutionPreviewValue.Size = new System.Drawing.Size(11, 14);
            this.lblFullResolutionPreviewValue.TabIndex = 25;
            // 
            // lblPedalRollPreviewStop
            // 
            this.lblPedalRollPreviewStop.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblPedalRollPreviewStop.Location = new System.Drawing.Point(176, 39);
            this.lblPedalRollPreviewStop.Name = "lblPedalRollPreviewStop";
            this.lblPedalRollPreviewStop.Size = new System.Drawing.Size(153, 14);
            this.lblPedalRollPreviewStop.TabIndex = 26;
            this.lblPedalRollPreviewStop.Text = "Manual Roll Preview Stop";
            // 
            // lblFullResolutionPreview
            // 
            this.lblFullResolutionPreview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblFullResolutionPreview.Location = new System.Drawing.Point(176, 18);
            this.lblFullResolutionPreview.Name = "lblFullResolutionPreview";
            this.lblFullResolutionPreview.Size = new System.Drawing.Size(153, 14);
            this.lblFullResolutionPreview.TabIndex = 24;
            this.lblFullResolutionPreview.Text = "Full Resolution in Preview";
            // 
            // lblFlatSingleFingerOnRollArea
            // 
            this.lblFlatSingleFingerOnRollArea.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblFlatSingleFingerOnRollArea.Location = new System.Drawing.Point(6, 39);
            this.lblFlatSingleFingerOnRollArea.Name = "lblFlatSingleFingerOnRollArea";
            this.lblFlatSingleFingerOnRollArea.Size = new System.Drawing.Size(153, 14);
            this.lblFlatSingleFingerOnRollArea.TabIndex = 22;
            this.lblFlatSingleFingerOnRollArea.Text = "Flat Single Finger on Roll area";
            // 
            // lblFlatSingleFingerOnRollAreaValue
            // 
            this.lblFlatSingleFingerOnRollAreaValue.BackColor = System.Drawing.Color.Red;
            this.lblFlatSingleFingerOnRollAreaValue.Location = new System.Drawing.Point(159, 39);
            this.lblFlatSingleFingerOnRollAreaValue.Name = "lblFlatSingleFingerOnRollAreaValue";
            this.lblFlatSingleFingerOnRollAreaValue.Size = new System.Drawing.Size(11, 14);
            this.lblFlatSingleFingerOnRollAreaValue.TabIndex = 23;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label22.Location = new System.Drawing.Point(6, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(153, 14);
            this.label22.TabIndex = 2;
            this.label22.Text = "Flat Objects Auto-Capture";
            // 
            // lblAutoCaptureValue
            // 
            this.lblAutoCaptureValue.BackColor = System.Drawing.Color.Red;
            this.lblAutoCaptureValue.Location = new System.Drawing.Point(159, 18);
            this.lblAutoCaptureValue.Name = "lblAutoCaptureValue";
            this.lblAutoCaptureValue.Size = new System.Drawing.Size(11, 14);
            this.lblAutoCaptureValue.TabIndex = 3;
            // 
            // grbScanImageOption
            // 
            this.grbScanImageOption.Controls.Add(this.grbClipOptions);
            this.grbScanImageOption.Controls.Add(this.btnAcquireImage);
            this.grbScanImageOption.Controls.Add(this.grbImageScanOptions);
            this.grbScanImageOption.Controls.Add(this.lsbObjectToScanImageSize);
            this.grbScanImageOption.Controls.Add(this.cmbObjectToScan);
            this.grbScanImageOption.Controls.Add(this.lblObjectToScan);
            this.grbScanImageOption.Location = new System.Drawing.Point(386, 22);
            this.grbScanImageOption.Name = "grbScanImageOption";
            this.grbScanImageOption.Size = new System.Drawing.Size(336, 599);
            this.grbScanImageOption.TabIndex = 28;
            this.grbScanImageOption.TabStop = false;
            this.grbScanImageOption.Text = "Scan Image Options";
            // 
            // grbClipOptions
            // 
            this.grbClipOptions.Controls.Add(this.txtClipRegionSizeY);
            this.grbClipOptions.Controls.Add(this.lblClipRegionSizeY);
            this.grbClipOptions.Controls.Add(this.txtClipRegionSizeX);
            this.grbClipOptions.Controls.Add(this.lblClipRegionSizeX);
            this.grbClipOptions.Controls.Add(this.chkClipEnable);
            this.grbClipOptions.Location = new System.Drawing.Point(8, 512);
            this.grbClipOptions.Name = "grbClipOptions";
            this.grbClipOptions.Size = new System.Drawing.Size(319, 70);
            this.grbClipOptions.TabIndex = 0;
            this.grbClipOptions.TabStop = false;
            this.grbClipOptions.Text = "Clip Options";
            // 
            // txtClipRegionSizeY
            // 
            this.txtClipRegionSizeY.Location = new System.Drawing.Point(146, 39);
            this.txtClipRegionSizeY.Name = "txtClipRegionSizeY";
            this.txtClipRegionSizeY.Size = new System.Drawing.Size(100, 20);
            this.txtClipRegionSizeY.TabIndex = 4;
            this.txtClipRegionSizeY.Leave += new System.EventHandler(this.txtClipRegionSizeY_Leave);
            // 
            // lblClipRegionSizeY
            // 
            this.lblClipRegionSizeY.AutoSize = true;
            this.lblClipRegionSizeY.Location = new System.Drawing.Point(103, 42);
            this.lblClipRegionSizeY.Name = "lblClipRegionSizeY";
            this.lblClipRegionSizeY.Size = new System.Drawing.Size(37, 13);
            this.lblClipRegionSizeY.TabIndex = 3;
            this.lblClipRegionSizeY.Text = "Size Y";
            // 
            // txtClipRegionSizeX
            // 
            this.txtClipRegionSizeX.Location = new System.Drawing.Point(146, 13);
            this.txtClipRegionSizeX.Name = "txtClipRegionSizeX";
            this.txtClipRegionSizeX.Size = new System.Drawing.Size(100, 20);
            this.txtClipRegionSizeX.TabIndex = 2;
            this.txtClipRegionSizeX.Leave += new System.EventHandler(this.txtClipRegionSizeX_Leave);
            // 
            // lblClipRegionSizeX
            // 
            this.lblClipRegionSizeX.AutoSize = true;
            this.lblClipRegionSizeX.Location = new System.Drawing.Point(103, 16);
            this.lblClipRegionSizeX.Name = "lblClipRegionSizeX";
            this.lblClipRegionSizeX.Size = new System.Drawing.Size(37, 13);
            this.lblClipRegionSizeX.TabIndex = 1;
            this.lblClipRegionSizeX.Text = "Size X";
            // 
            // chkClipEnable
            // 
            this.chkClipEnable.AutoSize = true;
            this.chkClipEnable.Location = new System.Drawing.Point(9, 29);
            this.chkClipEnable.Name = "chkClipEnable";
            this.chkClipEnable.Size = new System.Drawing.Size(79, 17);
            this.chkClipEnable.TabIndex = 0;
            this.chkClipEnable.Text = "Clip Enable";
            this.chkClipEnable.UseVisualStyleBackColor = true;
            this.chkClipEnable.CheckedChanged += new System.EventHandler(this.chkClipEnable_CheckedChanged);
            // 
            // btnAcquireImage
            // 
            this.btnAcquireImage.Location = new System.Drawing.Point(214, 37);
            this.btnAcquireImage.Name = "btnAcquireImage";
            this.btnAcquireImage.Size = new System.Drawing.Size(116, 21);
            this.btnAcquireImage.TabIndex = 2;
            this.btnAcquireImage.Text = "ACQUIRE IMAGE";
            this.btnAcquireImage.UseVisualStyleBackColor = true;
            this.btnAcquireImage.Click += new System.EventHandler(this.btnAcquireImage_Click);
            // 
            // grbImageScanOptions
            // 
            this.grbImageScanOptions.Controls.Add(this.chkHighSpeed);
            this.grbImageScanOptions.Controls.Add(this.grbImageRotationOptions);
            this.grbImageScanOptions.Controls.Add(this.lblFrameRateLimits);
            this.grbImageScanOptions.Controls.Add(this.grbRollObjectOptions);
            this.grbImageScanOptions.Controls.Add(this.grbFlatObjectOptions);
            this.grbImageScanOptions.Controls.Add(this.chkFullResolutionInPreview);
            this.grbImageScanOptions.Controls.Add(this.lblFrameRateSet);
            this.grbImageScanOptions.Controls.Add(this.txtFrameRateSet);
            this.grbImageScanOptions.Location = new System.Drawing.Point(8, 115);
            this.grbImageScanOptions.Name = "grbImageScanOptions";
            this.grbImageScanOptions.Size = new System.Drawing.Size(319, 391);
            this.grbImageScanOptions.TabIndex = 4;
            this.grbImageScanOptions.TabStop = false;
            this.grbImageScanOptions.Text = "Scan Options";
            // 
            // chkHighSpeed
            // 
            this.chkHighSpeed.AutoSize = true;
            this.chkHighSpeed.Location = new System.Drawing.Point(182, 19);
            this.chkHighSpeed.Name = "chkHighSpeed";
            this.chkHighSpeed.Size = new System.Drawing.Size(120, 17);
            this.chkHighSpeed.TabIndex = 31;
            this.chkHighSpeed.Text = "HighSpeed Preview";
            this.chkHighSpeed.UseVisualStyleBackColor = true;
            // 
            // grbImageRotationOptions
            // 
            this.grbImageRotationOptions.Controls.Add(this.rdbRotation_270);
            this.grbImageRotationOptions.Controls.Add(this.rdbRotation_180);
            this.grbImageRotationOptions.Controls.Add(this.rdbRotation_90);
            this.grbImageRotationOptions.Controls.Add(this.rdbRotation_0);
            this.grbImageRotationOptions.Location = new System.Drawing.Point(10, 331);
            this.grbImageRotationOptions.Name = "grbImageRotationOptions";
            this.grbImageRotationOptions.Size = new System.Drawing.Size(300, 51);
            this.grbImageRotationOptions.TabIndex = 30;
            this.grbImageRotationOptions.TabStop = false;
            this.grbImageRotationOptions.Text = "Image Rotation Options";
            // 
            // rdbRotation_270
            // 
            this.rdbRotation_270.AutoSize = true;
            this.rdbRotation_270.Location = new System.Drawing.Point(245, 22);
            this.rdbRotation_270.Name = "rdbRotation_270";
            this.rdbRotation_270.Size = new System.Drawing.Size(40, 17);
            this.rdbRotation_270.TabIndex = 4;
            this.rdbRotation_270.TabStop = true;
            this.rdbRotation_270.Text = "-90";
            this.rdbRotation_270.UseVisualStyleBackColor = true;
            this.rdbRotation_270.CheckedChanged += new System.EventHandler(this.rdbRotation_270_CheckedChanged);
            // 
            // rdbRotation_180
            // 
            this.rdbRotation_180.AutoSize = true;
            this.rdbRotation_180.Location = new System.Drawing.Point(172, 22);
            this.rdbRotation_180.Name = "rdbRotation_180";
            this.rdbRotation_180.Size = new System.Drawing.Size(43, 17);
            this.rdbRotation_180.TabIndex = 3;
            this.rdbRotation_180.TabStop = true;
            this.rdbRotation_180.Text = "180";
            this.rdbRotation_180.UseVisualStyleBackColor = true;
            this.rdbRotation_180.CheckedChanged += new System.EventHandler(this.rdbRotation_180_CheckedChanged);
            // 
            // rdbRotation_90
            // 
            this.rdbRotation_90.AutoSize = true;
            this.rdbRotation_90.Location = new System.Drawing.Point(99, 22);
            this.rdbRotation_90.Name = "rdbRotation_90";
            this.rdbRotation_90.Size = new System.Drawing.Size(37, 17);
            this.rdbRotation_90.TabIndex = 2;
            this.rdbRotation_90.TabStop = true;
            this.rdbRotation_90.Text = "90";
            this.rdbRotation_90.UseVisualStyleBackColor = true;
            this.rdbRotation_90.CheckedChanged += new System.EventHandler(this.rdbRotation_90_CheckedChanged);
            // 
            // rdbRotation_0
            // 
            this.rdbRotation_0.AutoSize = true;
            this.rdbRotation_0.Location = new System.Drawing.Point(19, 22);
            this.rdbRotation_0.Name = "rdbRotation_0";
            this.rdbRotation_0.Size = new System.Drawing.Size(31, 17);
            this.rdbRotation_0.TabIndex = 1;
            this.rdbRotation_0.TabStop = true;
            this.rdbRotation_0.Text = "0";
            this.rdbRotation_0.UseVisualStyleBackColor = true;
            this.rdbRotation_0.CheckedChanged += new System.EventHandler(this.rdbRotation_0_CheckedChanged);
            // 
            // lblFrameRateLimits
            // 
            this.lblFrameRateLimits.AutoSize = true;
            this.lblFrameRateLimits.Location = new System.Drawing.Point(169, 44);
            this.lblFrameRateLimits.Name = "lblFrameRateLimits";
            this.lblFrameRateLimits.Size = new System.Drawing.Size(0, 13);
            this.lblFrameRateLimits.TabIndex = 25;
            // 
            // grbRollObjectOptions
            // 
            this.grbRollObjectOptions.Controls.Add(this.chkNoRollPreview);
            this.grbRollObjectOptions.Controls.Add(this.grbRollPreviewOptions);
            this.grbRollObjectOptions.Controls.Add(this.txtArtefactCleaningDepth);
            this.grbRollObjectOptions.Controls.Add(this.lblArtefactCleaningDepth);
            this.grbRollObjectOptions.Location = new System.Drawing.Point(9, 139);
            this.grbRollObjectOptions.Name = "grbRollObjectOptions";
            this.grbRollObjectOptions.Size = new System.Drawing.Size(301, 188);
            this.grbRollObjectOptions.TabIndex = 22;
            this.grbRollObjectOptions.TabStop = false;
            this.grbRollObjectOptions.Text = "Rolled Object Options";
            // 
            // chkNoRollPreview
            // 
            this.chkNoRollPreview.AutoSize = true;
            this.chkNoRollPreview.Location = new System.Drawing.Point(16, 18);
            this.chkNoRollPreview.Name = "chkNoRollPreview";
            this.chkNoRollPreview.Size = new System.Drawing.Size(102, 17);
            this.chkNoRollPreview.TabIndex = 10;
            this.chkNoRollPreview.Text = "No Roll Preview";
            this.chkNoRollPreview.UseVisualStyleBackColor = true;
            this.chkNoRollPreview.CheckedChanged += new System.EventHandler(this.chkNoRollPreview_CheckedChanged);
            this.chkNoRollPreview.EnabledChanged += new System.EventHandler(this.chkNoRollPreview_EnabledChanged);
            // 
            // grbRollPreviewOptions
            // 
            this.grbRollPreviewOptions.Controls.Add(this.rdbCenterRollPreviewStopMode);
            this.grbRollPreviewOptions.Controls.Add(this.rdbSideRollPreviewStopMode);
            this.grbRollPreviewOptions.Controls.Add(this.lblAutomaticRollPreviewTimeout);
            this.grbRollPreviewOptions.Controls.Add(this.rdbPedalRollPreviewStopMode);
            this.grbRollPreviewOptions.Controls.Add(this.txtAutomaticRollPreviewTimeout);
            this.grbRollPreviewOptions.Location = new System.Drawing.Point(6, 41);
            this.grbRollPreviewOptions.Name = "grbRollPreviewOptions";
            this.grbRollPreviewOptions.Size = new System.Drawing.Size(281, 111);
            this.grbRollPreviewOptions.TabIndex = 9;
            this.grbRollPreviewOptions.TabStop = false;
            this.grbRollPreviewOptions.Text = "Preview Stop Options";
            // 
            // rdbCenterRollPreviewStopMode
            // 
            this.rdbCenterRollPreviewStopMode.AutoSize = true;
            this.rdbCenterRollPreviewStopMode.Location = new System.Drawing.Point(6, 62);
            this.rdbCenterRollPreviewStopMode.Name = "rdbCenterRollPreviewStopMode";
            this.rdbCenterRollPreviewStopMode.Size = new System.Drawing.Size(142, 17);
            this.rdbCenterRollPreviewStopMode.TabIndex = 2;
            this.rdbCenterRollPreviewStopMode.TabStop = true;
            this.rdbCenterRollPreviewStopMode.Text = "Center (Automatic Mode)";
            this.rdbCenterRollPreviewStopMode.UseVisualStyleBackColor = true;
            // 
            // rdbSideRollPreviewStopMode
            // 
            this.rdbSideRollPreviewStopMode.AutoSize = true;
            this.rdbSideRollPreviewStopMode.Location = new System.Drawing.Point(6, 38);
            this.rdbSideRollPreviewStopMode.Name = "rdbSideRollPreviewStopMode";
            this.rdbSideRollPreviewStopMode.Size = new System.Drawing.Size(132, 17);
            this.rdbSideRollPreviewStopMode.TabIndex = 1;
            this.rdbSideRollPreviewStopMode.TabStop = true;
            this.rdbSideRollPreviewStopMode.Text = "Side (Automatic Mode)";
            this.rdbSideRollPreviewStopMode.UseVisualStyleBackColor = true;
            // 
            // lblAutomaticRollPreviewTimeout
            // 
            this.lblAutomaticRollPreviewTimeout.AutoSize = true;
            this.lblAutomaticRollPreviewTimeout.Location = new System.Drawing.Point(10, 85);
            this.lblAutomaticRollPreviewTimeout.Name = "lblAutomaticRollPreviewTimeout";
            this.lblAutomaticRollPreviewTimeout.Size = new System.Drawing.Size(157, 13);
            this.lblAutomaticRollPreviewTimeout.TabIndex = 5;
            this.lblAutomaticRollPreviewTimeout.Text = "Automatic Roll Preview Timeout";
            // 
            // rdbPedalRollPreviewStopMode
            // 
            this.rdbPedalRollPreviewStopMode.AutoSize = true;
            this.rdbPedalRollPreviewStopMode.Location = new System.Drawing.Point(6, 15);
            this.rdbPedalRollPreviewStopMode.Name = "rdbPedalRollPreviewStopMode";
            this.rdbPedalRollPreviewStopMode.Size = new System.Drawing.Size(60, 17);
            this.rdbPedalRollPreviewStopMode.TabIndex = 0;
            this.rdbPedalRollPreviewStopMode.TabStop = true;
            this.rdbPedalRollPreviewStopMode.Text = "Manual";
            this.rdbPedalRollPreviewStopMode.UseVisualStyleBackColor = true;
            // 
            // txtAutomaticRollPreviewTimeout
            // 
            this.txtAutomaticRollPreviewTimeout.Location = new System.Drawing.Point(173, 82);
            this.txtAutomaticRollPreviewTimeout.Name = "txtAutomaticRollPreviewTimeout";
            this.txtAutomaticRollPreviewTimeout.Size = new System.Drawing.Size(98, 20);
            this.txtAutomaticRollPreviewTimeout.TabIndex = 6;
            // 
            // txtArtefactCleaningDepth
            // 
            this.txtArtefactCleaningDepth.Location = new System.Drawing.Point(179, 161);
            this.txtArtefactCleaningDepth.Name = "txtArtefactCleaningDepth";
            this.txtArtefactCleaningDepth.Size = new System.Drawing.Size(98, 20);
            this.txtArtefactCleaningDepth.TabIndex = 8;
            // 
            // lblArtefactCleaningDepth
            // 
            this.lblArtefactCleaningDepth.AutoSize = true;
            this.lblArtefactCleaningDepth.Location = new System.Drawing.Point(13, 164);
            this.lblArtefactCleaningDepth.Name = "lblArtefactCleaningDepth";
            this.lblArtefactCleaningDepth.Size = new System.Drawing.Size(120, 13);
            this.lblArtefactCleaningDepth.TabIndex = 7;
            this.lblArtefactCleaningDepth.Text = "Artefact Cleaning Depth";
            // 
            // grbFlatObjectOptions
            // 
            this.grbFlatObjectOptions.Controls.Add(this.txtSelectImageTimeout);
            this.grbFlatObjectOptions.Controls.Add(this.lblSelectImageTimeout);
            this.grbFlatObjectOptions.Controls.Add(this.chkFlatSingleFingerOnRollArea);
            this.grbFlatObjectOptions.Controls.Add(this.chkAutoCapture);
            this.grbFlatObjectOptions.Location = new System.Drawing.Point(9, 59);
            this.grbFlatObjectOptions.Name = "grbFlatObjectOptions";
            this.grbFlatObjectOptions.Size = new System.Drawing.Size(301, 72);
            this.grbFlatObjectOptions.TabIndex = 20;
            this.grbFlatObjectOptions.TabStop = false;
            this.grbFlatObjectOptions.Text = "Flat Object Options";
            // 
            // txtSelectImageTimeout
            // 
            this.txtSelectImageTimeout.Location = new System.Drawing.Point(230, 15);
            this.txtSelectImageTimeout.Name = "txtSelectImageTimeout";
            this.txtSelectImageTimeout.Size = new System.Drawing.Size(64, 20);
            this.txtSelectImageTimeout.TabIndex = 8;
            this.txtSelectImageTimeout.Leave += new System.EventHandler(this.txtSelectImageTimeout_Leave);
            // 
            // lblSelectImageTimeout
            // 
            this.lblSelectImageTimeout.AutoSize = true;
            this.lblSelectImageTimeout.Location = new System.Drawing.Point(118, 20);
            this.lblSelectImageTimeout.Name = "lblSelectImageTimeout";
            this.lblSelectImageTimeout.Size = new System.Drawing.Size(110, 13);
            this.lblSelectImageTimeout.TabIndex = 7;
            this.lblSelectImageTimeout.Text = "Select Image Timeout";
            // 
            // chkFlatSingleFingerOnRollArea
            // 
            this.chkFlatSingleFingerOnRollArea.AutoSize = true;
            this.chkFlatSingleFingerOnRollArea.Location = new System.Drawing.Point(16, 40);
            this.chkFlatSingleFingerOnRollArea.Name = "chkFlatSingleFingerOnRollArea";
            this.chkFlatSingleFingerOnRollArea.Size = new System.Drawing.Size(209, 17);
            this.chkFlatSingleFingerOnRollArea.TabIndex = 4;
            this.chkFlatSingleFingerOnRollArea.Text = "Acquire Flat Single Finger On Roll Area";
            this.chkFlatSingleFingerOnRollArea.UseVisualStyleBackColor = true;
            this.chkFlatSingleFingerOnRollArea.CheckedChanged += new System.EventHandler(this.chkFlatSingleFingerOnRollArea_CheckedChanged);
            // 
            // chkAutoCapture
            // 
            this.chkAutoCapture.AutoSize = true;
            this.chkAutoCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCapture.Location = new System.Drawing.Point(16, 19);
            this.chkAutoCapture.Name = "chkAutoCapture";
            this.chkAutoCapture.Size = new System.Drawing.Size(88, 17);
            this.chkAutoCapture.TabIndex = 0;
            this.chkAutoCapture.Text = "Auto-Capture";
            this.chkAutoCapture.UseVisualStyleBackColor = true;
            // 
            // chkFullResolutionInPreview
            // 
            this.chkFullResolutionInPreview.AutoSize = true;
            this.chkFullResolutionInPreview.Location = new System.Drawing.Point(24, 19);
            this.chkFullResolutionInPreview.Name = "chkFullResolutionInPreview";
            this.chkFullResolutionInPreview.Size = new System.Drawing.Size(147, 17);
            this.chkFullResolutionInPreview.TabIndex = 3;
            this.chkFullResolutionInPreview.Text = "Full Resolution in Preview";
            this.chkFullResolutionInPreview.UseVisualStyleBackColor = true;
            // 
            // lblFrameRateSet
            // 
            this.lblFrameRateSet.AutoSize = true;
            this.lblFrameRateSet.Location = new System.Drawing.Point(21, 39);
            this.lblFrameRateSet.Name = "lblFrameRateSet";
            this.lblFrameRateSet.Size = new System.Drawing.Size(62, 13);
            this.lblFrameRateSet.TabIndex = 23;
            this.lblFrameRateSet.Text = "Frame Rate";
            // 
            // txtFrameRateSet
            // 
            this.txtFrameRateSet.Location = new System.Drawing.Point(88, 36);
            this.txtFrameRateSet.Name = "txtFrameRateSet";
            this.txtFrameRateSet.Size = new System.Drawing.Size(74, 20);
            this.txtFrameRateSet.TabIndex = 24;
            // 
            // lsbObjectToScanImageSize
            // 
            this.lsbObjectToScanImageSize.BackColor = System.Drawing.SystemColors.Control;
            this.lsbObjectToScanImageSize.FormattingEnabled = true;
            this.lsbObjectToScanImageSize.Location = new System.Drawing.Point(6, 65);
            this.lsbObjectToScanImageSize.Name = "lsbObjectToScanImageSize";
            this.lsbObjectToScanImageSize.Size = new System.Drawing.Size(324, 43);
            this.lsbObjectToScanImageSize.TabIndex = 2;
            // 
            // cmbObjectToScan
            // 
            this.cmbObjectToScan.FormattingEnabled = true;
            this.cmbObjectToScan.Location = new System.Drawing.Point(6, 37);
            this.cmbObjectToScan.Name = "cmbObjectToScan";
            this.cmbObjectToScan.Size = new System.Drawing.Size(201, 21);
            this.cmbObjectToScan.TabIndex = 1;
            this.cmbObjectToScan.SelectedIndexChanged += new System.EventHandler(this.cmbObjectToScan_SelectedIndexChanged);
            // 
            // lblObjectToScan
            // 
            this.lblObjectToScan.AutoSize = true;
            this.lblObjectToScan.Location = new System.Drawing.Point(10, 18);
            this.lblObjectToScan.Name = "lblObjectToScan";
            this.lblObjectToScan.Size = new System.Drawing.Size(82, 13);
            this.lblObjectToScan.TabIndex = 0;
            this.lblObjectToScan.Text = "Object To Scan";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveFileStrip,
            this.btnCalibrateDeviceToolStrip});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1042, 25);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSaveFileStrip
            // 
            this.btnSaveFileStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveFileStrip.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveFileStrip.Image")));
            this.btnSaveFileStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveFileStrip.Name = "btnSaveFileStrip";
            this.btnSaveFileStrip.Size = new System.Drawing.Size(23, 22);
            this.btnSaveFileStrip.Text = "Save Acquired Image";
            this.btnSaveFileStrip.Click += new System.EventHandler(this.btnSaveFileStrip_Click);
            // 
            // btnCalibrateDeviceToolStrip
            // 
            this.btnCalibrateDeviceToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCalibrateDeviceToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("btnCalibrateDeviceToolStrip.Image")));
            this.btnCalibrateDeviceToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCalibrateDeviceToolStrip.Name = "btnCalibrateDeviceToolStrip";
            this.btnCalibrateDeviceToolStrip.Size = new System.Drawing.Size(23, 22);
            this.btnCalibrateDeviceToolStrip.Text = "Calibrate Device";
            this.btnCalibrateDeviceToolStrip.Click += new System.EventHandler(this.btnCalibrateDeviceToolStrip_Click);
            // 
            // grbScannedImageInfo
            // 
            this.grbScannedImageInfo.Controls.Add(this.txtArtefactsSize);
            this.grbScannedImageInfo.Controls.Add(this.lblArtefactsSize);
            this.grbScannedImageInfo.Controls.Add(this.txtFingerprintSize);
            this.grbScannedImageInfo.Controls.Add(this.lblFingerprintSize);
            this.grbScannedImageInfo.Controls.Add(this.txtContrast);
            this.grbScannedImageInfo.Controls.Add(this.lblContrast);
            this.grbScannedImageInfo.Controls.Add(this.txtImageSizeY);
            this.grbScannedImageInfo.Controls.Add(this.lblImageSizeY);
            this.grbScannedImageInfo.Controls.Add(this.txtImageSizeX);
            this.grbScannedImageInfo.Controls.Add(this.lblImageSizeX);
            this.grbScannedImageInfo.Controls.Add(this.pbAcquiredImage);
            this.grbScannedImageInfo.Location = new System.Drawing.Point(728, 22);
            this.grbScannedImageInfo.Name = "grbScannedImageInfo";
            this.grbScannedImageInfo.Size = new System.Drawing.Size(312, 464);
            this.grbScannedImageInfo.TabIndex = 30;
            this.grbScannedImageInfo.TabStop = false;
            this.grbScannedImageInfo.Text = "Scanned Image Info";
            // 
            // txtArtefactsSize
            // 
            this.txtArtefactsSize.Location = new System.Drawing.Point(112, 429);
            this.txtArtefactsSize.Name = "txtArtefactsSize";
            this.txtArtefactsSize.ReadOnly = true;
            this.txtArtefactsSize.Size = new System.Drawing.Size(100, 20);
            this.txtArtefactsSize.TabIndex = 48;
            // 
            // lblArtefactsSize
            // 
            this.lblArtefactsSize.AutoSize = true;
            this.lblArtefactsSize.Location = new System.Drawing.Point(6, 432);
            this.lblArtefactsSize.Name = "lblArtefactsSize";
            this.lblArtefactsSize.Size = new System.Drawing.Size(72, 13);
            this.lblArtefactsSize.TabIndex = 47;
            this.lblArtefactsSize.Text = "Artefacts Size";
            // 
            // txtFingerprintSize
            // 
            this.txtFingerprintSize.Location = new System.Drawing.Point(112, 404);
            this.txtFingerprintSize.Name = "txtFingerprintSize";
            this.txtFingerprintSize.ReadOnly = true;
            this.txtFingerprintSize.Size = new System.Drawing.Size(100, 20);
            this.txtFingerprintSize.TabIndex = 46;
            // 
            // lblFingerprintSize
            // 
            this.lblFingerprintSize.AutoSize = true;
            this.lblFingerprintSize.Location = new System.Drawing.Point(6, 407);
            this.lblFingerprintSize.Name = "lblFingerprintSize";
            this.lblFingerprintSize.Size = new System.Drawing.Size(27, 13);
            this.lblFingerprintSize.TabIndex = 45;
            this.lblFingerprintSize.Text = "Size";
            // 
            // txtContrast
            // 
            this.txtContrast.Location = new System.Drawing.Point(112, 379);
            this.txtContrast.Name = "txtContrast";
            this.txtContrast.ReadOnly = true;
            this.txtContrast.Size = new System.Drawing.Size(100, 20);
            this.txtContrast.TabIndex = 44;
            // 
            // lblContrast
            // 
            this.lblContrast.AutoSize = true;
            this.lblContrast.Location = new System.Drawing.Point(6, 382);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(46, 13);
            this.lblContrast.TabIndex = 43;
            this.lblContrast.Text = "Contrast";
            // 
            // txtImageSizeY
            // 
            this.txtImageSizeY.Location = new System.Drawing.Point(112, 353);
            this.txtImageSizeY.Name = "txtImageSizeY";
            this.txtImageSizeY.ReadOnly = true;
            this.txtImageSizeY.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeY.TabIndex = 36;
            // 
            // lblImageSizeY
            // 
            this.lblImageSizeY.AutoSize = true;
            this.lblImageSizeY.Location = new System.Drawing.Point(6, 356);
            this.lblImageSizeY.Name = "lblImageSizeY";
            this.lblImageSizeY.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeY.TabIndex = 35;
            this.lblImageSizeY.Text = "Image Size Y";
            // 
            // txtImageSizeX
            // 
            this.txtImageSizeX.Location = new System.Drawing.Point(112, 327);
            this.txtImageSizeX.Name = "txtImageSizeX";
            this.txtImageSizeX.ReadOnly = true;
            this.txtImageSizeX.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeX.TabIndex = 34;
            // 
            // lblImageSizeX
            // 
            this.lblImageSizeX.AutoSize = true;
            this.lblImageSizeX.Location = new System.Drawing.Point(6, 330);
            this.lblImageSizeX.Name = "lblImageSizeX";
            this.lblImageSizeX.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeX.TabIndex = 33;
            this.lblImageSizeX.Text = "Image Size X";
            // 
            // pbAcquiredImage
            // 
            this.pbAcquiredImage.BackColor = System.Drawing.Color.White;
            this.pbAcquiredImage.InitialImage = null;
            this.pbAcquiredImage.Location = new System.Drawing.Point(6, 16);
            this.pbAcquiredImage.Name = "pbAcquiredImage";
            this.pbAcquiredImage.Size = new System.Drawing.Size(300, 300);
            this.pbAcquiredImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAcquiredImage.TabIndex = 0;
            this.pbAcquiredImage.TabStop = false;
            // 
            // grbLcdGraphicDisplayOptions
            // 
            this.grbLcdGraphicDisplayOptions.Controls.Add(this.pnlStopScreenAfterAcquisition);
            this.grbLcdGraphicDisplayOptions.Controls.Add(this.pnlCustomizedCompleteness);
            this.grbLcdGraphicDisplayOptions.Controls.Add(this.pnlCustomizedContrast);
            this.grbLcdGraphicDisplayOptions.Location = new System.Drawing.Point(728, 490);
            this.grbLcdGraphicDisplayOptions.Name = "grbLcdGraphicDisplayOptions";
            this.grbLcdGraphicDisplayOptions.Size = new System.Drawing.Size(312, 131);
            this.grbLcdGraphicDisplayOptions.TabIndex = 31;
            this.grbLcdGraphicDisplayOptions.TabStop = false;
            this.grbLcdGraphicDisplayOptions.Text = "LCD Graphic Display Options";
            // 
            // pnlStopScreenAfterAcquisition
            // 
            this.pnlStopScreenAfterAcquisition.Controls.Add(this.chkStopScreenAfterAcquisition);
            this.pnlStopScreenAfterAcquisition.Location = new System.Drawing.Point(17, 90);
            this.pnlStopScreenAfterAcquisition.Name = "pnlStopScreenAfterAcquisition";
            this.pnlStopScreenAfterAcquisition.Size = new System.Drawing.Size(278, 30);
            this.pnlStopScreenAfterAcquisition.TabIndex = 8;
            // 
            // chkStopScreenAfterAcquisition
            // 
            this.chkStopScreenAfterAcquisition.AutoSize = true;
            this.chkStopScreenAfterAcquisition.Location = new System.Drawing.Point(9, 7);
            this.chkStopScreenAfterAcquisition.Name = "chkStopScreenAfterAcquisition";
            this.chkStopScreenAfterAcquisition.Size = new System.Drawing.Size(164, 17);
            this.chkStopScreenAfterAcquisition.TabIndex = 2;
            this.chkStopScreenAfterAcquisition.Text = "Stop Screen After Acquisition";
            this.chkStopScreenAfterAcquisition.UseVisualStyleBackColor = true;
            // 
            // pnlCustomizedCompleteness
            // 
            this.pnlCustomizedCompleteness.Controls.Add(this.lblCompletenessLimit);
            this.pnlCustomizedCompleteness.Controls.Add(this.chkShowCustomizedCompleteness);
            this.pnlCustomizedCompleteness.Controls.Add(this.txtCompletenessLimit);
            this.pnlCustomizedCompleteness.Location = new System.Drawing.Point(17, 55);
            this.pnlCustomizedCompleteness.Name = "pnlCustomizedCompleteness";
            this.pnlCustomizedCompleteness.Size = new System.Drawing.Size(278, 30);
            this.pnlCustomizedCompleteness.TabIndex = 7;
            // 
            // lblCompletenessLimit
            // 
            this.lblCompletenessLimit.AutoSize = true;
            this.lblCompletenessLimit.Location = new System.Drawing.Point(158, 8);
            this.lblCompletenessLimit.Name = "lblCompletenessLimit";
            this.lblCompletenessLimit.Size = new System.Drawing.Size(31, 13);
            this.lblCompletenessLimit.TabIndex = 5;
            this.lblCompletenessLimit.Text = " Limit";
            // 
            // chkShowCustomizedCompleteness
            // 
            this.chkShowCustomizedCompleteness.AutoSize = true;
            this.chkShowCustomizedCompleteness.Location = new System.Drawing.Point(9, 8);
            this.chkShowCustomizedCompleteness.Name = "chkShowCustomizedCompleteness";
            this.chkShowCustomizedCompleteness.Size = new System.Drawing.Size(149, 17);
            this.chkShowCustomizedCompleteness.TabIndex = 1;
            this.chkShowCustomizedCompleteness.Text = "Customized Completeness";
            this.chkShowCustomizedCompleteness.UseVisualStyleBackColor = true;
            // 
            // txtCompletenessLimit
            // 
            this.txtCompletenessLimit.Location = new System.Drawing.Point(198, 5);
            this.txtCompletenessLimit.Name = "txtCompletenessLimit";
            this.txtCompletenessLimit.Size = new System.Drawing.Size(73, 20);
            this.txtCompletenessLimit.TabIndex = 6;
            // 
            // pnlCustomizedContrast
            // 
            this.pnlCustomizedContrast.Controls.Add(this.chkShowCustomizedContrast);
            this.pnlCustomizedContrast.Controls.Add(this.lblContrastLimit);
            this.pnlCustomizedContrast.Controls.Add(this.txtContrastLimit);
            this.pnlCustomizedContrast.Location = new System.Drawing.Point(17, 20);
            this.pnlCustomizedContrast.Name = "pnlCustomizedContrast";
            this.pnlCustomizedContrast.Size = new System.Drawing.Size(278, 30);
            this.pnlCustomizedContrast.TabIndex = 8;
            // 
            // chkShowCustomizedContrast
            // 
            this.chkShowCustomizedContrast.AutoSize = true;
            this.chkShowCustomizedContrast.Location = new System.Drawing.Point(11, 8);
            this.chkShowCustomizedContrast.Name = "chkShowCustomizedContrast";
            this.chkShowCustomizedContrast.Size = new System.Drawing.Size(122, 17);
            this.chkShowCustomizedContrast.TabIndex = 0;
            this.chkShowCustomizedContrast.Text = "Customized Contrast";
            this.chkShowCustomizedContrast.UseVisualStyleBackColor = true;
            // 
            // lblContrastLimit
            // 
            this.lblContrastLimit.AutoSize = true;
            this.lblContrastLimit.Location = new System.Drawing.Point(161, 12);
            this.lblContrastLimit.Name = "lblContrastLimit";
            this.lblContrastLimit.Size = new System.Drawing.Size(28, 13);
            this.lblContrastLimit.TabIndex = 3;
            this.lblContrastLimit.Text = "Limit";
            // 
            // txtContrastLimit
            // 
            this.txtContrastLimit.Location = new System.Drawing.Point(198, 6);
            this.txtContrastLimit.Name = "txtContrastLimit";
            this.txtContrastLimit.Size = new System.Drawing.Size(73, 20);
            this.txtContrastLimit.TabIndex = 4;
            // 
            // BioSCAN10_CsExampleMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1042, 623);
            this.Controls.Add(this.grbLcdGraphicDisplayOptions);
            this.Controls.Add(this.grbScannedImageInfo);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grbScanImageOption);
            this.Controls.Add(this.grbScannerInfo);
            this.Controls.Add(this.grbDeviceSelection);
            this.Name = "BioSCAN10_CsExampleMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BioSCAN10 C# Example";
            this.grbDeviceSelection.ResumeLayout(false);
            this.grbDeviceSelection.PerformLayout();
            this.grbScannerInfo.ResumeLayout(false);
            this.grbScannerInfo.PerformLayout();
            this.grbDeviceFeatures.ResumeLayout(false);
            this.grbGeneralFeatures.ResumeLayout(false);
            this.grbOptionalExternalEquipment.ResumeLayout(false);
            this.grbAvailableImageInfo.ResumeLayout(false);
            this.grbScanOptions.ResumeLayout(false);
            this.grbScanImageOption.ResumeLayout(false);
            this.grbScanImageOption.PerformLayout();
            this.grbClipOptions.ResumeLayout(false);
            this.grbClipOptions.PerformLayout();
            this.grbImageScanOptions.ResumeLayout(false);
            this.grbImageScanOptions.PerformLayout();
            this.grbImageRotationOptions.ResumeLayout(false);
            this.grbImageRotationOptions.PerformLayout();
            this.grbRollObjectOptions.ResumeLayout(false);
            this.grbRollObjectOptions.PerformLayout();
            this.grbRollPreviewOptions.ResumeLayout(false);
            this.grbRollPreviewOptions.PerformLayout();
            this.grbFlatObjectOptions.ResumeLayout(false);
            this.grbFlatObjectOptions.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grbScannedImageInfo.ResumeLayout(false);
            this.grbScannedImageInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcquiredImage)).EndInit();
            this.grbLcdGraphicDisplayOptions.ResumeLayout(false);
            this.pnlStopScreenAfterAcquisition.ResumeLayout(false);
            this.pnlStopScreenAfterAcquisition.PerformLayout();
            this.pnlCustomizedCompleteness.ResumeLayout(false);
            this.pnlCustomizedCompleteness.PerformLayout();
            this.pnlCustomizedContrast.ResumeLayout(false);
            this.pnlCustomizedContrast.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_Defines objDefines = new BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_Defines();
        private BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_DeviceCharacteristicsRoutines objDeviceCharacteristicsRoutines = new BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_DeviceCharacteristicsRoutines();
        BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_ScanSettingsRoutines objScanSettingsRoutines = new BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_ScanSettingsRoutines();
        BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_AcquisitionRoutines objAcquisitionRoutines = new BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_AcquisitionRoutines();
        BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_ImageProcessingUtilities objImageProcessingUtilities = new BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_ImageProcessingUtilities();
        public System.Windows.Forms.GroupBox grbScanImageOption;
        private System.Windows.Forms.GroupBox grbDeviceSelection;
        public System.Windows.Forms.GroupBox grbImageScanOptions;
        public System.Windows.Forms.CheckBox chkHighSpeed;
        public System.Windows.Forms.GroupBox grbImageRotationOptions;
        public System.Windows.Forms.RadioButton rdbRotation_270;
        public System.Windows.Forms.RadioButton rdbRotation_180;
        public System.Windows.Forms.RadioButton rdbRotation_90;
        public System.Windows.Forms.RadioButton rdbRotation_0;
        public System.Windows.Forms.GroupBox grbRollObjectOptions;
        public System.Windows.Forms.CheckBox chkNoRollPreview;
        public System.Windows.Forms.GroupBox grbRollPreviewOptions;
        public System.Windows.Forms.RadioButton rdbCenterRollPreviewStopMode;
        public System.Windows.Forms.RadioButton rdbSideRollPreviewStopMode;
        public System.Windows.Forms.RadioButton rdbPedalRollPreviewStopMode;
        public System.Windows.Forms.TextBox txtAutomaticRollPreviewTimeout;
        public System.Windows.Forms.TextBox txtArtefactCleaningDepth;
        public System.Windows.Forms.Label lblArtefactCleaningDepth;
        public System.Windows.Forms.GroupBox grbFlatObjectOptions;
        public System.Windows.Forms.TextBox txtSelectImageTimeout;
        public System.Windows.Forms.Label lblSelectImageTimeout;
        public System.Windows.Forms.CheckBox chkFlatSingleFingerOnRollArea;
        public System.Windows.Forms.CheckBox chkAutoCapture;
        public System.Windows.Forms.CheckBox chkFullResolutionInPreview;
        public System.Windows.Forms.Label lblFrameRateSet;
        public System.Windows.Forms.TextBox txtFrameRateSet;
        public System.Windows.Forms.ComboBox cmbObjectToScan;

        private System.Windows.Forms.Timer mytimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.GroupBox grbDeviceFeatures;
        private System.Windows.Forms.TextBox txtDeviceDllName;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblBioApiVersion;
        private System.Windows.Forms.Label lblDeviceDllName;
        private System.Windows.Forms.TextBox txtBioSCAN10Version;
        private System.Windows.Forms.Button btnUpdateDeviceList;
        private System.Windows.Forms.GroupBox grbScannerInfo;
        private System.Windows.Forms.Label lblScannableObjectTypes;
        private System.Windows.Forms.ListBox lsbScannableObjectTypes;
        private System.Windows.Forms.GroupBox grbGeneralFeatures;
        private System.Windows.Forms.Label lblImageRotation;
        private System.Windows.Forms.Label lblImageRotationValue;
        private System.Windows.Forms.Label lblMultipleUSBConnections;
        private System.Windows.Forms.Label lblMultipleUSBConnectionsValue;
        private System.Windows.Forms.Label lblAutoCaptureBlock;
        private System.Windows.Forms.Label lblAutoCaptureBlockValue;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.GroupBox grbOptionalExternalEquipment;
        private System.Windows.Forms.Label lblIndicatorLEDAvailable;
        private System.Windows.Forms.Label lblLCDAvailableValue;
        private System.Windows.Forms.Label lblIndicatorLEDAvailableValue;
        private System.Windows.Forms.Label lblSoundAvailableValue;
        private System.Windows.Forms.Label lblLCDAvailable;
        private System.Windows.Forms.Label lblSoundAvailable;
        private System.Windows.Forms.Label lblPedalAvailable;
        private System.Windows.Forms.Label lblPedalAvailableValue;
        private System.Windows.Forms.GroupBox grbAvailableImageInfo;
        private System.Windows.Forms.Label lblFPSizeAvailable;
        private System.Windows.Forms.Label lblFPSizeAvailableValue;
        private System.Windows.Forms.Label lblHLPCompletenessAvailable;
        private System.Windows.Forms.Label lblHLPCompletenessAvailableValue;
        private System.Windows.Forms.Label lblFPContrastAvailable;
        private System.Windows.Forms.Label lblFPContrastAvailableValue;
        private System.Windows.Forms.GroupBox grbScanOptions;
        private System.Windows.Forms.Label lblNoRollPreview;
        private System.Windows.Forms.Label lblNoRollPreviewValue;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblAutoCapture;
        private System.Windows.Forms.Label lblPedalRollPreviewStopValue;
        private System.Windows.Forms.Label lblFullResolutionPreviewValue;
        private System.Windows.Forms.Label lblPedalRollPreviewStop;
        private System.Windows.Forms.Label lblFullResolutionPreview;
        private System.Windows.Forms.Label lblFlatSingleFingerOnRollArea;
        private System.Windows.Forms.Label lblFlatSingleFingerOnRollAreaValue;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblAutoCaptureValue;
        private System.Windows.Forms.Button btnAcquireImage;
        private System.Windows.Forms.Label lblFrameRateLimits;
        private System.Windows.Forms.Label lblAutomaticRollPreviewTimeout;
        private System.Windows.Forms.ListBox lsbObjectToScanImageSize;
        private System.Windows.Forms.Label lblObjectToScan;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSaveFileStrip;
        private System.Windows.Forms.ToolStripButton btnCalibrateDeviceToolStrip;
        private System.Windows.Forms.GroupBox grbScannedImageInfo;
        private System.Windows.Forms.Label lblArtefactsSize;
        private System.Windows.Forms.Label lblFingerprintSize;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.Label lblImageSizeY;
        private System.Windows.Forms.Label lblImageSizeX;
        public System.Windows.Forms.GroupBox grbClipOptions;
        public System.Windows.Forms.TextBox txtClipRegionSizeY;
        public System.Windows.Forms.Label lblClipRegionSizeY;
        public System.Windows.Forms.TextBox txtClipRegionSizeX;
        public System.Windows.Forms.Label lblClipRegionSizeX;
        public System.Windows.Forms.CheckBox chkClipEnable;
        public System.Windows.Forms.GroupBox grbLcdGraphicDisplayOptions;
        public System.Windows.Forms.Panel pnlStopScreenAfterAcquisition;
        public System.Windows.Forms.CheckBox chkStopScreenAfterAcquisition;
        public System.Windows.Forms.Panel pnlCustomizedCompleteness;
        public System.Windows.Forms.Label lblCompletenessLimit;
        public System.Windows.Forms.CheckBox chkShowCustomizedCompleteness;
        public System.Windows.Forms.TextBox txtCompletenessLimit;
        public System.Windows.Forms.Panel pnlCustomizedContrast;
        public System.Windows.Forms.CheckBox chkShowCustomizedContrast;
        public System.Windows.Forms.Label lblContrastLimit;
        public System.Windows.Forms.TextBox txtContrastLimit;
        public System.Windows.Forms.PictureBox pbAcquiredImage;
        public System.Windows.Forms.TextBox txtArtefactsSize;
        public System.Windows.Forms.TextBox txtFingerprintSize;
        public System.Windows.Forms.TextBox txtContrast;
        public System.Windows.Forms.TextBox txtImageSizeY;
        public System.Windows.Forms.TextBox txtImageSizeX;
    }
}
