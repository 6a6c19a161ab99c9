/*
 * Derives scan settings for one object for a user interface. Given an object name,
 * BioSCAN10_InitializeScanningObject resolves its scannable type and asks the library for preview
 * and full image sizes, supported scan options, the current device and optional external
 * equipment. It stores the results in static fields read through getter-only properties. Two thin
 * wrappers pass a select-image timeout and an image rotation value to the library and return its
 * error code, turning exceptions into the library's exception code. Because the fields are static,
 * all instances share the settings of the last object initialized, and any branch that skips a
 * field leaves the previous object's value in it.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;
using System.Windows.Forms;


namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    public class BioSCAN10_ScanSettingsRoutines
    {
        /// <summary>
        /// Preview and full sizes come from two size queries for the same type and scan area,
        /// differing only in the preview argument.
        /// </summary>
        private static UInt32 prMaxPreviewImageSizeX;
        private static UInt32 prMaxPreviewImageSizeY;
        private static UInt32 prMaxFullImageSizeX;
        private static UInt32 prMaxFullImageSizeY;

        private static bool prFullResolutionInPreview;
        /// <summary>
        /// Roll and flat flags are set in separate branches, and each branch updates only its own
        /// flags, so the others still describe the last object of the other kind.
        /// </summary>
        private static bool prRollObject;
        private static bool prNoRollPreview;
        private static bool prPedalRollPreviewStop;
        private static bool prAutoCapture;
        private static bool prFlatSingleFingerOnRollArea;

        private static bool prCanSetFrameRate;
        /// <summary>
        /// Holds a text range for display, not a number; it keeps its previous text when the
        /// current device cannot set the frame rate.
        /// </summary>
        private static string prFrameRateLimit;

        private static bool prCustomizeExternalEquipment;
        private static bool prShowCustomizedContrast;
        /// <summary>
        /// The limits are fixed texts, "120" for contrast and "90" for completeness, or empty when
        /// hidden.
        /// </summary>
        private static string prContrastLimit;
        private static bool prShowCustomizedCompleteness;
        private static string prCompletenessLimit;

        /// <summary>
        /// True for every object type except photo.
        /// </summary>
        private static bool prClipEnable;

        public UInt32 MAX_PREVIEW_IMAGE_SIZE_X
        {
            get
            {
                return prMaxPreviewImageSizeX;
            }
        }

        public UInt32 MAX_PREVIEW_IMAGE_SIZE_Y
        {
            get
            {
                return prMaxPreviewImageSizeY;
            }
        }

        public UInt32 MAX_FULL_IMAGE_SIZE_X
        {
            get
            {
                return prMaxFullImageSizeX;
            }
        }

        public UInt32 MAX_FULL_IMAGE_SIZE_Y
        {
            get
            {
                return prMaxFullImageSizeY;
            }
        }

        public bool FULL_RESOLUTION_IN_PREVIEW
        {
            get
            {
                return prFullResolutionInPreview;
            }
        }

        public bool ROLL_OBJECT
        {
            get
            {
                return prRollObject;
            }
        }

        public bool NO_ROLL_PREVIEW
        {
            get
            {
                return prNoRollPreview;
            }
        }

        public bool PEDAL_ROLL_PREVIEW_STOP
        {
            get
            {
                return prPedalRollPreviewStop;
            }
        }

        public bool AUTO_CAPTURE
        {
            get
            {
                return prAutoCapture;
            }
        }

        public bool FLAT_SINGLE_FINGER_ON_ROLL_AREA
        {
            get
            {
                return prFlatSingleFingerOnRollArea;
            }
        }

        public bool CAN_SET_FRAME_RATE
        {
            get
            {
                return prCanSetFrameRate;
            }
        }

        public string FRAME_RATE_LIMIT
        {
            get
            {
                return prFrameRateLimit;
            }
        }

        public bool CUSTOMIZE_EXTERNAL_EQUIPMENT
        {
            get
            {
                return prCustomizeExternalEquipment;
            }
        }

        public bool SHOW_CUSTOMIZED_CONTRAST
        {
            get
            {
                return prShowCustomizedContrast;
            }
        }

        public string CONTRAST_LIMIT
        {
            get
            {
                return prContrastLimit;
            }
        }

        public bool SHOW_CUSTOMIZED_COMPLETENESS
        {
            get
            {
                return prShowCustomizedCompleteness;
            }
        }

        public string COMPLETENESS_LIMIT
        {
            get
            {
                return prCompletenessLimit;
            }
        }

        public bool CLIP_ENABLE
        {
            get
            {
                return prClipEnable;
            }
        }

        //----------------------------------------------------------------------------------
        //---
        public int BioSCAN10_SetSelectImageTimeout(UInt32 SelectImageTimeout)
        {
            try
            {
                //set Select Image Timeout
                int ErrCode = BioSCAN10_NET_ScanSettingsRoutines.BioSCAN10_NET_SetSelectImageTimeout(SelectImageTimeout);
                if (ErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "BioSCAN10_SetSelectImageTimeout:BioSCAN10_NET_SetSelectImageTimeout");
                }
                return ErrCode;
            }
            catch (Exception ex)
            {
                // The message is stored in the shared static exception string, and then the
                // exception code is both reported and returned, so callers always get an int and
                // never an exception.
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = ex.Message;
                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION, "BioSCAN10_SetSelectImageTimeout");
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Follows the same pattern as the timeout setter: the rotation value is passed through as
        /// is and the library's code is returned.
        /// </summary>
        public int BioSCAN10_SetImageRotation(Int32 ImageRotation)
        {
            try
            {
                //set Image Rotation options
                int ErrCode = BioSCAN10_NET_ScanSettingsRoutines.BioSCAN10_NET_SetImageRotation(ImageRotation);
                if (ErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "BioSCAN10_SetImageRotation:BioSCAN10_NET_SetImageRotation");
                }
                return ErrCode;
            }
            catch (Exception ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = ex.Message;
                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION, "BioSCAN10_SetImageRotation");
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Does nothing when the name maps to no object type. Otherwise each library failure shows
        /// a message box and returns, leaving the remaining fields from the previous call.
        /// Exceptions are rethrown as a plain Exception with the method name prefixed.
        /// </summary>
        public void BioSCAN10_InitializeScanningObject(string ObjectToScanName)
        {
            try
            {
                //Get Object to Scan ID
                UInt32 id = BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanIDFromName(ObjectToScanName);
                // The name is turned into an ID, and the ID into its scannable type bit; every
                // later choice compares against this type.
                uint objType = BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(id);
                if (objType != BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_NO_OBJECT_TYPE)//objType is being used in bottom, so you need to care the value when add something
                {
                    UInt32 width;
                    UInt32 height;
                    bool bFlatScanArea;
                    // Only a rolled single finger uses the non-flat scan area; every other type,
                    // including palms and photos, asks for flat area sizes.
                    if (objType == BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER)
                    {
                        bFlatScanArea = false;
                    }
                    else
                    {
                        bFlatScanArea = true;
                    }

                    /////////////////////////////////////////////////////////////
                    //GroupBox "Scan Option Settings" - start

                    //Controls to set "Max Preview Image Size"
                    int ErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(objType,
                                                                                                        bFlatScanArea,
                                                                                                        true,
                                                                                                        out width, 
                                                                                                        out height);
                    if (ErrCode != 0)
                    {
                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "BioSCAN10_InitializeScanningObject:BioSCAN10_NET_GetImageSize");
                        MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The true third argument requests preview dimensions; the call below repeats
                    // it with false for full resolution.
                    prMaxPreviewImageSizeX = width;
                    prMaxPreviewImageSizeY = height;


                    //Controls to set "Max Full Image Size"
                    ErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(objType,
                                                                                                     bFlatScanArea,
                                                                                                     false,
                                                                                                     out width, 
                                                                                                     out height);
                    if (ErrCode != 0)
                    {
                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "BioSCAN10_InitializeScanningObject:BioSCAN10_NET_GetImageSize");
                        MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    prMaxFullImageSizeX = width;
                    prMaxFullImageSizeY = height;


                    //Get Supported Scan Option Settings
                    uint mask;
                    // Runs the same scan options query as device initialization, read again here
                    // for each object.
                    ErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetSupportedScanOptions(out mask);
                    if (ErrCode != 0)
                    {
                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "BioSCAN10_InitializeScanningObject:BioSCAN10_NET_GetSupportedScanOptions");
                        MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }


                    //Get supporting options for the current scan "FULL_RESOLUTION_IN_PREVIEW"
                    if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_FULL_RES_PREVIEW) != 0)
                    {
                        prFullResolutionInPreview = true;
                    }
                    else
                    {
                        prFullResolutionInPreview = false;
                    }


                    //Initialize "GroupBox for Roll Object" "GroupBox for Plain"
                    if (objType == BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER)//GroupBox for Roll object
                    {
                        // In the roll branch only the two roll preview flags are refreshed;
                        // AUTO_CAPTURE and FLAT_SINGLE_FINGER_ON_ROLL_AREA keep their values from
                        // an earlier flat object.
                        prRollObject = true;

                        //Get supporting options for the selected scan "NO_ROLL_PREVIEW"
                        if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_NO_ROLL_PREVIEW) != 0)
                        {
                            prNoRollPreview = true;
                        }
                        else
                        {
                            prNoRollPreview = false;
                        }

                        //Get supporting options for the selected scan "PEDAL_ROLL_PREVIEW_STOP"
                        if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_MANUAL_ROLL_PREVIEW_STOP) != 0)
                        {
                            prPedalRollPreviewStop = true;
                        }
                        else
                        {
                            prPedalRollPreviewStop = false;
                        }
                    }
                    else
                    {
                        // In the flat branch the roll preview flags are left as they were.
                        prRollObject = false;

                        //Get supporting options for the selected scan "AUTO_CAPTURE"
                        if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_AUTOCAPTURE) != 0)
                        {
                            prAutoCapture = true;
                        }
                        else
                        {
                            prAutoCapture = false;
                        }

                        //"Flat Single Finger on Roll Area"
                        if ((objType == BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER) &&
                            ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_FLAT_SINGLE_FINGER_ON_ROLL_AREA) != 0))
                        {
                            // Needs both the flat single finger type and the option bit; a flat
                            // palm with the bit set still gives false.
                            prFlatSingleFingerOnRollArea = true;
                        }
                        else
                        {
                            prFlatSingleFingerOnRollArea = false;
                        }
                    }


                    //check Current DeviceID and Set "Can I Set Frame Rate"
                    byte deviceID;
                    string deviceSerialNm;
                    // Frame rate settings depend on this device ID, not on any capability mask.
                    BioSCAN10_NET_DeviceSettingRoutines.BioSCAN10_NET_GetCurrentDevice(out deviceID, out deviceSerialNm);
                    if ((deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS84) ||
                        (deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS26) ||
                        (deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS40I))
                    {
                        prCanSetFrameRate = true;

                        //Controls to Set "FRAME_RATE_LIMIT"
                        if (deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS84)
                        {
                            // The block below then sets the final text for each of the three IDs:
                            // DS84 roll gives 5.0 to 15.0, DS84 other gives 2.5 to 5.0, DS26 gives
                            // 2.5 to 10.0 and DS40I gives 2.5 to 16.0.
                            prFrameRateLimit = "2.5 < FR < 5.0";
                        }
                        else
                        {
                            prFrameRateLimit = "2.5 < FR < 10.0";
                        }


                        //Controls to refresh "Frame Rate" - refered to "Preferance Configuration application"
                        if (deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS84)
                        {
                            if (objType == BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER)
                            {
                                prFrameRateLimit = "5.0 < FR < 15.0";
                            }
                            else
                            {
                                prFrameRateLimit = "2.5 < FR < 5.0";
                            }
                        }
                        else if (deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS26)
                        {
                            prFrameRateLimit = "2.5 < FR < 10.0";
                        }
                        else if (deviceID == BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS40I)
                        {
                            prFrameRateLimit = "2.5 < FR < 16.0";
                        }
                    }
                    else
                    {
                        // prFrameRateLimit is not cleared here, so it keeps the text from the last
                        // settable device.
                        prCanSetFrameRate = false;
                    }
                    //Controller For "Frame Rate" - end


                    //Get Optional External Equipments available 
                    uint mask2;
                    ErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out mask2);
                    if (ErrCode != 0)
                    {
                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "BioSCAN10_InitializeScanningObject:BioSCAN10_NET_GetOptionalExternalEquipment");
                        MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    //Display "Customize the External Equipment"
                    if ((mask2 & BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_VUI_LCD) != 0)
                    {
                        // Customization is offered only when the LCD bit is set; the pedal, sound
                        // and LED bits are not consulted.
                        prCustomizeExternalEquipment = true;

                        //Get customized contrast threshold 
                        if (objType != BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER)
                        {
                            prShowCustomizedContrast = true;
                            // The contrast threshold is shown for every non-roll type and the
                            // completeness threshold only for the lower half palm, so a lower half
                            // palm gets both "120" and "90" and a rolled finger gets neither.
                            prContrastLimit = "120";
                        }
                        else
                        {
                            prShowCustomizedContrast = false;
                            prContrastLimit = "";
                        }

                        //Get customized completeness threshold 
                        if (objType == BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM)
                        {
                            prShowCustomizedCompleteness = true;
                            prCompletenessLimit = "90";
                        }
                        else
                        {
                            prShowCustomizedCompleteness = false;
                            prCompletenessLimit = "";
                        }
                    }
                    else
                    {
                        // Without an LCD, every customization flag and limit is reset, unlike the
                        // frame rate limit above.
                        prShowCustomizedCompleteness = false;
                        prShowCustomizedContrast = false;
                        prCompletenessLimit = "";
                        prContrastLimit = "";
                        prCustomizeExternalEquipment = false;
                    }


                    //Inventory Options - Scan Option settings in GroupBox "Scan Capability"
                    if (objType != BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_PHOTO)
                    {
                        prClipEnable = true;
                    }
                    else
                    {
                        prClipEnable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("BioSCAN10_InitializeScanningObject: " + ex.Message);
            }
        }
    }
}
