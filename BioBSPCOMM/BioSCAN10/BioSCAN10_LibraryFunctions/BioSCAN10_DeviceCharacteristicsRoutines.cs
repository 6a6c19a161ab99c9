/*
 * Queries the scanner library for attached devices, makes one of them current, and caches what it
 * reports for a user interface to read through getter-only properties. The cached data covers the
 * API and library versions, the feature, scan-option, image-info, scannable-type and
 * external-equipment bit masks decoded into flags, the maximum image size and the names of
 * scannable objects. BioSCAN10_GetAttachedDeviceList builds strings made of a device name, a space
 * and a serial number, and BioSCAN10_InitializeDevice splits such a string back at its first
 * space, so the two agree on that format. All backing fields are static, so every instance of the
 * class sees the values set by the last initialization. Library failures go to the shared error
 * handler and a message box, and most of them end initialization early, leaving later fields at
 * their previous values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NBioBSPCOMLib;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    /// <summary>
    /// Only BioSCAN10_InitializeDevice writes the static fields below; the properties just read
    /// them, so every property keeps its default until that method has run.
    /// </summary>
    public class BioSCAN10_DeviceCharacteristicsRoutines
    {
        //User Interface properties
        private static bool prMultipleUSBConnections;
        /// <summary>
        /// Holds "1000 DPI" when the features mask has the 1000 DPI bit and "500 DPI" otherwise; it
        /// is null until initialization.
        /// </summary>
        private static String prResolution;
        /// <summary>
        /// Stays null until initialization finds at least one scannable type name; an empty name
        /// list leaves whatever array was here before.
        /// </summary>
        private static string[] prScannableTypesList = null;
        /// <summary>
        /// Fixed at 33 slots and cleared on each initialization, then filled from index 0 with the
        /// object names of each scannable type bit in turn, so unused trailing slots stay null.
        /// </summary>
        private static string[] ObjToScanList = new string[33];
        private static bool prAutoCaptureBlocking;
        private static bool prImageRotation;
        private static bool prAutoCapture;
        private static bool prFullResolutionPreview;
        private static bool prFlatSingleFingerOnRollArea;
        private static bool prPedalRollPreviewStop;
        private static bool prNoRollPreview;
        private static bool prFingerprintContrastAvailable;
        private static bool prFingerprintSizeAvailable;
        private static bool prHLPCompletenessAvailable;
        /// <summary>
        /// Written directly by the library's maximum image size query and then used to size both
        /// acquisition buffers.
        /// </summary>
        private static uint prImageMaxSizeX;
        private static uint prImageMaxSizeY;
        private static bool prIndicatorLEDAvailable;
        private static bool prPedalAvailable;
        private static bool prSoundAvailable;
        private static bool prLCDAvailable;
        /// <summary>
        /// The serial, ID and name are set together when a device is selected successfully, and
        /// reset to empty, 0 and empty when selection fails.
        /// </summary>
        private static string prDeviceSerialNumber;
        private static byte prDeviceID;
        private static String prDeviceName;
        /// <summary>
        /// The version fields are dotted four-part strings built in BioSCAN10_InitializeDevice.
        /// </summary>
        private static String prApiVersion;
        private static String prDeviceDllName;

        //Properties for User Interface
        public bool MULTIPLE_USB_CONNECTIONS
        {
            get
            {
                return prMultipleUSBConnections;
            }
        }
        public String RESOLUTION
        {
            get
            {
                return prResolution;
            }
        }
        public bool AUTO_CAPTURE_BLOCKING
        {
            get
            {
                return prAutoCaptureBlocking;
            }
        }
        public bool IMAGE_ROTATION
        {
            get
            {
                return prImageRotation;
            }
        }

        public bool AUTO_CAPTURE
        {
            get
            {
                return prAutoCapture;
            }
        }
        public bool FULL_RESOLUTION_PREVIEW
        {
            get
            {
                return prFullResolutionPreview;
            }
        }
        public bool FLAT_SINGLE_FINGER_ON_ROLL_AREA
        {
            get
            {
                return prFlatSingleFingerOnRollArea;
            }
        }

        public bool PEDAL_ROLL_PREVIEW_STOP
        {
            get
            {
                return prPedalRollPreviewStop;
            }
        }

        public bool NO_ROLL_PREVIEW
        {
            get
            {
                return prNoRollPreview;
            }
        }

        public bool FINGERPRINT_CONTRAST_AVAILABLE
        {
            get
            {
                return prFingerprintContrastAvailable;
            }
        }

        public bool FINGERPRINT_SIZE_AVAILABLE
        {
            get
            {
                return prFingerprintSizeAvailable;
            }
        }

        public bool HALF_LOWER_PALM_COMPLETENESS_AVAILABLE
        {
            get
            {
                return prHLPCompletenessAvailable;
            }
        }

        public uint MAX_IMAGE_SIZE_X
        {
            get
            {
                return prImageMaxSizeX;
            }
        }

        public uint MAX_IMAGE_SIZE_Y
        {
            get
            {
                return prImageMaxSizeY;
            }
        }

        public bool INDICATOR_LED_AVAILABLE
        {
            get
            {
                return prIndicatorLEDAvailable;
            }
        }

        public bool PEDAL_AVAILABLE
        {
            get
            {
                return prPedalAvailable;
            }
        }

        public bool SOUND_AVAILABLE
        {
            get
            {
                return prSoundAvailable;
            }
        }

        public bool LCD_AVAILABLE
        {
            get
            {
                return prLCDAvailable;
            }
        }

        public string DEVICE_SERIAL_NUMBER
        {
            get
            {
                return prDeviceSerialNumber;
            }
        }

        public byte DEVICE_ID
        {
            get
            {
                return prDeviceID;
            }
        }

        public String DEVICE_NAME
        {
            get
            {
                return prDeviceName;
            }
        }

        public String API_VERSION
        {
            get
            {
                return prApiVersion;
            }
        }

        public String DEVICE_DLL_NAME
        {
            get
            {
                return prDeviceDllName;
            }
        }

        /// <summary>
        /// Returns the cached array itself, so a change a caller makes to an element is seen by
        /// every later reader.
        /// </summary>
        public String[] SCANNABLE_TYPE_LIST
        {
            get
            {
                return prScannableTypesList;
            }
        }

        /// <summary>
        /// Same array reference on every call; its slots after the last name are null.
        /// </summary>
        public String[] OBJECT_TO_SCAN_LIST
        {
            get
            {
                return ObjToScanList;
            }
        }

        /// <summary>
        /// Returns an array sized to the library's maximum plugged-device count. Only the first
        /// nSerialDeviceCount entries are filled; all other entries stay null, and every entry
        /// stays null if the library call fails. Callers therefore need to skip nulls. Any
        /// exception is rethrown as a plain Exception whose message has this method's name
        /// prefixed.
        /// </summary>
        public String[] BioSCAN10_GetAttachedDeviceList()
        {
            try
            {
                BioSCAN10_Defines.BioSCAN10_NET_DeviceInfoStruct[] AttachedDeviceList = new BioSCAN10_Defines.BioSCAN10_NET_DeviceInfoStruct[BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM];
                String[] retString = new String[BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM];

                //*normal and serial devices*
                for (int i = 0; i < BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM; i++)
                {
                    // Every slot gets a new struct before the array is handed to the library call
                    // below.
                    AttachedDeviceList[i] = new BioSCAN10_Defines.BioSCAN10_NET_DeviceInfoStruct();
                }

                int ErrorCode;
                int nSerialDeviceCount;
                uint nUSBDeviceCount;

                // Returns 0 on success and writes two counts through the out parameters; only the
                // serial count is used below.
                ErrorCode = BioSCAN10_NET_DeviceSettingRoutines.BioSCAN10_NET_GetAttachedDeviceList(AttachedDeviceList,
                                                                               out nSerialDeviceCount,
                                                                               out nUSBDeviceCount);

                if (ErrorCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrorCode, "BioSCAN10_GetAttachedDeviceList:BioSCAN10_NET_GetAttachedDeviceList");
                    // After the error handler is called with the failing call's name, the message
                    // box shows the shared error string.
                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    for (int i = 0; i < nSerialDeviceCount; i++)
                    {
                        // Joins the name looked up from the device ID and the serial number with
                        // one space; a name N and serial S give "N S", which
                        // BioSCAN10_InitializeDevice later splits back apart.
                        retString[i] = BioSCAN10_NET_Util.BioSCAN10_NET_GetDevNameFromDevID(AttachedDeviceList[i].DeviceID) + " " + AttachedDeviceList[i].DeviceSerialNumber;
                    }
                }
                return retString;
            }
            catch (Exception ex)
            {
                throw new Exception("BioSCAN10_GetAttachedDeviceList: " + ex.Message);
            }
        }

        /// <summary>
        /// Selects the chosen device, then reads versions and capabilities in a fixed order: API
        /// version, library DLL version, device features, scan options, flat single finger image
        /// info, scannable types with lower half palm info, external equipment, type names, maximum
        /// image size and buffers, and finally object-to-scan names. A null argument skips
        /// selection and queries whatever device the library already treats as current.
        /// </summary>
        public void BioSCAN10_InitializeDevice(String CurrentChosenDevice)
        {
            try
            {
                //Get current device name and serial number
                if (CurrentChosenDevice != null)
                {
                    //device0 SDB022342
                    int i = CurrentChosenDevice.IndexOf(" ");
                    // The name is everything before the first space and the serial is everything
                    // after it, so a serial containing spaces stays whole. With no space, IndexOf
                    // returns -1, Substring throws, and the catch at the end rethrows with this
                    // method's name.
                    String devName = CurrentChosenDevice.Substring(0, i);
                    String devSerialNum = CurrentChosenDevice.Substring(i + 1);

                    if ((devName != null) && (devSerialNum != null))
                    {
                        // When the lookup gives 0, selection is skipped silently: the identity
                        // fields keep their old values and the queries below still run.
                        byte deviceID = BioSCAN10_NET_Util.BioSCAN10_NET_GetDevIDFromDevName(devName);

                        if (deviceID != 0)
                        {
                            int ErrorCode = BioSCAN10_NET_DeviceSettingRoutines.BioSCAN10_NET_SetCurrentDevice(deviceID, devSerialNum);

                            if (ErrorCode != 0)
                            {
                                // Clearing before returning makes the properties show no device
                                // rather than the previously selected one.
                                prDeviceSerialNumber = "";
                                prDeviceID = 0;
                                prDeviceName = "";
                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrorCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_SetCurrentDevice");
                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                prDeviceSerialNumber = devSerialNum;
                                prDeviceID = deviceID;
                                // The stored name is looked up again from the ID rather than taken
                                // from the parsed text.
                                prDeviceName = BioSCAN10_NET_Util.BioSCAN10_NET_GetDevNameFromDevID(prDeviceID);
                            }
                        }//if (deviceID != 0)
                    }//if ((devName != null) && (devSerialNum != null))
                }//if (CurrentChosenDevice != null)

                //Get multiscan API version
                byte nMajor;
                byte nMinor;
                byte nBuildMajor;
                byte nBuildMinor;
                BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_GetMultiScanAPIVersion(out nMajor, out nMinor, out nBuildMajor, out nBuildMinor);
                prApiVersion = nMajor + "." + nMinor + "." + nBuildMajor + "." + nBuildMinor;

                int nErrCode;
                String psDescriptor;

                //Get Underlying Library Dll Version
                nErrCode = BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_GetUnderlyingLibraryDllVersion(out nMajor, out nMinor, out nBuildMajor, out nBuildMinor, out psDescriptor);
                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetUnderlyingLibraryDllVersion");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                prDeviceDllName = psDescriptor + " Ver:" + nMajor + "." + nMinor + "." + nBuildMajor + "." + nBuildMinor;

                #region GET DEVICE CHARACTERISTICS

                // One mask variable is reused for the features, scan options, image info and
                // external equipment queries; each query overwrites it before its bits are tested.
                uint mask;

                //Get the features which are applicable for the current device
                nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetDeviceFeatures(out mask);
                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetDeviceFeatures");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //four properties updated in GroupBox "Device Characteristic" -start
                //Get "multiple usb-device current connections" specified by Device
                if ((mask & BioSCAN10_NET_DeviceFeatures.BioSCAN10_NET_DF_MULTIPLE_USB_CONNECTIONS_ALLOWED) != 0)
                {
                    prMultipleUSBConnections = true;
                }
                else
                {
                    prMultipleUSBConnections = false;
                }

                //Get Resolution Specified by DEVICE
                if ((mask & BioSCAN10_NET_DeviceFeatures.BioSCAN10_NET_DF_1000DPI_RESOLUTION) != 0)
                {
                    // Any features mask without the 1000 DPI bit is reported as 500 DPI; no other
                    // resolution text is ever produced.
                    prResolution = "1000 DPI";
                }
                else
                {
                    prResolution = "500 DPI";
                }

                //Get Characteristics of AutoCapture Function
                if ((mask & BioSCAN10_NET_DeviceFeatures.BioSCAN10_NET_DF_AUTO_CAPTURE_BLOCKING) != 0)
                {
                    prAutoCaptureBlocking = true;
                }
                else
                {
                    prAutoCaptureBlocking = false;
                }

                //Get the Information whether Image Rotation is availble or not
                if ((mask & BioSCAN10_NET_DeviceFeatures.BioSCAN10_NET_DF_IMAGE_ROTATION) != 0)
                {
                    prImageRotation = true;
                }
                else
                {
                    prImageRotation = false;
                }
                //four properties updated in GroupBox "Device Characteristic" - end


                //five properties updated in GroupBox "Scan capability" - start
                //Get the scan capabilities the current device
                nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetSupportedScanOptions(out mask);
                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetSupportedScanOptions");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Get Information whether "Auto Capture" is Available or Not
                if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_AUTOCAPTURE) != 0)
                {
                    prAutoCapture = true;
                }
                else
                {
                    prAutoCapture = false;
                }

                //Get Information whether "Full Resolution Preview" is supported
                if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_FULL_RES_PREVIEW) != 0)
                {
                    prFullResolutionPreview = true;
                }
                else
                {
                    prFullResolutionPreview = false;
                }

                //Get Information whether "RAS - Flat Single Finger on Roll Area" is available
                if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_FLAT_SINGLE_FINGER_ON_ROLL_AREA) != 0)
                {
                    prFlatSingleFingerOnRollArea = true;
                }
                else
                {
                    prFlatSingleFingerOnRollArea = false;
                }

                //Get Information whether "Pedal Roll Preview Stop" is available
                if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_MANUAL_ROLL_PREVIEW_STOP) != 0)
                {
                    prPedalRollPreviewStop = true;
                }
                else
                {
                    prPedalRollPreviewStop = false;
                }

                //Get Information whether NO ROLL PREVIEW has Supported
                if ((mask & BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_NO_ROLL_PREVIEW) != 0)
                {
                    prNoRollPreview = true;
                }
                else
                {
                    prNoRollPreview = false;
                }
                //five properties updated in GroupBox "Scan Capability" - end

                //two properties updated in GroupBox "Fingerprint" - start
                //Get Available Image Info
                nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetAvailableImageInfo(BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER, out mask);
                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetAvailableImageInfo");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Get Information whether Fingerprint Contrast is Available or Not
                if ((mask & BioSCAN10_NET_AvailableImageInfo.BioSCAN10_NET_AII_FINGERPRINT_CONTRAST) != 0)
                {
                    // The contrast and size flags come only from the flat single finger image info
                    // query, so they describe that type alone.
                    prFingerprintContrastAvailable = true;
                }
                else
                {
                    prFingerprintContrastAvailable = false;
                }

                //Get Information whether Fingerprint Size is Available or Not
                if ((mask & BioSCAN10_NET_AvailableImageInfo.BioSCAN10_NET_AII_FINGERPRINT_SIZE) != 0)
                {
                    prFingerprintSizeAvailable = true;
                }
                else
                {
                    prFingerprintSizeAvailable = false;
                }
                //two properties updated in GroupBox "Fingerprint" - end

                #region HLP

                //Get Scannable Types
                uint scannableTypesMask;
                // This mask must stay unchanged until the end of the method, because it also
                // drives the type name list and the object-to-scan loop.
                nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetScannableTypes(out scannableTypesMask);

                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetScannableTypes");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Lower half palm image info is queried only when the device can scan that type;
                // otherwise the completeness flag is simply false.
                if ((scannableTypesMask & BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM) != 0)
                {
                    nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetAvailableImageInfo(BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM, out mask);
                    if (nErrCode != 0)
                    {
                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetAvailableImageInfo");
                        MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if ((mask & BioSCAN10_NET_AvailableImageInfo.BioSCAN10_NET_AII_LOWER_HALF_PALM_COMPLETENESS) != 0)
                    {
                        prHLPCompletenessAvailable = true;
                    }
                    else
                    {
                        prHLPCompletenessAvailable = false;
                    }
                }
                else
                {
                    prHLPCompletenessAvailable = false;
                }
                #endregion

                //four properties updated in GroupBox "Optional External Equipment" - start
                nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out mask);
                // A failure here shows the message but does not return, so the four equipment
                // flags keep their earlier values and initialization goes on.
                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetOptionalExternalEquipment");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if ((mask & BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_VUI_LED) != 0)
                    {
                        prIndicatorLEDAvailable = true;
                    }
                    else
                    {
                        prIndicatorLEDAvailable = false;
                    }
                    
                    if ((mask & BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_PEDAL) != 0)
                    {
                        prPedalAvailable = true;
                    }
                    else
                    {
                        prPedalAvailable = false;
                    }

                    if ((mask & BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_SOUND) != 0)
                    {
                        prSoundAvailable = true;
                    }
                    else
                    {
                        prSoundAvailable = false;
                    }

                    if ((mask & BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_VUI_LCD) != 0)
                    {
                        prLCDAvailable = true;
                    }
                    else
                    {
                        prLCDAvailable = false;
                    }
                }
                //four properties updated in GroupBox "Optional External Equipment" - end

                //update the list of types that can be scanned
                System.Collections.Generic.List<String> list = BioSCAN10_NET_Util.BioSCAN10_NET_GetScannableTypesListFromMask(scannableTypesMask);
                // A null or empty list leaves prScannableTypesList unchanged, so it may still be
                // null or still hold a previous device's list.
                if ((list != null) && (list.Count > 0))
                {
                    prScannableTypesList = new String[list.Count];
                    for (int i = 0; i < list.Count; i++)
                    {
                        prScannableTypesList[i] = list[i];
                    }
                }

                //Initialize buffers based on maximum image size
                nErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetMaxImageSize(out prImageMaxSizeX, out prImageMaxSizeY);
                if (nErrCode != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetMaxImageSize");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Allocate memory for device output buffer
                BioSCAN10_NET_Globals.AcquisitionPreviewBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal((int)(prImageMaxSizeX * prImageMaxSizeY));
                BioSCAN10_NET_Globals.AcquisitionFullResBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal((int)(prImageMaxSizeX * prImageMaxSizeY));
                if ((BioSCAN10_NET_Globals.AcquisitionPreviewBuffer == IntPtr.Zero) ||
                   (BioSCAN10_NET_Globals.AcquisitionFullResBuffer == IntPtr.Zero))
                {
                    MessageBox.Show("Memory allocation failed", "FATAL ERROR");
                    return;
                }
                #endregion

                #region ALLOCATE MEMORY
                // Clearing first keeps names from a previous device from lingering after the new
                // entries.
                Array.Clear(ObjToScanList, 0, ObjToScanList.Length);
                // cnt is the next free slot and is shared across all type bits, so each type's
                // names are appended right after the previous type's names.
                int cnt = 0;

                // Tests the 32 bits of the scannable types mask from lowest to highest; a mask of
                // 0x5 looks up names for 0x1 and then for 0x4.
                for (int i = 0; i < 32; i++)
                {
                    // For i = 31 the int shift is negative, and its uint cast is 0x80000000, the
                    // top bit.
                    uint t = (uint)(1 << i);
                    t = t & scannableTypesMask;

                    if (t != 0)
                    {
                        // t holds exactly one bit here, so each call asks for the object names of
                        // a single scannable type.
                        nErrCode = BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectsToScanListFromObjectType(t, out String[] retObjToScanNames);
                        if (nErrCode != 0)
                        {

                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(nErrCode, "BioSCAN10_InitializeDevice:BioSCAN10_NET_GetObjectsToScanListFromObjectType");
                            MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning here leaves the list holding only the names added so far.
                            return;
                        }

                        foreach (String str in retObjToScanNames)
                        {
                            ObjToScanList[cnt] = str;
                            cnt++;
                        }
                    }
                }

                #endregion ALLOCATE MEMORY
            }
            catch (Exception ex)
            {
                // Every exception, including a failed split of the device string, is rethrown with
                // the method name prefixed; only the message text is carried over.
                throw new Exception("BioSCAN10_InitializeDevice: " + ex.Message);
            }
        }
    }
}
