namespace BioSCAN10_Sample
{
    partial class CalibrationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalibrationForm));
            this.grbCalibrationImageAcquisition = new System.Windows.Forms.GroupBox();
            this.rdbRollArea = new System.Windows.Forms.RadioButton();
            this.rdbFlatArea = new System.Windows.Forms.RadioButton();
            this.btnGetNewCalibrationImage = new System.Windows.Forms.Button();
            this.grbDeviceCalibration = new System.Windows.Forms.GroupBox();
            this.btnCalibrateDevice = new System.Windows.Forms.Button();
            this.btnSetFactoryCalibration = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grbCalibrationImageInfo = new System.Windows.Forms.GroupBox();
            this.lsbDiagnostic = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtImageSizeY = new System.Windows.Forms.TextBox();
            this.lblImageSizeY = new System.Windows.Forms.Label();
            this.txtImageSizeX = new System.Windows.Forms.TextBox();
            this.lblImageSizeX = new System.Windows.Forms.Label();
            this.grbCalibrationImageStorage = new System.Windows.Forms.GroupBox();
            this.grbCalibrationImageSetting = new System.Windows.Forms.GroupBox();
            this.pbCalibrationImage = new System.Windows.Forms.PictureBox();
            this.grbCalibrationImageAcquisition.SuspendLayout();
            this.grbDeviceCalibration.SuspendLayout();
            this.grbCalibrationImageInfo.SuspendLayout();
            this.grbCalibrationImageStorage.SuspendLayout();
            this.grbCalibrationImageSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalibrationImage)).BeginInit();
            this.SuspendLayout();
            // 
            // grbCalibrationImageAcquisition
            // 
            this.grbCalibrationImageAcquisition.Controls.Add(this.rdbRollArea);
            this.grbCalibrationImageAcquisition.Controls.Add(this.rdbFlatArea);
            this.grbCalibrationImageAcquisition.Controls.Add(this.btnGetNewCalibrationImage);
            this.grbCalibrationImageAcquisition.Location = new System.Drawing.Point(509, 3);
            this.grbCalibrationImageAcquisition.Name = "grbCalibrationImageAcquisition";
            this.grbCalibrationImageAcquisition.Size = new System.Drawing.Size(310, 70);
            this.grbCalibrationImageAcquisition.TabIndex = 10;
            this.grbCalibrationImageAcquisition.TabStop = false;
            this.grbCalibrationImageAcquisition.Text = "Calibration Image Acquisition";
            // 
            // rdbRollArea
            // 
            this.rdbRollArea.AutoSize = true;
            this.rdbRollArea.Location = new System.Drawing.Point(9, 42);
            this.rdbRollArea.Name = "rdbRollArea";
            this.rdbRollArea.Size = new System.Drawing.Size(85, 17);
            this.rdbRollArea.TabIndex = 7;
            this.rdbRollArea.TabStop = true;
            this.rdbRollArea.Text = "ROLL AREA";
            this.rdbRollArea.UseVisualStyleBackColor = true;            
            // 
            // rdbFlatArea
            // 
            this.rdbFlatArea.AutoSize = true;
            this.rdbFlatArea.Location = new System.Drawing.Point(9, 19);
            this.rdbFlatArea.Name = "rdbFlatArea";
            this.rdbFlatArea.Size = new System.Drawing.Size(83, 17);
            this.rdbFlatArea.TabIndex = 6;
            this.rdbFlatArea.TabStop = true;
            this.rdbFlatArea.Text = "FLAT AREA";
            this.rdbFlatArea.UseVisualStyleBackColor = true;
            this.rdbFlatArea.CheckedChanged += new System.EventHandler(this.rdbFlatArea_CheckedChanged);
            // 
            // btnGetNewCalibrationImage
            // 
            this.btnGetNewCalibrationImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.btnGetNewCalibrationImage.Location = new System.Drawing.Point(155, 19);
            this.btnGetNewCalibrationImage.Name = "btnGetNewCalibrationImage";
            this.btnGetNewCalibrationImage.Size = new System.Drawing.Size(145, 40);
            this.btnGetNewCalibrationImage.TabIndex = 5;
            this.btnGetNewCalibrationImage.Text = "Get New Image";
            this.btnGetNewCalibrationImage.UseVisualStyleBackColor = true;
            this.btnGetNewCalibrationImage.Click += new System.EventHandler(this.btnGetNewCalibrationImage_Click);
            // 
            // grbDeviceCalibration
            // 
            this.grbDeviceCalibration.Controls.Add(this.btnCalibrateDevice);
            this.grbDeviceCalibration.Controls.Add(this.btnSetFactoryCalibration);
            this.grbDeviceCalibration.Location = new System.Drawing.Point(12, 110);
            this.grbDeviceCalibration.Name = "grbDeviceCalibration";
            this.grbDeviceCalibration.Size = new System.Drawing.Size(288, 95);
            this.grbDeviceCalibration.TabIndex = 8;
            this.grbDeviceCalibration.TabStop = false;
            this.grbDeviceCalibration.Text = "Device Calibration";
            // 
            // btnCalibrateDevice
            // 
            this.btnCalibrateDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalibrateDevice.Image = ((System.Drawing.Image)(resources.GetObject("btnCalibrateDevice.Image")));
            this.btnCalibrateDevice.Location = new System.Drawing.Point(14, 29);
            this.btnCalibrateDevice.Name = "btnCalibrateDevice";
            this.btnCalibrateDevice.Size = new System.Drawing.Size(127, 44);
            this.btnCalibrateDevice.TabIndex = 2;
            this.btnCalibrateDevice.Text = "Calibrate";
            this.btnCalibrateDevice.UseVisualStyleBackColor = true;
            this.btnCalibrateDevice.Click += new System.EventHandler(this.btnCalibrateDevice_Click);
            // 
            // btnSetFactoryCalibration
            // 
            this.btnSetFactoryCalibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetFactoryCalibration.Image = ((System.Drawing.Image)(resources.GetObject("btnSetFactoryCalibration.Image")));
            this.btnSetFactoryCalibration.Location = new System.Drawing.Point(155, 29);
            this.btnSetFactoryCalibration.Name = "btnSetFactoryCalibration";
            this.btnSetFactoryCalibration.Size = new System.Drawing.Size(119, 44);
            this.btnSetFactoryCalibration.TabIndex = 3;
            this.btnSetFactoryCalibration.Text = "Set Factory";
            this.btnSetFactoryCalibration.UseVisualStyleBackColor = true;
            this.btnSetFactoryCalibration.Click += new System.EventHandler(this.btnSetFactoryCalibration_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(10, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(145, 46);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save Image";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grbCalibrationImageInfo
            // 
            this.grbCalibrationImageInfo.Controls.Add(this.lsbDiagnostic);
            this.grbCalibrationImageInfo.Controls.Add(this.label1);
            this.grbCalibrationImageInfo.Controls.Add(this.txtImageSizeY);
            this.grbCalibrationImageInfo.Controls.Add(this.lblImageSizeY);
            this.grbCalibrationImageInfo.Controls.Add(this.txtImageSizeX);
            this.grbCalibrationImageInfo.Controls.Add(this.lblImageSizeX);
            this.grbCalibrationImageInfo.Location = new System.Drawing.Point(509, 79);
            this.grbCalibrationImageInfo.Name = "grbCalibrationImageInfo";
            this.grbCalibrationImageInfo.Size = new System.Drawing.Size(310, 197);
            this.grbCalibrationImageInfo.TabIndex = 9;
            this.grbCalibrationImageInfo.TabStop = false;
            this.grbCalibrationImageInfo.Text = "Calibration Image Info";
            // 
            // lsbDiagnostic
            // 
            this.lsbDiagnostic.FormattingEnabled = true;
            this.lsbDiagnostic.Location = new System.Drawing.Point(8, 104);
            this.lsbDiagnostic.Name = "lsbDiagnostic";
            this.lsbDiagnostic.Size = new System.Drawing.Size(292, 82);
            this.lsbDiagnostic.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Diagnostic Value";
            // 
            // txtImageSizeY
            // 
            this.txtImageSizeY.Location = new System.Drawing.Point(111, 53);
            this.txtImageSizeY.Name = "txtImageSizeY";
            this.txtImageSizeY.ReadOnly = true;
            this.txtImageSizeY.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeY.TabIndex = 23;
            // 
            // lblImageSizeY
            // 
            this.lblImageSizeY.AutoSize = true;
            this.lblImageSizeY.Location = new System.Drawing.Point(5, 56);
            this.lblImageSizeY.Name = "lblImageSizeY";
            this.lblImageSizeY.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeY.TabIndex = 22;
            this.lblImageSizeY.Text = "Image Size Y";
            // 
            // txtImageSizeX
            // 
            this.txtImageSizeX.Location = new System.Drawing.Point(112, 22);
            this.txtImageSizeX.Name = "txtImageSizeX";
            this.txtImageSizeX.ReadOnly = true;
            this.txtImageSizeX.Size = new System.Drawing.Size(100, 20);
            this.txtImageSizeX.TabIndex = 21;
            // 
            // lblImageSizeX
            // 
            this.lblImageSizeX.AutoSize = true;
            this.lblImageSizeX.Location = new System.Drawing.Point(6, 25);
            this.lblImageSizeX.Name = "lblImageSizeX";
            this.lblImageSizeX.Size = new System.Drawing.Size(69, 13);
            this.lblImageSizeX.TabIndex = 20;
            this.lblImageSizeX.Text = "Image Size X";
            // 
            // grbCalibrationImageStorage
            // 
            this.grbCalibrationImageStorage.Controls.Add(this.btnSave);
            this.grbCalibrationImageStorage.Location = new System.Drawing.Point(12, 19);
            this.grbCalibrationImageStorage.Name = "grbCalibrationImageStorage";
            this.grbCalibrationImageStorage.Size = new System.Drawing.Size(171, 85);
            this.grbCalibrationImageStorage.TabIndex = 8;
            this.grbCalibrationImageStorage.TabStop = false;
            this.grbCalibrationImageStorage.Text = "Calibration Image Storage";
            // 
            // grbCalibrationImageSetting
            // 
            this.grbCalibrationImageSetting.Controls.Add(this.grbDeviceCalibration);
            this.grbCalibrationImageSetting.Controls.Add(this.grbCalibrationImageStorage);
            this.grbCalibrationImageSetting.Location = new System.Drawing.Point(509, 282);
            this.grbCalibrationImageSetting.Name = "grbCalibrationImageSetting";
            this.grbCalibrationImageSetting.Size = new System.Drawing.Size(310, 221);
            this.grbCalibrationImageSetting.TabIndex = 11;
            this.grbCalibrationImageSetting.TabStop = false;
            this.grbCalibrationImageSetting.Text = "Calibration Image Setting";
            // 
            // pbCalibrationImage
            // 
            this.pbCalibrationImage.BackColor = System.Drawing.Color.White;
            this.pbCalibrationImage.Location = new System.Drawing.Point(3, 3);
            this.pbCalibrationImage.Name = "pbCalibrationImage";
            this.pbCalibrationImage.Size = new System.Drawing.Size(500, 500);
            this.pbCalibrationImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCalibrationImage.TabIndex = 8;
            this.pbCalibrationImage.TabStop = false;
            // 
            // CalibrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 507);
            this.Controls.Add(this.grbCalibrationImageAcquisition);
            this.Controls.Add(this.grbCalibrationImageInfo);
            this.Controls.Add(this.grbCalibrationImageSetting);
            this.Controls.Add(this.pbCalibrationImage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration Tool";            
            this.grbCalibrationImageAcquisition.ResumeLayout(false);
            this.grbCalibrationImageAcquisition.PerformLayout();
            this.grbDeviceCalibration.ResumeLayout(false);
            this.grbCalibrationImageInfo.ResumeLayout(false);
            this.grbCalibrationImageInfo.PerformLayout();
            this.grbCalibrationImageStorage.ResumeLayout(false);
            this.grbCalibrationImageSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCalibrationImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion    
    
        private System.Windows.Forms.GroupBox grbCalibrationImageAcquisition;
        private System.Windows.Forms.RadioButton rdbRollArea;
        private System.Windows.Forms.RadioButton rdbFlatArea;
        private System.Windows.Forms.Button btnGetNewCalibrationImage;
        private System.Windows.Forms.GroupBox grbDeviceCalibration;
        private System.Windows.Forms.Button btnCalibrateDevice;
        private System.Windows.Forms.Button btnSetFactoryCalibration;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox grbCalibrationImageInfo;
        private System.Windows.Forms.ListBox lsbDiagnostic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtImageSizeY;
        private System.Windows.Forms.Label lblImageSizeY;
        private System.Windows.Forms.TextBox txtImageSizeX;
        private System.Windows.Forms.Label lblImageSizeX;
        private System.Windows.Forms.GroupBox grbCalibrationImageStorage;
        private System.Windows.Forms.GroupBox grbCalibrationImageSetting;
        private System.Windows.Forms.PictureBox pbCalibrationImage;
    }
}
