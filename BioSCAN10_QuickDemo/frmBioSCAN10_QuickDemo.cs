/*
 * Drives a fingerprint scanner through the BioSCAN10 library from one Windows Forms window. On
 * load it fills the device list. Choosing a device initializes it and fills the object list, and
 * choosing an object initializes the scan settings, so each selection depends on the one before.
 * The acquire button applies acquisition options using those settings and starts capture. A form
 * timer then polls the library and copies its statistics into read-only text boxes until the
 * library reports the end. The save button writes the captured image to a path the user picks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;

namespace BioSCAN10_QuickDemo
{
    public partial class frmBioSCAN10_QuickDemo : Form
    {
        #region Variable Declarations
        /// <summary>
        /// Used here only to read the message shown when acquisition options cannot be set.
        /// </summary>
        BioSCAN10_Defines objDefines = new BioSCAN10_Defines();

        BioSCAN10_DeviceCharacteristicsRoutines objDeviceCharacteristicsRoutines = new BioSCAN10_DeviceCharacteristicsRoutines();

        /// <summary>
        /// Shared between object selection, which initializes it, and the acquire click, which
        /// passes it to the acquisition options call.
        /// </summary>
        BioSCAN10_ScanSettingsRoutines objScanSettingsRoutines = new BioSCAN10_ScanSettingsRoutines();

        BioSCAN10_AcquisitionRoutines objAcquisitionRoutines = new BioSCAN10_AcquisitionRoutines();

        BioSCAN10_ImageProcessingUtilities objImageProcessingUtilities = new BioSCAN10_ImageProcessingUtilities();

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may update controls directly;
        /// its interval is left at the default of 100 ms.
        /// </summary>
        Timer objMyTimer = new Timer();
        #endregion





        #region Constructors
        public frmBioSCAN10_QuickDemo()
        {
            InitializeComponent();
        }
        #endregion





        #region Event Handlers
        private void frmBioSCAN10_QuickDemo_Load(object sender, EventArgs e)
        {
            try
            {
                cmbDeviceType.Items.Clear();

                // If this call returns null, reading Length throws, and the catch below reports it
                // instead of crashing the form.
                string[] arrAttachedDevice = objDeviceCharacteristicsRoutines.BioSCAN10_GetAttachedDeviceList();

                // With no attached devices the list stays empty, no device is initialized, and the
                // object list is never filled.
                if (arrAttachedDevice.Length > 0)
                {
                    foreach (string item in arrAttachedDevice)
                    {
                        // Null entries are skipped, so combo positions can differ from array
                        // positions.
                        if (item != null)
                        {
                            cmbDeviceType.Items.Add(item);
                        }
                    }

                    if (cmbDeviceType.Items.Count > 0)
                    {
                        // The list was just cleared, so this moves the index from -1 to 0. That
                        // raises SelectedIndexChanged, which initializes the first device and
                        // cascades into filling the object list.
                        cmbDeviceType.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBioSCAN10_QuickDemo_Load\n" + ex.Message,
                                "Exception",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand
                               );
            }
        }

        private void cmbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The device is initialized before its object list is read, because
                // OBJECT_TO_SCAN_LIST is read from the same routines object right after this call.
                objDeviceCharacteristicsRoutines.BioSCAN10_InitializeDevice((string)cmbDeviceType.SelectedItem);

                cmbObjectToScan.Items.Clear();

                string[] arrObjectToScan = objDeviceCharacteristicsRoutines.OBJECT_TO_SCAN_LIST;

                foreach (string item in arrObjectToScan)
                {
                    if (item != null)
                    {
                        cmbObjectToScan.Items.Add(item);
                    }
                }

                if (cmbObjectToScan.Items.Count > 0)
                {
                    // Raises the object combo's SelectedIndexChanged, so scan settings are
                    // initialized for the first object without user action.
                    cmbObjectToScan.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("cmbDeviceType_SelectedIndexChanged\n" + ex.Message,
                                "Exception",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand
                               );
            }
        }

        private void cmbObjectToScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                objScanSettingsRoutines.BioSCAN10_InitializeScanningObject((string)cmbObjectToScan.SelectedItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show("cmbObjectToScan_SelectedIndexChanged\n" + ex.Message,
                                "Exception",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand
                               );
            }
        }

        private void btnAcquireImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons stay disabled while a capture runs. They are re-enabled only when
                // the timer sees ACQUISITION_END, when the options cannot be set, or when the start
                // or a poll throws.
                btnAcquireImage.Enabled = false;
                btnSaveImage.Enabled = false;

                // The form has no control to stop a capture by hand, so capture ends only when the
                // library reports ACQUISITION_END.
                objAcquisitionRoutines.AUTO_CAPTURE = true;

                // Relies on objScanSettingsRoutines having been initialized for this same object
                // by the object combo handler.
                Boolean bIsAcquisitionOptionSet = objAcquisitionRoutines.BioSCAN10_SetAcquisitionOptions((string)cmbObjectToScan.SelectedItem, objScanSettingsRoutines);

                if (bIsAcquisitionOptionSet == true)
                {
                    // Hands the library the picture box's window handle as a 64-bit number.
                    objAcquisitionRoutines.BioSCAN10_StartAcquisition(pbAcquiredImage.Handle.ToInt64());

                    // Removing before adding keeps exactly one handler attached across repeated
                    // clicks. Removing a handler that is not attached does nothing, so the first
                    // click is unaffected.
                    objMyTimer.Tick -= new EventHandler(objMyTimer_Tick);
                    objMyTimer.Tick += new EventHandler(objMyTimer_Tick);

                    objMyTimer.Start();
                }
                else
                {
                    MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING,
                                    "Information",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                   );

                    btnAcquireImage.Enabled = true;
                    btnSaveImage.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                btnAcquireImage.Enabled = true;
                btnSaveImage.Enabled = true;
                MessageBox.Show("btnAcquireImage_Click\n" + ex.Message,
                                "Exception",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand
                               );
            }
        }

        void objMyTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Polls the library once per tick, and the property reads below follow this call.
                string[] strAcquisitionData = objAcquisitionRoutines.BioSCAN10_GetAcquisitionData();

                txtImageResolution.Text = objAcquisitionRoutines.IMAGE_RESOLUTION;
                txtStopType.Text = objAcquisitionRoutines.STOP_TYPE;
                txtImageSizeX.Text = objAcquisitionRoutines.IMAGE_SIZE_X;
                txtImageSizeY.Text = objAcquisitionRoutines.IMAGE_SIZE_Y;
                txtCurrentFrameRate.Text = objAcquisitionRoutines.CURRENT_FRAME_RATE;
                txtNominalFrameRate.Text = objAcquisitionRoutines.NOMINAL_FRAME_RATE;
                txtAutoCapturePhase.Text = objAcquisitionRoutines.AUTO_CAPTURE_PHASE;
                txtContrast.Text = objAcquisitionRoutines.CONTRAST;
                txtFingerprintSize.Text = objAcquisitionRoutines.FINGERPRINT_SIZE;
                txtHLPCompleteness.Text = objAcquisitionRoutines.HLP_COMPLETENESS;
                txtArtefactsSize.Text = objAcquisitionRoutines.ARTEFACTS_SIZE;
                txtAcquiredFrames.Text = objAcquisitionRoutines.ACQUIRED_FRAME_NUMBER;
                txtLostFrames.Text = objAcquisitionRoutines.LOST_FRAME_NUMBER;

                // Until the library reports the end, the timer keeps firing and refreshing the
                // boxes.
                if (objAcquisitionRoutines.ACQUISITION_END == true)
                {
                    objMyTimer.Stop();

                    btnAcquireImage.Enabled = true;
                    btnSaveImage.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Stopped before the message box, whose wait would otherwise let the timer tick
                // and fail again.
                objMyTimer.Stop();
                btnAcquireImage.Enabled = true;
                btnSaveImage.Enabled = true;
                MessageBox.Show("objMyTimer_Tick\n" + ex.Message,
                                "Exception",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand
                               );
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog objSaveFileDialog = new SaveFileDialog();

                objSaveFileDialog.Title = "Save Acquired Image";

                // Appended when the typed file name has no extension, so a name like scan becomes
                // scan.bmp.
                objSaveFileDialog.DefaultExt = ".bmp";

                // Cancelling the dialog also lands here, shows the message, and returns without
                // saving.
                if (objSaveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("btnSaveFileStrip_Click:Error in Saving File",
                                    "Information",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                   );
                    objSaveFileDialog.Dispose();
                    return;
                }

                String strPath = objSaveFileDialog.FileName;
                objSaveFileDialog.Dispose();

                objImageProcessingUtilities.BioSCAN10_SaveAcquiredImage(strPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnSaveImage_Click\n" + ex.Message,
                                "Exception",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand
                               );
            }
        }
        #endregion
    }
}
