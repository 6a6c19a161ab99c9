/*
 * Drives a calibration dialog that sends each user action to one shared auxiliary-routines object
 * and shows what it reports back. The constructor initializes calibration. If the routines report
 * memory allocated, it selects the flat area, which sets the area and fills the image size boxes.
 * Capturing an image draws through the picture box handle, lists the diagnostics and enables
 * saving, and changing the area disables saving again. Save, factory reset and calibrate each act
 * on the current area choice, taken from whether the flat button is checked.
 */
using System;
using System.Windows.Forms;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;

namespace BioSCAN10_Sample
{
    public partial class CalibrationForm : Form
    {
        /// <summary>
        /// One instance serves every handler, so the sizes, diagnostic list and memory flag read
        /// below are whatever its latest call left.
        /// </summary>
        BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions.BioSCAN10_AuxiliaryRoutines objAuxiliaryRoutines = new BioSCAN10_AuxiliaryRoutines();
        /// <summary>
        /// Supplies the no-error code that capture results are compared against and the message
        /// shown on failure.
        /// </summary>
        BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_Defines objDefines = new BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_Defines();
        /// <summary>
        /// The serial number and device name are kept only to build the default file name in
        /// btnSave_Click.
        /// </summary>
        string prDeviceSerialNumber;
        string prDeviceName;

        public CalibrationForm(string DeviceSerialNumber, string DeviceName)
        {
            try
            {
                InitializeComponent();                
                       
                prDeviceSerialNumber = DeviceSerialNumber;
                prDeviceName = DeviceName;
                
                objAuxiliaryRoutines.BioSCAN10_InitializeCalibration();                              
                
                // Without allocated memory no area is selected, so the size boxes stay empty and
                // the save button keeps its designer state.
                if (objAuxiliaryRoutines.MEMORY_ALLOCATED == true)
                {
                    rdbFlatArea.Checked = true;
                    // Called directly so the area is set even if the Checked assignment raised no
                    // event.
                    rdbFlatArea_CheckedChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in CalibrationForm()\n" + ex.Message);
            }
        }
        
        /// <summary>
        /// Wired only to the flat button; choosing ROLL unchecks it, so this also runs with Checked
        /// false and selects the roll area.
        /// </summary>
        private void rdbFlatArea_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool result = objAuxiliaryRoutines.BioSCAN10_SetCalibrationArea(rdbFlatArea.Checked);

                if (result == true)
                {
                    txtImageSizeX.Text = objAuxiliaryRoutines.CALIBRATION_IMAGE_SIZE_X+"";
                    txtImageSizeY.Text = objAuxiliaryRoutines.CALIBRATION_IMAGE_SIZE_Y+"";
                    // Saving stays disabled until a new image is captured for the area just
                    // chosen.
                    btnSave.Enabled = false;
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in rdbFlatArea_CheckedChanged()\n" + ex.Message);
            }
        }
                
        private void btnGetNewCalibrationImage_Click(object sender, EventArgs e)
        {            
            try
            {
                // Reading Handle creates the picture box's window if it does not exist yet; the
                // handle is widened to long for the call.
                Int32 result = objAuxiliaryRoutines.BioSCAN10_GetNewCalibrationImage(rdbFlatArea.Checked,(long)pbCalibrationImage.Handle);

                // Any code other than no-error shows one generic message and leaves the diagnostic
                // list and save button unchanged.
                if (result != objDefines.BioSCAN10_ERROR_CODE_NO_ERROR)
                {
                    MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING);
                    return;
                }                
                    
                //Displaying Diagnostic result in ListBox
                lsbDiagnostic.Items.Clear();
                btnSave.Enabled = true;
                if (objAuxiliaryRoutines.CALIBRATION_DIAGNOSTIC_LIST != null)
                {
                    foreach (string diagnosticText in objAuxiliaryRoutines.CALIBRATION_DIAGNOSTIC_LIST)
                    {
                        // Null entries are skipped rather than added as blank rows.
                        if (diagnosticText != null)
                        {
                            lsbDiagnostic.Items.Add(diagnosticText);
                        }                        
                    }
                }                              
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in btnGetNewCalibrationImage_Click()\n" + ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // For example, device DEV with serial 42 and ROLL selected gives DEV_42_ROLL.
                string finalFileName = prDeviceName + "_" + prDeviceSerialNumber + "_" + (rdbFlatArea.Checked ? "FLAT" : "ROLL");

                SaveFileDialog saveFileDlg = new SaveFileDialog();
                saveFileDlg.Title = "Save Acquired Image";
                saveFileDlg.FileName = finalFileName;

                DialogResult dlgResult = saveFileDlg.ShowDialog();

                // Cancelling the dialog also lands here, so no file is written.
                if (dlgResult != DialogResult.OK)
                {
                    System.Windows.Forms.MessageBox.Show("BioSCAN10_SaveImage:Error in Saving File", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string saveFileName = saveFileDlg.FileName;
                
                objAuxiliaryRoutines.BioSCAN10_SaveRawCalibrationImage(saveFileName);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in btnSave_Click()\n" + ex.Message);
            }
        }

        private void btnSetFactoryCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned value is not checked, so the user only sees a message if an
                // exception is thrown.
                objAuxiliaryRoutines.BioSCAN10_SetCalibrationImage(rdbFlatArea.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in btnSetFactoryCalibration_Click()\n" + ex.Message);
            }
        }

        private void btnCalibrateDevice_Click(object sender, EventArgs e)
        {
            try
            {
                objAuxiliaryRoutines.BioSCAN10_CalibrateDevice(rdbFlatArea.Checked);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in btnCalibrateDevice_Click()\n" + ex.Message);
            }
        }

        public void ReleaseResources()
        {
        }
    }
}
