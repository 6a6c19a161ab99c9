/*
 * The BIOSCAN10_NET_* names that the acquisition routines use, each given the value of the
 * BioSCAN10_NET_Constants.cs constant it stands for. The WAIT_* states match the private WAIT_* constants of
 * BioSCAN10_AcquisitionRoutines.
 */
using System;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_Defines
{
    /// <summary>
    /// Holds only const fields, so each value is fixed at compile time and copied into the code
    /// that reads it. Every right-hand member must itself be a constant whose type converts
    /// implicitly to the declared int, uint or byte. A change to those source constants takes
    /// effect on rebuild.
    /// </summary>
    internal class BioSCAN10_NET_Defines
    {
        /// <summary>
        /// Status codes compared against the int results of the library calls. The IMAGE_FORMAT and
        /// ROLL_INFO names carry the scan-area-not-supported and unavailable-option codes, so a
        /// search by the source constant's name finds them under a different label here.
        /// </summary>
        public const int BIOSCAN10_NET_NO_ERROR = BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_NO_ERROR;
        public const int BIOSCAN10_NET_IMAGE_FORMAT_NOT_COMPATIBLE = BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_SCAN_AREA_NOT_SUPPORTED;
        public const int BIOSCAN10_NET_ROLL_INFO_NOT_AVAILABLE = BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_UNAVAILABLE_OPTION;

        // Acquisition states
        public const uint BIOSCAN10_NET_WAIT_START = 1;
        /// <summary>
        /// Together with WAIT_START the states are the single bits 1, 2, 4, 8, 16 and 32, so a
        /// state can be tested with a bitwise AND against a mask of several states. A new state
        /// needs the next free bit, 64, to keep them distinct.
        /// </summary>
        public const uint BIOSCAN10_NET_WAIT_SCANNER = 2;
        public const uint BIOSCAN10_NET_WAIT_FIRST_FRAME = 4;
        public const uint BIOSCAN10_NET_WAIT_PREVIEW_END = 8;
        public const uint BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS = 16;
        /// <summary>
        /// STOP and MANUAL_STOP_EVENT both equal 32 but belong to different groups, state versus
        /// event, so compare each only against values of its own group.
        /// </summary>
        public const uint BIOSCAN10_NET_STOP = 32;

        // Device ids whose frame rate can be set
        public const byte BIOSCAN10_NET_U10_DEVICE_ID = BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS84;
        /// <summary>
        /// Declared as byte, so the DeviceName constants they copy must fit in 0 to 255. The
        /// mapping is U10 to DS84, X7D to DS26 and U10H to DS40I, not by matching names.
        /// </summary>
        public const byte BIOSCAN10_NET_X7D_DEVICE_ID = BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS26;
        public const byte BIOSCAN10_NET_U10H_DEVICE_ID = BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS40I;

        // Object types
        public const uint BIOSCAN10_NET_UNKNOWN_OBJECT = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_NO_OBJECT_TYPE;
        /// <summary>
        /// The roll object carries the rolled single-finger type, SEGMENT_OBJECT the flat
        /// single-finger type and UNIVERSAL_OBJECT the photo type.
        /// </summary>
        public const uint BIOSCAN10_NET_ROLL_OBJECT = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
        public const uint BIOSCAN10_NET_SEGMENT_OBJECT = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
        public const uint BIOSCAN10_NET_HL_PALM_OBJECT = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM;
        public const uint BIOSCAN10_NET_UNIVERSAL_OBJECT = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_PHOTO;

        // Acquisition options
        public const uint BIOSCAN10_NET_ENABLE_AUTO_CAPTURE = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_AUTOCAPTURE;
        public const uint BIOSCAN10_NET_ROLL_DISABLE_PREVIEW_MODE = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_NO_ROLL_PREVIEW;
        public const uint BIOSCAN10_NET_ROLL_ACTIVATE_PEDAL_MANUAL_STOP = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_MANUAL_ROLL_PREVIEW_STOP;
        /// <summary>
        /// The center-finger auto stop name carries the roll preview type option.
        /// </summary>
        public const uint BIOSCAN10_NET_ROLL_ACTIVATE_CENTER_FINGER_AUTO_STOP = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_ROLL_PREVIEW_TYPE;
        public const uint BIOSCAN10_NET_FULL_PREVIEW = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_FULL_RES_PREVIEW;
        public const uint BIOSCAN10_NET_FLAT_SINGLE_FINGER_ON_ROLL_AREA = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_FLAT_SINGLE_FINGER_ON_ROLL_AREA;
        public const uint BIOSCAN10_NET_ENABLE_HIGH_SPEED = BioSCAN10_NET_AcquisitionOptions.BioSCAN10_NET_AO_HIGH_SPEED_PREVIEW;

        // Display options
        public const uint BIOSCAN10_NET_DISPLAY_CONTRAST = BioSCAN10_NET_DisplayOptions.BioSCAN10_NET_DO_CUSTOMIZED_CONTRAST;
        public const uint BIOSCAN10_NET_DISPLAY_COMPLETENESS = BioSCAN10_NET_DisplayOptions.BioSCAN10_NET_DO_CUSTOMIZED_COMPLETENESS;
        public const uint BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED = BioSCAN10_NET_DisplayOptions.BioSCAN10_NET_DO_FINAL_SCREEN;

        // Acquisition events
        public const uint BIOSCAN10_NET_STARTED_EVENT = BioSCAN10_NET_AcquisitionEvents.BioSCAN10_NET_AE_SCANNER_STARTED;
        public const uint BIOSCAN10_NET_NEW_FRAME_ACQUIRED_EVENT = BioSCAN10_NET_AcquisitionEvents.BioSCAN10_NET_AE_VALID_FRAME_ACQUIRED;
        public const uint BIOSCAN10_NET_ROLL_PREVIEW_TIMEOUT_EXPIRED_EVENT = BioSCAN10_NET_AcquisitionEvents.BioSCAN10_NET_AE_PREVIEW_PHASE_END;
        public const uint BIOSCAN10_NET_ACQUISITION_END_EVENT = BioSCAN10_NET_AcquisitionEvents.BioSCAN10_NET_AE_ACQUISITION_END;
        /// <summary>
        /// Unlike its neighbours, this event is the literal 32 rather than a
        /// BioSCAN10_NET_AcquisitionEvents member.
        /// </summary>
        public const uint BIOSCAN10_NET_MANUAL_STOP_EVENT = 32;

        // Event info: final (full resolution) frame, full resolution preview, auto stop, stopped by timeout
        public const uint BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK = BioSCAN10_NET_EventInfo.BioSCAN10_NET_EI_ACQUISITION_PHASE;
        public const uint BIOSCAN10_NET_ACQUISITION_CLIPPED_EVENT_MASK = BioSCAN10_NET_EventInfo.BioSCAN10_NET_EI_PREVIEW_RES;
        public const uint BIOSCAN10_NET_MANUAL_STOP_EVENT_MOTION_MASK = BioSCAN10_NET_EventInfo.BioSCAN10_NET_EI_STOP_TYPE;
        public const uint BIOSCAN10_NET_MANUAL_STOP_EVENT_TIMEOUT_MASK = BioSCAN10_NET_EventInfo.BioSCAN10_NET_EI_ACQUISITION_TIMEOUT;

        // Diagnostic bits outside the BioSCAN10_NET_DiagnosticMessages list
        public const uint BIOSCAN10_NET_DIAG_INFOS_EXTRACTION_NOT_ACHIEVED_ERR = 0x00000200;
        public const uint BIOSCAN10_NET_DIAG_INFOS_EXTRACTION_NOT_ACHIEVED_WARN = 0x00000400;
        public const uint BIOSCAN10_NET_STOP_BY_TIMEOUT = 0x00000800;

        // Device features and image info
        public const uint BIOSCAN10_NET_AUTO_CAPTURE_BLOCKING_RELEASE = BioSCAN10_NET_DeviceFeatures.BioSCAN10_NET_DF_AUTO_CAPTURE_BLOCKING;
        public const uint BIOSCAN10_NET_FLAT_FINGERPRINT_SIZE_MASK = BioSCAN10_NET_AvailableImageInfo.BioSCAN10_NET_AII_FINGERPRINT_SIZE;
        public const uint BIOSCAN10_NET_FLAT_FINGERPRINT_CONTRAST_MASK = BioSCAN10_NET_AvailableImageInfo.BioSCAN10_NET_AII_FINGERPRINT_CONTRAST;
        public const uint BIOSCAN10_NET_LOWER_HALF_PALM_COMPLETENESS_MASK = BioSCAN10_NET_AvailableImageInfo.BioSCAN10_NET_AII_LOWER_HALF_PALM_COMPLETENESS;

        // Optional external equipment
        public const uint BIOSCAN10_NET_PEDAL_EQUIPMENT = BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_PEDAL;
        public const uint BIOSCAN10_NET_BUZZER_EQUIPMENT = BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_SOUND;
        public const uint BIOSCAN10_NET_YELLOW_LED_QUALITY_EQUIPMENT = BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_VUI_LED;
        public const uint BIOSCAN10_NET_LCD_EQUIPMENT = BioSCAN10_NET_OptionalExternalEquipment.BioSCAN10_NET_OED_VUI_LCD;

        // Sound and LED
        public const byte BIOSCAN10_NET_BM_BUZZER_VOLUME_MEDIUM = 2;
        public const byte BIOSCAN10_NET_BEEP = 10;
        public const int BIOSCAN10_NET_SPECIFIC_YELLOW_QUALITY_LED = 1;
        public const int BIOSCAN10_NET_LOW_LED_QUALITY = 0;

        // LCD screens
        public const byte BIOSCAN10_NET_INFO_STOP = BioSCAN10_NET_PreloadedGeneralMessages.BioSCAN10_NET_VILCD_MSG_ACQUISITION_STOPPED;
        public const byte BIOSCAN10_NET_NO_DISPLAY_VALUE = BioSCAN10_NET_PreloadedMessagesArea.BioSCAN10_NET_VILCD_MSG_AREA;
        public const byte BIOSCAN10_NET_ALIGNMENT_INTEGRITY_LEFT = BioSCAN10_NET_CustomMessagesDefines.BioSCAN10_NET_VILCD_CUSTOM_MSG_TYPE_ERROR_MSG;
        public const byte BIOSCAN10_NET_BUTTON_EXIT = BioSCAN10_NET_PressedButtonIDs.BioSCAN10_NET_VILCD_TOUCHSCREEN_OK_BUTTON;
        /// <summary>
        /// ARTEFACT is int while QUALITY, CONTRAST and COMPLETENESS are byte, so the contrast limit
        /// of 120 and the completeness limit of 90 stay inside the byte range of 0 to 255.
        /// </summary>
        public const int BIOSCAN10_NET_DEFAULT_ARTEFACT_LIMIT = 50;
        public const byte BIOSCAN10_NET_DEFAULT_QUALITY_LIMIT = 3;
        public const byte BIOSCAN10_NET_DEFAULT_CONTRAST_LIMIT = 120;
        public const byte BIOSCAN10_NET_DEFAULT_COMPLETENESS_LIMIT = 90;
        /// <summary>
        /// Both warning constants share the greater-than-limit direction value, so they cannot be
        /// told apart by value.
        /// </summary>
        public const byte BIOSCAN10_NET_ARTEFACT_QUALITY_NOT_AVAILABLE_WARN = BioSCAN10_NET_LimitsDirection.BioSCAN10_NET_VILCD_GREATER_THAN_LIMIT_DIRECTION;
        public const byte BIOSCAN10_NET_NFIQ_QUALITY_VALUE_WARN = BioSCAN10_NET_LimitsDirection.BioSCAN10_NET_VILCD_GREATER_THAN_LIMIT_DIRECTION;
    }
}
