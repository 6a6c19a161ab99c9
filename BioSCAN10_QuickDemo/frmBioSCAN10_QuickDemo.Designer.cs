namespace BioSCAN10_QuickDemo
{
    partial class frmBioSCAN10_QuickDemo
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
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.cmbObjectToScan = new System.Windows.Forms.ComboBox();
            this.lblObjectToScan = new System.Windows.Forms.Label();
            this.btnAcquireImage = new System.Windows.Forms.Button();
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
            this.btnSaveImage = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbAcquiredImage)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(15, 25);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(300, 24);
            this.cmbDeviceType.TabIndex = 16;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(12, 9);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(72, 13);
            this.lblDeviceName.TabIndex = 17;
            this.lblDeviceName.Text = "Device Name";
            // 
            // cmbObjectToScan
            // 
            this.cmbObjectToScan.FormattingEnabled = true;
            this.cmbObjectToScan.Location = new System.Drawing.Point(15, 68);
            this.cmbObjectToScan.Name = "cmbObjectToScan";
            this.cmbObjectToScan.Size = new System.Drawing.Size(214, 21);
            this.cmbObjectToScan.TabIndex = 19;
            this.cmbObjectToScan.SelectedIndexChanged += new System.EventHandler(this.cmbObjectToScan_SelectedIndexChanged);
            // 
            // lblObjectToScan
            // 
            this.lblObjectToScan.AutoSize = true;
            this.lblObjectToScan.Location = new System.Drawing.Point(12, 52);
            this.lblObjectToScan.Name = "lblObjectToScan";
            this.lblObjectToScan.Size = new System.Drawing.Size(82, 13);
            this.lblObjectToScan.TabIndex = 18;
            this.lblObjectToScan.Text = "Object To Scan";
            // 
            // btnAcquireImage
            // 
            this.btnAcquireImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcquireImage.Location = new System.Drawing.Point(235, 55);
            this.btnAcquireImage.Name = "btnAcquireImage";
            this.btnAcquireImage.Size = new System.Drawing.Size(80, 34);
            this.btnAcquireImage.TabIndex = 20;
            this.btnAcquireImage.Text = "ACQUIRE IMAGE";
            this.btnAcquireImage.UseVisualStyleBackColor = true;
            this.btnAcquireImage.Click += new System.EventHandler(this.btnAcquireImage_Click);
            // 
            // pbAcquiredImage
            // 
            this.pbAcquiredImage.BackColor = System.Drawing.Color.White;
            this.pbAcquiredImage.InitialImage = null;
            this.pbAcquiredImage.Location = new System.Drawing.Point(15, 95);
            this.pbAcquiredImage.Name = "pbAcquiredImage";
            this.pbAcquiredImage.Size = new System.Drawing.Size(300, 300);
            this.pbAcquiredImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAcquiredImage.TabIndex = 21;
            this.pbAcquiredImage.TabStop = false;
            // 
            // txtAcquiredFrames
            // 
            this.txtAcquiredFrames.Location = new System.Drawing.Point(427, 306);
            this.txtAcquiredFrames.Name = "txtAcquiredFrames";
            this.txtAcquiredFrames.ReadOnly = true;
            this.txtAcquiredFrames.Size = new System.Drawing.Size(100, 20);
            this.txtAcquiredFrames.TabIndex = 106;
            // 
            // lblAcquiredFrames
            // 
            this.lblAcquiredFrames.AutoSize = true;
            this.lblAcquiredFrames.Location = new System.Drawing.Point(321, 312);
            this.lblAcquiredFrames.Name = "lblAcquiredFrames";
            this.lblAcquiredFrames.Size = new System.Drawing.Size(86, 13);
            this.lblAcquiredFrames.TabIndex = 105;
            this.lblAcquiredFrames.Text = "Acquired Frames";
            // 
            // txtLostFrames
            // 
            this.txtLostFrames.Location = new System.Drawing.Point(427, 332);
            this.txtLostFrames.Name = "txtLostFrames";
            this.txtLostFrames.ReadOnly = true;
            this.txtLostFrames.Size = new System.Drawing.Size(100, 20);
            this.txtLostFrames.TabIndex = 104;
            // 
            // lblLostFrames
            // 
            this.lblLostFrames.AutoSize = true;
            this.lblLostFrames.Location = new System.Drawing.Point(321, 335);
            this.lblLostFrames.Name = "lblLostFrames";
            this.lblLostFrames.Size = new System.Drawing.Size(64, 13);
            this.lblLostFrames.TabIndex = 103;
            this.lblLostFrames.Text = "Lost Frames";
            // 
            // txtHLPCompleteness
            // 
            this.txtHLPCompleteness.Location = new System.Drawing.Point(427, 255);
            this.txtHLPCompleteness.Name = "txtHLPCompleteness";
            this.txtHLPCompleteness.ReadOnly = true;
            this.txtHLPCompleteness.Size = new System.Drawing.Size(100, 20);
            this.txtHLPCompleteness.TabIndex = 102;
            // 
            // lblHLPCompleteness
            // 
            this.lblHLPCompleteness.AutoSize = true;
            this.lblHLPCompleteness.Location = new System.Drawing.Point(321, 258);
            this.lblHLPCompleteness.Name = "lblHLPCompleteness";
            this.lblHLPCompleteness.Size = new System.Drawing.Size(97, 13);
            this.lblHLPCompleteness.TabIndex = 101;
            this.lblHLPCompleteness.Text = "HLP Completeness";
            // 
            // txtArtefactsSize
            // 
            this.txtArtefactsSize.Location = new System.Drawing.Point(427, 281);
            this.txtArtefactsSize.Name = "txtArtefactsSize";
            this.txtArtefactsSize.ReadOnly = true;
            this.txtArtefactsSize.Size = new System.Drawing.Size(100, 20);
            this.txtArtefactsSize.TabIndex = 100;
            // 
            // lblArtefactsSize
            // 
            this.lblArtefactsSize.AutoSize = true;
            this.lblArtefactsSize.Location = new System.Drawing.Point(321, 284);
            this.lblArtefactsSize.Name = "lblArtefactsSize";
            this.lblArtefactsSize.Size = new System.Drawing.Size(72, 13);
            this.lblArtefactsSize.TabIndex = 99;
            this.lblArtefactsSize.Text = "Artefacts Size";
            // 
            // txtFingerprintSize
            // 
            this.txtFingerprintSize.Location = new System.Drawing.Point(427, 229);
            this.txtFingerprintSize.Name = "txtFingerprintSize";
            this.txtFingerprintSize.ReadOnly = true;
            this.txtFingerprintSize.Size = new System.Drawing.Size(100, 20);
            this.txtFingerprintSize.TabIndex = 98;
            // 
            // lblFingerprintSize
            // 
            this.lblFingerprintSize.AutoSize = true;
            this.lblFingerprintSize.Location = new System.Drawing.Point(321, 232);
            this.lblFingerprintSize.Name = "lblFingerprintSize";
            this.lblFingerprintSize.Size = new System.Drawing.Size(27, 13);
            this.lblFingerprintSize.TabIndex = 97;
            this.lblFingerprintSize.Text = "Size";
            // 
            // txtContrast
            // 
            this.txtContrast.Location = new System.Drawing.Point(427, 203);
            this.txtContrast.Name = "txtContrast";
            this.txtContrast.ReadOnly = true;
            this.txtContrast.Size = new System.Drawing.Size(100, 20);
            this.txtContrast.TabIndex = 96;
            // 
            // lblContrast
            // 
            this.lblContrast.AutoSize = true;
            this.lblContrast.Location = new System.Drawing.Point(321, 206);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(46, 13);
            this.lblContrast.TabIndex = 95;
            this.lblContrast.Text = "Contrast";
            // 
            // txtAutoCapturePhase
            // 
            this.txtAutoCapturePhase.Location = new System.Drawing.Point(427, 177);
            this.txtAutoCapturePhase.Name = "txtAutoCapturePhase";
            this.txtAutoCapturePhase.ReadOnly = true;
            this.txtAutoCapturePhase.Size = new System.Drawing.Size(100, 20);
            this.txtAutoCapturePhase.TabIndex = 94;
            // 
            // lblAutoCapturePhase
            // 
            this.lblAutoCapturePhase.AutoSize = true;
            this.lblAutoCapturePhase.Location = new System.Drawing.Point(321, 180);
            this.lblAutoCapturePhase.Name = "lblAutoCapturePhase";
            this.lblAutoCapturePhase.Size = new System.Drawing.Size(102, 13);
            this.lblAutoCapturePhase.TabIndex = 93;
            this.lblAutoCapturePhase.Text = "Auto-Capture Phase";
            // 
            // txtNominalFrameRate
            // 
            this.txtNominalFrameRate.Location = new System.Drawing.Point(427, 151);
            this.txtNominalFrameRate.Name = "txtNominalFrameRate";
            this.txtNominalFrameRate.ReadOnly = true;
            this.txtNominalFrameRate.Size = new System.Drawing.Size(100, 20);
            this.txtNominalFrameRate.TabIndex = 92;
            // 
            // lblNominalFrameRate
            // 
            this.lblNominalFrameRate.AutoSize = true;
            this.lblNominalFrameRate.Location = new System.Drawing.Point(321, 154);
            this.lblNominalFrameRate.Name = "lblNominalFrameRate";
            this.lblNominalFrameRate.Size = new System.Drawing.Size(103, 13);
            this.lblNominalFrameRate.TabIndex = 91;
            this.lblNominalFrameRate.Text = "Nominal Frame Rate";
            // 
            // txtCurrentFrameRate
            // 
            this.txtCurrentFrameRate.Location = new System.Drawing.Point(427, 125);
            this.txtCurrentFrameRate.Name = "txtCurrentFrameRate";
            this.txtCurrentFrameRate.ReadOnly = true;
            this.txtCurrentFrameRate.Size = new System.Drawing.Size(100, 20);
            this.txtCurrentFrameRate.TabIndex = 90;
            // 
            // lblCurrentFrameRate
            // 
            this.lblCurrentFrameRate.AutoSize = true;
            this.lblCurrentFrameRate.Location = new System.Drawing.Point(321, 128);
            this.lblCurrentFrameRate.Name = "lblCurrentFrameRate";
            this.lblCurrentFrameRate.Size = new System.Drawing.Size(99, 13);
            this.lblCurrentFrameRate.TabIndex = 89;
            this.lblCurrentFrameRate.Text = "Current Frame Rate";
            // 
            // txtImageSizeY
            // 
            this.txtImageSizeY.Location = new System.Drawing.Point(427, 99);
            this.txtImageSizeY.Name = "txtImageSizeY";
            this.txtImageSizeY.ReadOnly = true;
            this.txtImageSizeY.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeY.TabIndex = 88;
            // 
            // lblImageSizeY
            // 
            this.lblImageSizeY.AutoSize = true;
            this.lblImageSizeY.Location = new System.Drawing.Point(321, 102);
            this.lblImageSizeY.Name = "lblImageSizeY";
            this.lblImageSizeY.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeY.TabIndex = 87;
            this.lblImageSizeY.Text = "Image Size Y";
            // 
            // txtImageSizeX
            // 
            this.txtImageSizeX.Location = new System.Drawing.Point(427, 73);
            this.txtImageSizeX.Name = "txtImageSizeX";
            this.txtImageSizeX.ReadOnly = true;
            this.txtImageSizeX.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeX.TabIndex = 86;
            // 
            // lblImageSizeX
            // 
            this.lblImageSizeX.AutoSize = true;
            this.lblImageSizeX.Location = new System.Drawing.Point(321, 76);
            this.lblImageSizeX.Name = "lblImageSizeX";
            this.lblImageSizeX.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeX.TabIndex = 85;
            this.lblImageSizeX.Text = "Image Size X";
            // 
            // txtStopType
            // 
            this.txtStopType.Location = new System.Drawing.Point(427, 47);
            this.txtStopType.Name = "txtStopType";
            this.txtStopType.ReadOnly = true;
            this.txtStopType.Size = new System.Drawing.Size(100, 20);
            this.txtStopType.TabIndex = 84;
            // 
            // lblStopType
            // 
            this.lblStopType.AutoSize = true;
            this.lblStopType.Location = new System.Drawing.Point(321, 50);
            this.lblStopType.Name = "lblStopType";
            this.lblStopType.Size = new System.Drawing.Size(56, 13);
            this.lblStopType.TabIndex = 83;
            this.lblStopType.Text = "Stop Type";
            // 
            // txtImageResolution
            // 
            this.txtImageResolution.Location = new System.Drawing.Point(427, 22);
            this.txtImageResolution.Name = "txtImageResolution";
            this.txtImageResolution.ReadOnly = true;
            this.txtImageResolution.Size = new System.Drawing.Size(100, 20);
            this.txtImageResolution.TabIndex = 82;
            // 
            // lblImageResolution
            // 
            this.lblImageResolution.AutoSize = true;
            this.lblImageResolution.Location = new System.Drawing.Point(321, 25);
            this.lblImageResolution.Name = "lblImageResolution";
            this.lblImageResolution.Size = new System.Drawing.Size(89, 13);
            this.lblImageResolution.TabIndex = 81;
            this.lblImageResolution.Text = "Image Resolution";
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveImage.Location = new System.Drawing.Point(427, 358);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(100, 34);
            this.btnSaveImage.TabIndex = 107;
            this.btnSaveImage.Text = "SAVE IMAGE";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // frmBioSCAN10_QuickDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 407);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.txtAcquiredFrames);
            this.Controls.Add(this.lblAcquiredFrames);
            this.Controls.Add(this.txtLostFrames);
            this.Controls.Add(this.lblLostFrames);
            this.Controls.Add(this.txtHLPCompleteness);
            this.Controls.Add(this.lblHLPCompleteness);
            this.Controls.Add(this.txtArtefactsSize);
            this.Controls.Add(this.lblArtefactsSize);
            this.Controls.Add(this.txtFingerprintSize);
            this.Controls.Add(this.lblFingerprintSize);
            this.Controls.Add(this.txtContrast);
            this.Controls.Add(this.lblContrast);
            this.Controls.Add(this.txtAutoCapturePhase);
            this.Controls.Add(this.lblAutoCapturePhase);
            this.Controls.Add(this.txtNominalFrameRate);
            this.Controls.Add(this.lblNominalFrameRate);
            this.Controls.Add(this.txtCurrentFrameRate);
            this.Controls.Add(this.lblCurrentFrameRate);
            this.Controls.Add(this.txtImageSizeY);
            this.Controls.Add(this.lblImageSizeY);
            this.Controls.Add(this.txtImageSizeX);
            this.Controls.Add(this.lblImageSizeX);
            this.Controls.Add(this.txtStopType);
            this.Controls.Add(this.lblStopType);
            this.Controls.Add(this.txtImageResolution);
            this.Controls.Add(this.lblImageResolution);
            this.Controls.Add(this.pbAcquiredImage);
            this.Controls.Add(this.btnAcquireImage);
            this.Controls.Add(this.cmbObjectToScan);
            this.Controls.Add(this.lblObjectToScan);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.cmbDeviceType);
            this.Name = "frmBioSCAN10_QuickDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BioSCAN10_QuickDemo";
            this.Load += new System.EventHandler(this.frmBioSCAN10_QuickDemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbAcquiredImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblDeviceName;
        public System.Windows.Forms.ComboBox cmbObjectToScan;
        private System.Windows.Forms.Label lblObjectToScan;
        private System.Windows.Forms.Button btnAcquireImage;
        public System.Windows.Forms.PictureBox pbAcquiredImage;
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
        private System.Windows.Forms.Button btnSaveImage;
    }
}
