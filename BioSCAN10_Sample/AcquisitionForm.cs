/*
 * Runs one capture session through an acquisition wrapper shared with the calling main window. The
 * constructor copies the main window's options into the wrapper and applies them. It then starts a
 * live capture painted into this form's picture box, and starts a UI timer. Each timer tick pulls
 * the wrapper's latest metrics and messages into the read-only fields, and stops once the wrapper
 * reports that the acquisition has ended. The start/stop button passes control to the wrapper and
 * resumes polling. Closing the form by any means ends the polling, draws the last image into the
 * main window, copies a few metrics across and releases the wrapper's resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;



namespace BioSCAN10_Sample
{
    public partial class AcquisitionForm : Form
    {
        /// <summary>
        /// Used only for the error text shown when the options are rejected.
        /// </summary>
        private BioSCAN10_Defines objDefines = new BioSCAN10_Defines();
        /// <summary>
        /// Builds only the controls and leaves the wrapper and main-window fields unset; the
        /// working path is the three-argument constructor below.
        /// </summary>
        public AcquisitionForm()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Holds both the options written in and the latest results read back, as string and bool
        /// properties.
        /// </summary>
        private BioSCAN10_AcquisitionRoutines objAcquisitionRoutines;
        /// <summary>
        /// Read for options at start-up and written with the results when this form closes.
        /// </summary>
        private BioSCAN10_CsExampleMainForm objCsExampleMainForm;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so its handler can update controls
        /// directly; its interval is left at the default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer objTimer = new System.Windows.Forms.Timer();
        

        /// <summary>
        /// Lights the option lamps, pushes the options to the wrapper, applies them and, if they
        /// are accepted, starts the capture and polling.
        /// </summary>
        public AcquisitionForm(BioSCAN10_CsExampleMainForm CallingWindow,BioSCAN10_AcquisitionRoutines  AcquisitionRoutines, 
                                BioSCAN10_ScanSettingsRoutines objScanSettingsRoutines)
        {
            try
            {
                InitializeComponent();
                objAcquisitionRoutines = AcquisitionRoutines;
                objCsExampleMainForm = CallingWindow;

                Boolean boReturn;                

                // A lamp turns green only when its option is both enabled and checked; a checked
                // but disabled box leaves it white ("Not requested").
                if(objCsExampleMainForm.chkAutoCapture.Enabled && objCsExampleMainForm.chkAutoCapture.Checked)
                     lblAutoCaptureAccepted.BackColor = Color.Green;
                if (objCsExampleMainForm.chkFullResolutionInPreview.Enabled && objCsExampleMainForm.chkFullResolutionInPreview.Checked)
                    lblFullResolutionPreviewAccepted.BackColor = Color.Green;
                if (objCsExampleMainForm.chkFlatSingleFingerOnRollArea.Enabled && objCsExampleMainForm.chkFlatSingleFingerOnRollArea.Checked)
                    lblAcquireFlatObjectOnRollAreaAccepted.BackColor = Color.Green;
                // The first matching radio button wins; if none is enabled and checked, the mode
                // box stays empty.
                if (objCsExampleMainForm.rdbPedalRollPreviewStopMode.Enabled && objCsExampleMainForm.rdbPedalRollPreviewStopMode.Checked)
                    txtRollPreviewMode.Text = "MANUAL";
                else if (objCsExampleMainForm.rdbSideRollPreviewStopMode.Enabled && objCsExampleMainForm.rdbSideRollPreviewStopMode.Checked)
                    txtRollPreviewMode.Text = "SIDE(Auto)";
                else if (objCsExampleMainForm.rdbCenterRollPreviewStopMode.Enabled && objCsExampleMainForm.rdbCenterRollPreviewStopMode.Checked)
                    txtRollPreviewMode.Text = "CENTER(Auto)";

                // These are copied without the Enabled test, and text fields are passed on as
                // unparsed strings, so a disabled but checked box still reaches the wrapper even
                // though its lamp stays white.
                objAcquisitionRoutines.FRAME_RATE                        = objCsExampleMainForm.txtFrameRateSet.Text;
                objAcquisitionRoutines.FLAT_SINGLE_FINGER_ON_ROLL_AREA   = objCsExampleMainForm.chkFlatSingleFingerOnRollArea.Checked;
                objAcquisitionRoutines.AUTO_CAPTURE                      = objCsExampleMainForm.chkAutoCapture.Checked;
                objAcquisitionRoutines.NO_ROLL_PREVIEW                   = objCsExampleMainForm.chkNoRollPreview.Checked;
                objAcquisitionRoutines.PEDAL_ROLL_PREVIEW_STOP_MODE      = objCsExampleMainForm.rdbPedalRollPreviewStopMode.Checked;
                objAcquisitionRoutines.CENTER_ROLL_PREVIEW_STOP_MODE     = objCsExampleMainForm.rdbCenterRollPreviewStopMode.Checked;
                objAcquisitionRoutines.FULL_RESOLUTION_IN_PREVIEW        = objCsExampleMainForm.chkFullResolutionInPreview.Checked;
                objAcquisitionRoutines.HIGH_SPEED                        = objCsExampleMainForm.chkHighSpeed.Checked;
                objAcquisitionRoutines.STOP_SCREEN_AFTER_ACQUISITION     = objCsExampleMainForm.chkStopScreenAfterAcquisition.Checked;
                objAcquisitionRoutines.SHOW_CUSTOMIZED_CONTRAST          = objCsExampleMainForm.chkShowCustomizedContrast.Checked;
                objAcquisitionRoutines.CONTRAST_LIMIT                    = objCsExampleMainForm.txtContrastLimit.Text;
                objAcquisitionRoutines.SHOW_CUSTOMIZED_COMPLETENESS      = objCsExampleMainForm.chkShowCustomizedCompleteness.Checked;
                objAcquisitionRoutines.COMPLETENESS_LIMIT                = objCsExampleMainForm.txtCompletenessLimit.Text;
                objAcquisitionRoutines.CLIP_ENABLE                       = objCsExampleMainForm.chkClipEnable.Checked;
                objAcquisitionRoutines.CLIP_SIZE_X                       = objCsExampleMainForm.txtClipRegionSizeX.Text;
                objAcquisitionRoutines.CLIP_SIZE_Y                       = objCsExampleMainForm.txtClipRegionSizeY.Text;
                objAcquisitionRoutines.AUTOMATIC_ROLL_PREVIEW_TIMEOUT    = objCsExampleMainForm.txtAutomaticRollPreviewTimeout.Text;
                objAcquisitionRoutines.ARTEFACT_CLEANING_DEPTH           = objCsExampleMainForm.txtArtefactCleaningDepth.Text;

                // Runs after every property above is assigned; a false result means no capture
                // starts and the form is closed.
                boReturn = objAcquisitionRoutines.BioSCAN10_SetAcquisitionOptions((string)objCsExampleMainForm.cmbObjectToScan.SelectedItem,
                                                                                objScanSettingsRoutines);
                if (boReturn == true)
                {
                    // The picture box's native handle is passed as a 64-bit integer so that frames
                    // are drawn into this control; the Tick handler is attached only here, so
                    // later Start calls never add a second one.
                    objAcquisitionRoutines.BioSCAN10_StartAcquisition(pbAcquiredImage.Handle.ToInt64());
                    objTimer.Tick += new System.EventHandler(objTimer_Tick);
                    objTimer.Start();
                    this.Update();
                }
                else
                {
                    MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                    
                    this.Close();            
                }
            }
            catch (Exception objException)
            {
                // Setup exceptions are only reported; the constructor returns normally, so the
                // form can still be shown with no capture running.
                MessageBox.Show("Exception in AcquisitionForm()\n" + objException.Message);               
            }
        }

        /// <summary>
        /// Refreshes the display from the wrapper on every tick until the wrapper signals the end
        /// of the acquisition.
        /// </summary>
        private void objTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The button shows STOP throughout polling and is reset to START only when the end
                // is seen below.
                btnStartStop.Text = "STOP";
                // This call comes first so that the properties read next hold this tick's values.
                string[] strDiagnosticMessage = objAcquisitionRoutines.BioSCAN10_GetAcquisitionData();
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

                // The list is rebuilt on every tick and shows only the current messages; a null
                // array or null entries are skipped, so {"A", null, "B"} gives two lines.
                lsbDiagnosticMessage.Items.Clear();
                if (strDiagnosticMessage != null)
                {
                    foreach (String strItem in strDiagnosticMessage)
                    {
                        if (strItem != null)
                            lsbDiagnosticMessage.Items.Add(strItem);
                    }
                }

                // Stopping the timer leaves the last metrics on screen; only the start/stop button
                // restarts it.
                if (objAcquisitionRoutines.ACQUISITION_END == true)
                {
                    objTimer.Stop();
                    btnStartStop.Text = "START";                    
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show("Exception in objTimer_Tick()\n" + objException.Message);
            }
                        
        }

        /// <summary>
        /// Restarts the timer whatever state the wrapper is in; if the acquisition has already
        /// ended, the next tick sees ACQUISITION_END and stops it again.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                objAcquisitionRoutines.BioSCAN10_ManualStartStopAcquisition();
                objTimer.Start();
            }
            catch (Exception objException)
            {
                MessageBox.Show("Exception in btnStartStop_Click()\n" + objException.Message);
                
            }
        }

        private void btnAcceptImage_Click(object sender, EventArgs e)
        {
            // All result transfer happens in FormClosing, so closing the window any other way
            // returns the same results.
            this.Close();
        }

        /// <summary>
        /// Copies the final image and metrics to the main window, then frees the wrapper's
        /// resources; the close is never cancelled.
        /// </summary>
        private void AcquisitionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            objTimer.Dispose();
            try
            {
                // Sizes are then read from the main picture box's Image, so if it holds no image
                // the exception jumps to the catch block.
                objAcquisitionRoutines.BioSCAN10_GetLastAcquisitionImage(objCsExampleMainForm.pbAcquiredImage.Handle.ToInt64());
                objCsExampleMainForm.txtImageSizeX.Text = objCsExampleMainForm.pbAcquiredImage.Image.Width.ToString();
                objCsExampleMainForm.txtImageSizeY.Text = objCsExampleMainForm.pbAcquiredImage.Image.Height.ToString();
                // These come from this form's fields, which means the values shown on the last
                // tick.
                objCsExampleMainForm.txtContrast.Text = txtContrast.Text;
                objCsExampleMainForm.txtFingerprintSize.Text = txtFingerprintSize.Text;
                objCsExampleMainForm.txtArtefactsSize.Text = txtArtefactsSize.Text;
                // Called last, after the image has been fetched.
                objAcquisitionRoutines.BioSCAN10_ReleaseResources();                
            }
            catch (Exception objException)
            {
                MessageBox.Show("Exception in AcquisitionForm_FormClosing()\n" + objException.Message);
                // Repeated on the failure path so that resources are released whether or not the
                // copy succeeded.
                objAcquisitionRoutines.BioSCAN10_ReleaseResources();                
            }
        }
    }
}
