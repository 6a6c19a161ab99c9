/*
 * Lists the attached scanners, initializes the chosen one, shows its capability flags as green or
 * red indicator labels, and enables or disables the scan-option controls to match the selected
 * object to scan. Work flows through combo-box events: filling the device combo selects its first
 * entry, which re-initializes the device and the form. That in turn fills the object combo, whose
 * selection reads per-object settings. The library routine objects are fields shared by every
 * handler, and the acquisition dialog gets this form together with the acquisition and
 * scan-settings objects. Each handler catches its own exceptions and reports them in a message
 * box.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace BioSCAN10_Sample
{
    public partial class BioSCAN10_CsExampleMainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Order matters here. The controls must exist before any handler touches them. The
        /// device-list refresh may already run the form initialization through the combo's
        /// SelectedIndexChanged event, and the explicit call afterwards runs it once more.
        /// </summary>
        public BioSCAN10_CsExampleMainForm()
        {
          
            InitializeComponent();
            
            // Called directly with null sender and args, which the handler never reads.
            btnUpdateDeviceList_Click(null, null);

            
            // Runs even when no device was listed, in which case the selected device passed on is
            // null.
            BioSCAN10Example_InitMainForm();
            
         }

        #region UserDefined Functions

        /// <summary>
        /// Rebuilds the device combo from the library's attached-device list. A null array makes
        /// the Length check throw, and that exception ends in the catch message box with the combo
        /// left empty.
        /// </summary>
        private void btnUpdateDeviceList_Click(object sender, System.EventArgs e)
        {
            try
            {
                cmbDeviceType.Items.Clear();

                string[] stAttachedDeviceList = objDeviceCharacteristicsRoutines.BioSCAN10_GetAttachedDeviceList();

               
                // With an empty list the combo stays empty at index -1, so this path triggers no
                // device initialization.
                if (stAttachedDeviceList.Length > 0)
                {
                    foreach (string stAttachedDevice in stAttachedDeviceList)
                    {
                        // Null entries are skipped, so the combo can end up empty even when the
                        // array is not; the count is checked again below.
                        if (stAttachedDevice != null)
                        {
                            cmbDeviceType.Items.Add(stAttachedDevice);
                        }
                    }

                    // Items.Clear reset the index to -1, so setting it to 0 is a change. That
                    // change raises cmbDeviceType_SelectedIndexChanged, which re-initializes the
                    // form for the first device.
                    if (cmbDeviceType.Items.Count > 0)
                        cmbDeviceType.SelectedIndex = 0;

                }

     

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in "+ "btnUpdateDeviceList_Click()" +"\n"+ ex.Message);

            }
        }
        /// <summary>
        /// Initializes the selected device, then copies its capabilities into the form. Version and
        /// DLL name go to text boxes, and each boolean feature goes to an indicator label: green
        /// when true, red when false, red being the designer default. It then refills the
        /// scannable-type list and the object-to-scan combo.
        /// </summary>
        private void BioSCAN10Example_InitMainForm()
        {


            
            try
            {
                // The selected item is cast to string and is null when nothing is selected. The
                // capability properties read below all come after this call on the same routines
                // object.
                objDeviceCharacteristicsRoutines.BioSCAN10_InitializeDevice((string)cmbDeviceType.SelectedItem);
                
                txtBioSCAN10Version.Text = objDeviceCharacteristicsRoutines.API_VERSION;

                txtDeviceDllName.Text = objDeviceCharacteristicsRoutines.DEVICE_DLL_NAME;


                //Multiple USB Connections
                if (objDeviceCharacteristicsRoutines.MULTIPLE_USB_CONNECTIONS == true)
                {
                    lblMultipleUSBConnectionsValue.BackColor = Color.Green;
                }
                else
                {
                    lblMultipleUSBConnectionsValue.BackColor = Color.Red;
                }

                //Resolution
                lblResolution.Text = objDeviceCharacteristicsRoutines.RESOLUTION;

                //Auto-Capture Blocking
                if (objDeviceCharacteristicsRoutines.AUTO_CAPTURE_BLOCKING == true)
                {
                    lblAutoCaptureBlockValue.BackColor = Color.Green;
                }
                else
                {
                    lblAutoCaptureBlockValue.BackColor = Color.Red;
                }

                //Image Rotation
                if (objDeviceCharacteristicsRoutines.IMAGE_ROTATION == true)
                {
                    lblImageRotationValue.BackColor = Color.Green;
                    // Checking the 0 radio raises rdbRotation_0_CheckedChanged only if it was not
                    // already checked. That handler sends the no-rotation setting to the
                    // scan-settings routines.
                    grbImageRotationOptions.Enabled = true;
                    rdbRotation_0.Checked = true;
                }
                else
                {
                    lblImageRotationValue.BackColor = Color.Red;
                    // Disabling the group leaves whichever rotation radio was checked still
                    // checked.
                    grbImageRotationOptions.Enabled = false;
                }

                //Auto-Capture
                if (objDeviceCharacteristicsRoutines.AUTO_CAPTURE == true)
                {
                    lblAutoCaptureValue.BackColor = Color.Green;
                }
                else
                {
                    lblAutoCaptureValue.BackColor = Color.Red;
                }

                //Full Resolution in Preview
                if (objDeviceCharacteristicsRoutines.FULL_RESOLUTION_PREVIEW == true)
                {
                    lblFullResolutionPreviewValue.BackColor = Color.Green;
                }
                else
                {
                    lblFullResolutionPreviewValue.BackColor = Color.Red;


                }

                //Flat Single Finger on roll area
                if (objDeviceCharacteristicsRoutines.FLAT_SINGLE_FINGER_ON_ROLL_AREA == true)
                {
                    lblFlatSingleFingerOnRollAreaValue.BackColor = Color.Green;
                }
                else
                {
                    lblFlatSingleFingerOnRollAreaValue.BackColor = Color.Red;


                }

                //Manual Roll Preview Stop
                if (objDeviceCharacteristicsRoutines.PEDAL_ROLL_PREVIEW_STOP == true)
                {
                    lblPedalRollPreviewStopValue.BackColor = Color.Green;
                }
                else
                {
                    lblPedalRollPreviewStopValue.BackColor = Color.Red;
                }

                //No Roll Preview
                if (objDeviceCharacteristicsRoutines.NO_ROLL_PREVIEW == true)
                {
                    lblNoRollPreviewValue.BackColor = Color.Green;
                }
                else
                {
                    lblNoRollPreviewValue.BackColor = Color.Red;


                }

                //Fingerprint Contrast Available
                if (objDeviceCharacteristicsRoutines.FINGERPRINT_CONTRAST_AVAILABLE == true)
                {
                    lblFPContrastAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblFPContrastAvailableValue.BackColor = Color.Red;


                }

                //Fingerprint Size Available
                if (objDeviceCharacteristicsRoutines.FINGERPRINT_SIZE_AVAILABLE == true)
                {
                    lblFPSizeAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblFPSizeAvailableValue.BackColor = Color.Red;


                }

                //Half Lower Palm Completeness
                if (objDeviceCharacteristicsRoutines.HALF_LOWER_PALM_COMPLETENESS_AVAILABLE == true)
                {
                    lblHLPCompletenessAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblHLPCompletenessAvailableValue.BackColor = Color.Red;
                }

                //Indicator LED
                if (objDeviceCharacteristicsRoutines.INDICATOR_LED_AVAILABLE == true)
                {
                    lblIndicatorLEDAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblIndicatorLEDAvailableValue.BackColor = Color.Red;
                }

                //Pedal available
                if (objDeviceCharacteristicsRoutines.PEDAL_AVAILABLE == true)
                {
                    lblPedalAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblPedalAvailableValue.BackColor = Color.Red;


                }

                //Sound available
                if (objDeviceCharacteristicsRoutines.SOUND_AVAILABLE == true)
                {
                    lblSoundAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblSoundAvailableValue.BackColor = Color.Red;


                }

                // TFT LCD(Color LCD)  ,    Graphic LCD Display
                if (objDeviceCharacteristicsRoutines.LCD_AVAILABLE == true)
                {
                    lblLCDAvailableValue.BackColor = Color.Green;
                }
                else
                {
                    lblLCDAvailableValue.BackColor = Color.Red;
                }

                //SCANNABLE_TYPE_LIST
                lsbScannableObjectTypes.Items.Clear();

                // A null or empty list leaves the scannable-types box empty.
                string[] stScannableTypeList = objDeviceCharacteristicsRoutines.SCANNABLE_TYPE_LIST;
                if ((stScannableTypeList != null) && (stScannableTypeList.Length > 0))
                {
                    for (int i = 0; i < stScannableTypeList.Length; i++)
                    {
                        lsbScannableObjectTypes.Items.Add(stScannableTypeList.GetValue(i));
                    }
                }

                uint uiMaxImageSizeX, uiMaxImageSizeY;

                uiMaxImageSizeX = objDeviceCharacteristicsRoutines.MAX_IMAGE_SIZE_X;
                uiMaxImageSizeY = objDeviceCharacteristicsRoutines.MAX_IMAGE_SIZE_Y;
                cmbObjectToScan.Items.Clear();

                // Unlike the list above, this array is not tested for null. A null array throws
                // here and the object combo stays empty.
                string[] stObjectToScanList = objDeviceCharacteristicsRoutines.OBJECT_TO_SCAN_LIST;
                foreach (string stObjectToScan in stObjectToScanList)
                {
                    if (stObjectToScan != null)
                    {
                        cmbObjectToScan.Items.Add(stObjectToScan);
                    }
                }

                // As with the device combo, selecting index 0 after the clear raises
                // cmbObjectToScan_SelectedIndexChanged, which loads the settings for the first
                // object.
                if (cmbObjectToScan.Items.Count > 0)
                    cmbObjectToScan.SelectedIndex = 0;


            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "BioSCAN10Example_InitMainForm()" + "\n" + ex.Message);

            }


        }
        /// <summary>
        /// Tells the scan-settings routines which object is to be scanned, then reads that object's
        /// limits and flags. It shows the preview and full image sizes and enables only the
        /// controls the object supports. The roll and flat option groups are always set opposite to
        /// each other.
        /// </summary>
        private void cmbObjectToScan_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            try
            {
              // The property reads that follow come after this call on the same
              // objScanSettingsRoutines object.
              objScanSettingsRoutines.BioSCAN10_InitializeScanningObject((string)cmbObjectToScan.SelectedItem);


                // The list is refilled with exactly two lines: the maximum preview size and the
                // maximum full size.
                lsbObjectToScanImageSize.Items.Clear();

                //Get Max preview image size
                lsbObjectToScanImageSize.Items.Add("PREVIEW SIZE X = " + objScanSettingsRoutines.MAX_PREVIEW_IMAGE_SIZE_X + "; PREVIEW SIZE Y = " + objScanSettingsRoutines.MAX_PREVIEW_IMAGE_SIZE_Y);

                //Get Max full image size   
                lsbObjectToScanImageSize.Items.Add("FULL SIZE X = " + objScanSettingsRoutines.MAX_FULL_IMAGE_SIZE_X + "; FULL SIZE Y = " + objScanSettingsRoutines.MAX_FULL_IMAGE_SIZE_Y);


                // Full Resolution in Preview
                if (objScanSettingsRoutines.FULL_RESOLUTION_IN_PREVIEW == true)
                {
                    chkFullResolutionInPreview.Enabled = true;
                }
                else
                {
                    chkFullResolutionInPreview.Enabled = false;

                }


                // Roll object
                if (objScanSettingsRoutines.ROLL_OBJECT == true)
                {
                    // Roll object: flat options are disabled and the roll options group is
                    // enabled.
                    grbFlatObjectOptions.Enabled = false;
                    grbRollObjectOptions.Enabled = true;

                    // No roll preview
                    if (objScanSettingsRoutines.NO_ROLL_PREVIEW == true)
                    {
                        chkNoRollPreview.Enabled = true;
                    }
                    else
                    {
                        // Changing Enabled raises chkNoRollPreview_EnabledChanged, which sets the
                        // preview-stop group enabled when the checkbox is disabled.
                        chkNoRollPreview.Enabled = false;


                    }
                    //Pedal roll preview stop
                    if (objScanSettingsRoutines.PEDAL_ROLL_PREVIEW_STOP == true)
                    {
                        rdbPedalRollPreviewStopMode.Enabled = true;
                    }
                    else
                    {
                        rdbPedalRollPreviewStopMode.Enabled = false;



                    }
                    // Each time a roll object is selected, the stop mode is reset so that Side is
                    // the checked mode, whatever was chosen before.
                    rdbPedalRollPreviewStopMode.Checked = false;

                    // Roll preview stop mode
                    rdbSideRollPreviewStopMode.Enabled = true;
                    rdbSideRollPreviewStopMode.Checked = true;
                    rdbCenterRollPreviewStopMode.Enabled = true;


                }
                else
                {
                    // Flat object
                    grbFlatObjectOptions.Enabled = true;
                    // Flat object: the opposite arrangement, where only the flat options group is
                    // enabled.
                    grbRollObjectOptions.Enabled = false;

                    // Auto-Capture
                    if (objScanSettingsRoutines.AUTO_CAPTURE == true)
                    {
                        chkAutoCapture.Enabled = true;
                    }
                    else
                    {
                        chkAutoCapture.Enabled = false;


                    }

                    // Flat Single Finger on roll area
                    if (objScanSettingsRoutines.FLAT_SINGLE_FINGER_ON_ROLL_AREA == true)
                    {
                        chkFlatSingleFingerOnRollArea.Enabled = true;
                    }
                    else
                    {
                        chkFlatSingleFingerOnRollArea.Enabled = false;


                    }
                }

                // Frame Rate Limits
                if (objScanSettingsRoutines.CAN_SET_FRAME_RATE == true)
                {
                    // The frame-rate box and label are enabled together, and the limit text comes
                    // from the library for the current object.
                    lblFrameRateSet.Enabled = true;
                    txtFrameRateSet.Enabled = true;


                    //Get frame rate limit
                    lblFrameRateLimits.Text = objScanSettingsRoutines.FRAME_RATE_LIMIT;

                }
                else
                {
                    lblFrameRateSet.Enabled = false;
                    txtFrameRateSet.Enabled = false;
                    // The limits label is blanked so no stale range from a previous object
                    // remains.
                    lblFrameRateLimits.Text = "";
                }

                // Customized LCD Graphic Options

                if (objScanSettingsRoutines.CUSTOMIZE_EXTERNAL_EQUIPMENT == true)
                {
                    // The LCD display options are usable only when the object allows external
                    // equipment to be customized.
                    chkStopScreenAfterAcquisition.Enabled = true;

                    //Customized Contrast
                    if (objScanSettingsRoutines.SHOW_CUSTOMIZED_CONTRAST == true)
                    {
                        chkShowCustomizedContrast.Enabled = true;
                        txtContrastLimit.Enabled = true;

                        // The limit box is prefilled with the library's current contrast limit
                        // each time the object changes.
                        txtContrastLimit.Text = objScanSettingsRoutines.CONTRAST_LIMIT;


                    }
                    else
                    {
                        chkShowCustomizedContrast.Enabled = false;
                        txtContrastLimit.Enabled = false;


                    }
                    //Customized Completeness
                    if (objScanSettingsRoutines.SHOW_CUSTOMIZED_COMPLETENESS == true)
                    {
                        chkShowCustomizedCompleteness.Enabled = true;
                        txtCompletenessLimit.Enabled = true;

                        // Likewise, the completeness limit is prefilled from the library.
                        txtCompletenessLimit.Text = objScanSettingsRoutines.COMPLETENESS_LIMIT;

                    }
                    else
                    {
                        chkShowCustomizedCompleteness.Enabled = false;
                        txtCompletenessLimit.Enabled = false;

                    }



                }
                else
                {
                    // Without customization, every LCD option control is disabled, though any
                    // Checked states are left as they were.
                    chkShowCustomizedCompleteness.Enabled = false;
                    chkShowCustomizedContrast.Enabled = false;
                    txtContrastLimit.Enabled = false;
                    txtCompletenessLimit.Enabled = false;
                    chkStopScreenAfterAcquisition.Enabled = false;
                }


                // Clip Enable
                if (objScanSettingsRoutines.CLIP_ENABLE == true)
                {
                    chkClipEnable.Enabled = true;
                }
                else
                {
                    chkClipEnable.Enabled = false;


                }

                // Disabling the checkbox does not change Checked and raises no CheckedChanged
                // event. The handler is called directly so the size boxes match the checkbox
                // again.
                chkClipEnable_CheckedChanged(sender, e); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "cmbObjectToScan_SelectedIndexChanged()" + "\n" + ex.Message);

            }

        }

        /// <summary>
        /// Enables the two clip-size text boxes only while Clip Enable is checked.
        /// </summary>
        private void chkClipEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkClipEnable.Checked == true)
                {
                    txtClipRegionSizeX.Enabled = true;
                    txtClipRegionSizeY.Enabled = true;

                }
                else
                {
                    txtClipRegionSizeX.Enabled = false;
                    txtClipRegionSizeY.Enabled = false;


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "chkClipEnable_CheckedChanged()" + "\n" + ex.Message);

            }

            
        }

        /// <summary>
        /// Opens the calibration dialog for the current device, passing its serial number and name
        /// from the device-characteristics routines.
        /// </summary>
        private void btnCalibrateDeviceToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
           
                CalibrationForm objCalibrateDeviceForm = new CalibrationForm(objDeviceCharacteristicsRoutines.DEVICE_SERIAL_NUMBER, objDeviceCharacteristicsRoutines.DEVICE_NAME);

                if (objCalibrateDeviceForm != null)
                {
                    // ShowDialog blocks until the dialog closes; only then are its resources
                    // released.
                    objCalibrateDeviceForm.ShowDialog();
                    objCalibrateDeviceForm.ReleaseResources();
                }
            
            
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "btnCalibrateDeviceToolStrip_Click()" + "\n"  + ex.Message);
                        
                
            }


        }



        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// Opens the acquisition dialog with this form, the shared acquisition routines, and the
        /// scan-settings routines configured by the option handlers. Many of this form's option and
        /// result controls are declared public.
        /// </summary>
        private void btnAcquireImage_Click(object sender, EventArgs e)
        {
            try
            {
                AcquisitionForm objAcquisitionForm = new AcquisitionForm(this,objAcquisitionRoutines,objScanSettingsRoutines);


                // A dialog whose options were refused has closed itself already.
                if (!objAcquisitionForm.IsDisposed) objAcquisitionForm.ShowDialog();
                // A form shown with ShowDialog is hidden, not disposed, on close, so it is
                // disposed here. A second Dispose on a form that already disposed itself has no
                // further effect.
                objAcquisitionForm.Dispose();


                // Repaints any invalidated parts of this form immediately after the dialog closes.
                this.Update();



            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "btnAcquireImage_Click()" + "\n" + ex.Message);


            }


        }


        /// <summary>
        /// A different device selection re-runs the whole form initialization for that device.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                BioSCAN10Example_InitMainForm();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in cmbDeviceType_SelectedIndexChanged()" + "\n" + ex.Message);

            }

        }

        #endregion



        /// <summary>
        /// Asks for a file name and has the image utilities save the last acquired image there. For
        /// a device reporting exactly "1000 DPI" it offers a second, converted copy. For example,
        /// C:\img\scan.bmp also produces C:\img\scan(500DPI).bmp, since ChangeExtension with null
        /// strips ".bmp" before the suffix and the extension are appended.
        /// </summary>
        private void btnSaveFileStrip_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                 saveFileDialog.Title = "Save Acquired Image";
                 saveFileDialog.DefaultExt = ".bmp";
                 if (saveFileDialog.ShowDialog() == DialogResult.OK)
                 {
                     string fileName = saveFileDialog.FileName;

                    objImageProcessingUtilities.BioSCAN10_SaveAcquiredImage(fileName);
                    // An exact, case-sensitive string comparison against the device's resolution
                    // text.
                    if (objDeviceCharacteristicsRoutines.RESOLUTION == "1000 DPI")
                    {
                        DialogResult MyDialogResult;
                                     
                        MyDialogResult = MessageBox.Show("Saved Image is in 1000 dpi resolution: would you like to save it at a 500 dpi also?",
                                                         "1000 DPI option", MessageBoxButtons.YesNo);                        

                        if (MyDialogResult == DialogResult.Yes)
                        {
                             objImageProcessingUtilities.BioSCAN10_ConvertImageFrom1000to500DPI(Path.ChangeExtension(fileName, null) + "(500DPI)" + Path.GetExtension(fileName));   
                        }
                    }

                 
                 }
                 else
                 {
                  // This message is shown whenever the dialog returns anything but OK, including
                  // when the user cancels it.
                  MessageBox.Show("btnSaveFileStrip_Click:Error in Saving File","Information", MessageBoxButtons.OK,MessageBoxIcon.Information);                        
                
                 
                 return;
                 }
             
             
             
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "btnSaveFileStrip_Click()" + "\n" + ex.Message);

            }

        }

        /// <summary>
        /// Validates the clip width when its box loses focus. Values under 200 become 200, and odd
        /// values of 200 or more also become 200: for example, 150 becomes 200, 301 becomes 200,
        /// and 400 stays.
        /// </summary>
        private void txtClipRegionSizeX_Leave(object sender, EventArgs e)
        {
            try
            {
             
                int iClipSizeX;

                // Empty, non-numeric or out-of-range text makes Parse throw. The catch only
                // reports it, and the text stays as typed.
                iClipSizeX = Int32.Parse(this.txtClipRegionSizeX.Text);

                if (iClipSizeX < 200)
                {

                    MessageBox.Show("Min Clip Size X is 200: changing it to the min value","WARNING");



                    txtClipRegionSizeX.Text="200";

                    
                }
                else if ((iClipSizeX % 2) != 0)
                {

                    MessageBox.Show("Min Clip Size X must be even number: changing it to the min value","WARNING");


                    txtClipRegionSizeX.Text = "200";


                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in "+"txtClipRegionSizeX_Leave()" +"\n " +ex.Message);

            }

        }      


        /// <summary>
        /// Applies the same rules as the width check to the clip height: under 200 or odd both
        /// reset the box to 200.
        /// </summary>
        private void txtClipRegionSizeY_Leave(object sender, EventArgs e)
        {
           try
            {


            int iClipSizeY;
            iClipSizeY = Int32.Parse(txtClipRegionSizeY.Text);

           
            if (iClipSizeY < 200)
            {



                MessageBox.Show("Min Clip Size Y is 200: changing it to the min value","WARNING");

                txtClipRegionSizeY.Text= "200";



            }
            else if ((iClipSizeY % 2) != 0)
            {


                MessageBox.Show("Min Clip Size Y must be even number: changing it to the min value","WARNING");

                txtClipRegionSizeY.Text = "200";



            }

           

           }catch(Exception ex)
           {

               MessageBox.Show("Exception in " + "txtClipRegionSizeY_Leave()" + "\n" + ex.Message);
           
           }

        }

        /// <summary>
        /// The preview-stop options are usable only while No Roll Preview is unchecked.
        /// </summary>
        private void chkNoRollPreview_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNoRollPreview.Checked == false)
                    grbRollPreviewOptions.Enabled = true;
                else
                    grbRollPreviewOptions.Enabled = false;
            
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "chkNoRollPreview_CheckedChanged()" + "\n" + ex.Message);
            
            }
            

        }

        /// <summary>
        /// When the No Roll Preview box becomes disabled, the stop options are enabled regardless
        /// of its Checked state. Becoming enabled changes nothing here.
        /// </summary>
        private void chkNoRollPreview_EnabledChanged(object sender, EventArgs e)
        {

            
                if (chkNoRollPreview.Enabled == false)
                    grbRollPreviewOptions.Enabled = true;
           


        }

        /// <summary>
        /// Only for the device whose ID equals the DS84 constant, this replaces the frame-rate
        /// limit text set from the library with one of two fixed ranges, depending on the checkbox.
        /// </summary>
        private void chkFlatSingleFingerOnRollArea_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (objDeviceCharacteristicsRoutines.DEVICE_ID == objDefines.BioSCAN10_DN_DS84) 
                {
                    if (chkFlatSingleFingerOnRollArea.Checked == true)
                    {
                        lblFrameRateLimits.Text = "5.0 < FR < 15.0";
                    }
                    else
                    {
                        lblFrameRateLimits.Text = "2.5 < FR < 5.0";
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "chkFlatSingleFingerOnRollArea_CheckedChanged()" + "\n" + ex.Message);
            }
            
        }

        /// <summary>
        /// Selecting a radio raises CheckedChanged on both the radio being unchecked and the new
        /// one. The Checked test makes only the newly selected radio send its rotation to the
        /// scan-settings routines.
        /// </summary>
        private void rdbRotation_0_CheckedChanged(object sender, EventArgs e)
        {


            try
            {

                int iErrorCode = 0;

                if (rdbRotation_0.Checked == true)
                {
                    // 0 maps to no rotation. On a nonzero error code the library's error string is
                    // shown, but the radio stays selected.
                    iErrorCode = objScanSettingsRoutines.BioSCAN10_SetImageRotation(objDefines.BioSCAN10_IMG_ROTATE_NO);

                    if (iErrorCode != objDefines.BioSCAN10_ERROR_CODE_NO_ERROR)
                    {

                        MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING);
                        return;

                    }
                
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "rdbRotation_0_CheckedChanged()" + "\n" + ex.Message);
            }
          

        }

        private void rdbRotation_90_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            int iErrorCode = 0; 
            if (rdbRotation_90.Checked == true)
            {
              
                // 90 maps to 90 degrees clockwise.
                iErrorCode = objScanSettingsRoutines.BioSCAN10_SetImageRotation(objDefines.BioSCAN10_IMG_ROTATE_90_CW);

                if (iErrorCode != objDefines.BioSCAN10_ERROR_CODE_NO_ERROR)
                {

                    MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING);
                    return;

                }
             
            }

        }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "rdbRotation_90_CheckedChanged()" + "\n" + ex.Message);
            }
            
        }

        private void rdbRotation_180_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            int iErrorCode = 0;

            if (rdbRotation_180.Checked == true)
            {
            
               
                // 180 maps to the 180-degree rotation.
                iErrorCode = objScanSettingsRoutines.BioSCAN10_SetImageRotation(objDefines.BioSCAN10_IMG_ROTATE_180);

                if (iErrorCode != objDefines.BioSCAN10_ERROR_CODE_NO_ERROR)
                {

                    MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING);
                    return;

                }
             
            }
        }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "rdbRotation_180_CheckedChanged()" + "\n" + ex.Message);
            }
            
        }

        /// <summary>
        /// This radio is labelled -90 and maps to 90 degrees counter-clockwise.
        /// </summary>
        private void rdbRotation_270_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int iErrorCode = 0;

                if (rdbRotation_270.Checked == true)
                {
                
                    iErrorCode = objScanSettingsRoutines.BioSCAN10_SetImageRotation(objDefines.BioSCAN10_IMG_ROTATE_90_CCW);

                    if (iErrorCode != objDefines.BioSCAN10_ERROR_CODE_NO_ERROR)
                    {
                        MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING);
                        return;
                    }
                  
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "rdbRotation_270_CheckedChanged()" + "\n" + ex.Message);

            }
        }

        /// <summary>
        /// Passes the typed timeout to the scan-settings routines when the box loses focus.
        /// Negative, empty or non-numeric text makes UInt32.Parse throw, which is only reported.
        /// </summary>
        private void txtSelectImageTimeout_Leave(object sender, EventArgs e)
        {
            try
            {
            UInt32 ui32Timeout;
            int iErrorCode;

            ui32Timeout = UInt32.Parse(txtSelectImageTimeout.Text);
            iErrorCode = objScanSettingsRoutines.BioSCAN10_SetSelectImageTimeout(ui32Timeout);

            if (iErrorCode != objDefines.BioSCAN10_ERROR_CODE_NO_ERROR)
            {

                // A rejected value leaves the box text unchanged; only the library's error string
                // is shown.
                MessageBox.Show(objDefines.BioSCAN10_ERROR_CODE_ERROR_STRING);
                return;

            }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception in " + "txtSelectImageTimeout_Leave()" + "\n" + ex.Message);
            }
            

        }

    }
}
