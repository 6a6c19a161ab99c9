/*
 * Collects the numeric codes and callback signatures used to work with the scanner library. The
 * two delegate shapes differ only in the frame argument: the interop one takes an IntPtr, and the
 * managed one takes a byte[]. BioSCAN10_NET_AreaIDs ties each calibration area to a scannable-type
 * value. BioSCAN10_Defines exposes every other code as a get-only instance property that returns a
 * literal, so reading a value needs an instance but no setup and no order of calls. Many groups
 * are powers of two that can be combined with bitwise OR, while the others are one-of choices that
 * must be compared with ==.
 */
using System;

namespace BioBSPCOMM.BioSCAN10
{
    // Called by the native API with the frame in its own memory; BioSCAN10_AcquisitionCallbackInterface copies it.
    internal delegate int BioSCAN10_NET_AcquisitionEventsManagerCallbackInterface(uint OccurredEventCode, int GetFrameErrorCode, uint EventInfo, System.IntPtr FramePtr, int FrameSizeX, int FrameSizeY, double CurrentFrameRate, double NominalFrameRate, uint GB_Diagnostic, System.IntPtr UserDefinedParameters);
}

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_Defines
{
    // Calibration areas, named by the object type whose image size each area has.
    internal class BioSCAN10_NET_AreaIDs
    {
        /// <summary>
        /// Declared const, so the value must itself be a compile-time constant in
        /// BioSCAN10_NET_ScannableBiometricTypes, and it is copied into each use site; if that
        /// type's value changes, every dependent assembly needs a rebuild.
        /// </summary>
        public const UInt32 BioSCAN10_NET_AREA_ID_FLAT_CENTRAL = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
        /// <summary>
        /// Takes the value of the roll single-finger type, so the two area IDs stay distinct only
        /// while the flat and roll single-finger type values differ.
        /// </summary>
        public const UInt32 BioSCAN10_NET_AREA_ID_ROLLED_RING = BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
    }

    // Receives each acquisition event with the frame copied into a managed array.
    internal delegate int BioSCAN10_NET_AcquisitionEventsManagerCallback(uint OccurredEventCode, int GetFrameErrorCode, uint EventInfo, byte[] FramePtr, int FrameSizeX, int FrameSizeY, double CurrentFrameRate, double NominalFrameRate, uint GB_Diagnostic, System.IntPtr UserDefinedParameters);

    /// <summary>
    /// Every value here is an instance property with a fixed getter, not a const, so callers need
    /// an object; for example, new BioSCAN10_Defines().BioSCAN10_IMG_ROTATE_90_CW yields 1. The
    /// class has no fields, so instances carry no state. Private members can be read only from
    /// inside this class.
    /// </summary>
    public class BioSCAN10_Defines
    {
        //EVENT INFO
        public int BioSCAN10_ERROR_CODE_NO_ERROR { get { return (0); } }
        /// <summary>
        /// Error codes form two runs, 1 to 9 and 30 to 38, plus 255 for an exception. Zero, exposed
        /// publicly above, means no error, and every other code listed here is nonzero.
        /// </summary>
        private int BioSCAN10_ERROR_CODE_USB_DRIVER { get { return (1); } }
        private int BioSCAN10_ERROR_CODE_DEVICE_NOT_FOUND { get { return (2); } }
        private int BioSCAN10_ERROR_CODE_USB_THREAD { get { return (3); } }
        private int BioSCAN10_ERROR_CODE_PARAMETER { get { return (4); } }
        private int BioSCAN10_ERROR_CODE_SCANNER_NOT_CONFIGURED { get { return (5); } }
        private int BioSCAN10_ERROR_CODE_DEVICE_NOT_RESPONDING { get { return (6); } }
        private int BioSCAN10_ERROR_CODE_SCANNER_COMMUNICATION { get { return (7); } }
        private int BioSCAN10_ERROR_CODE_UNAVAILABLE_OPTION { get { return (8); } }
        private int BioSCAN10_ERROR_CODE_INTERNAL { get { return (9); } }
        /// <summary>
        /// The second run starts at 30, so 10 to 29 have no name in this list.
        /// </summary>
        private int BioSCAN10_ERROR_CODE_SPECIFIC_DLL_NOT_LOADED { get { return (30); } }
        private int BioSCAN10_ERROR_CODE_METHOD_NOT_SUPPORTED { get { return (31); } }
        private int BioSCAN10_ERROR_CODE_OBJECT_TYPE_NOT_SUPPORTED { get { return (32); } }
        private int BioSCAN10_ERROR_CODE_SCAN_AREA_NOT_SUPPORTED { get { return (33); } }
        private int BioSCAN10_ERROR_CODE_ACQUISITION_THREAD { get { return (34); } }
        private int BioSCAN10_ERROR_CODE_ACQUISITION_ALREADY_STARTED { get { return (35); } }
        private int BioSCAN10_ERROR_CODE_FEATURE_NOT_SUPPORTED { get { return (36); } }
        private int BioSCAN10_ERROR_CODE_CURRENT_DEV_NOT_SET { get { return (37); } }
        private int BioSCAN10_ERROR_CODE_MEMORY_ALLOCATION { get { return (38); } }
        private int BioSCAN10_ERROR_CODE_GENERIC { get { return (7); } }
        private int BioSCAN10_ERROR_CODE_EXCEPTION { get { return (255); } }

        /// <summary>
        /// Both message properties forward to BioSCAN10_NET_ErrorCodes on every read and keep no
        /// copy, so they report whatever that type holds at the time of the read.
        /// </summary>
        private string BioSCAN10_ERROR_CODE_EXCEPTION_STRING { get { return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING; } }
        public string BioSCAN10_ERROR_CODE_ERROR_STRING { get { return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING; } }

        //STRUCTURES
        private class BioSCAN10_DeviceInfoStruct
        {
            /// <summary>
            /// Byte-sized, so at most 256 distinct IDs fit; the plugged-device limit defined below
            /// is 127.
            /// </summary>
            public byte DeviceID;
            /// <summary>
            /// Held as a managed string, and nothing in this class enforces the 20-character
            /// maximum defined further down.
            /// </summary>
            public string DeviceSerialNumber;
            public string DeviceName;
        }

        //CALLBACK FUNCTIONS
        private delegate int BioSCAN10_AcquisitionEventsManagerCallback(uint OccurredEventCode, int GetFrameErrorCode, uint EventInfo, byte[] FramePtr, int FrameSizeX, int FrameSizeY, double CurrentFrameRate, double NominalFrameRate, uint GB_Diagnostic, System.IntPtr UserDefinedParameters);

        //GENERAL DEFINITIONS
        public byte BioSCAN10_DN_DS84 { get { return (1); } }
        /// <summary>
        /// Device codes are sequential bytes from 1 to 10, one per DN entry, and 0 is not assigned
        /// in this group.
        /// </summary>
        public byte BioSCAN10_DN_MS500 { get { return (2); } }
        public byte BioSCAN10_DN_MS1000 { get { return (3); } }
        public byte BioSCAN10_DN_VS3 { get { return (4); } }
        public byte BioSCAN10_DN_PS2 { get { return (5); } }
        public byte BioSCAN10_DN_DS40 { get { return (6); } }
        public byte BioSCAN10_DN_DS26 { get { return (7); } }
        public byte BioSCAN10_DN_MC500 { get { return (8); } }
        public byte BioSCAN10_DN_MSC500 { get { return (9); } }
        public byte BioSCAN10_DN_DS40I { get { return (10); } }
        private int BioSCAN10_MAX_PLUGGED_DEVICE_NUM { get { return (127); } }
        private int BioSCAN10_MAX_SN_LENGHT { get { return (20); } }

        //OBJECT TYPE
        private uint BioSCAN10_SBT_NO_OBJECT_TYPE { get { return (0); } }
        /// <summary>
        /// Object types are single bits (1, 2, 4, 8, 16, 32, 64, 128, 256 and bit 31), so several
        /// can be ORed into one mask. For example, a four-finger slap plus a two-finger slap gives
        /// 4 | 8 = 12, and testing mask &amp; 8 recovers the second.
        /// </summary>
        private uint BioSCAN10_SBT_ROLL_SINGLE_FINGER { get { return (1); } }
        private uint BioSCAN10_SBT_FLAT_SINGLE_FINGER { get { return (2); } }
        private uint BioSCAN10_SBT_FLAT_SLAP_4 { get { return (4); } }
        private uint BioSCAN10_SBT_FLAT_SLAP_2 { get { return (8); } }
        private uint BioSCAN10_SBT_FLAT_THUMBS_2 { get { return (16); } }
        /// <summary>
        /// Uses bit 8 (256) but is listed between the 16 and 32 entries, so a mask of these types
        /// needs the nine low bits plus bit 31.
        /// </summary>
        private uint BioSCAN10_SBT_FLAT_INDEXES_2 { get { return (256); } }
        private uint BioSCAN10_SBT_FLAT_LOWER_HALF_PALM { get { return (32); } }
        private uint BioSCAN10_SBT_FLAT_UPPER_HALF_PALM { get { return (64); } }
        private uint BioSCAN10_SBT_FLAT_WRITER_PALM { get { return (128); } }
        /// <summary>
        /// 2147483648 is 1u &lt;&lt; 31, the top bit of a uint, and it would not fit in an int.
        /// </summary>
        private uint BioSCAN10_SBT_PHOTO { get { return (2147483648); } }

        /// <summary>
        /// Zero, the same value as the no-object-type entry above; a mask of 0 has no type bits
        /// set.
        /// </summary>
        private uint BioSCAN10_SBT_NO_OBJECT { get { return (0); } }

        //OBJECTS
        private uint BioSCAN10_SO_FLAT_RIGHT_THUMB { get { return (1); } }
        /// <summary>
        /// Object codes are counters, not bits: flat fingers run 1 to 10 and rolled fingers 11 to
        /// 20 in the same finger order, then come slaps, palms, photo and 33. A rolled code minus
        /// 10 gives the matching flat code, for example 14 - 10 = 4 for the right ring.
        /// </summary>
        private uint BioSCAN10_SO_FLAT_RIGHT_INDEX { get { return (2); } }
        private uint BioSCAN10_SO_FLAT_RIGHT_MIDDLE { get { return (3); } }
        private uint BioSCAN10_SO_FLAT_RIGHT_RING { get { return (4); } }
        private uint BioSCAN10_SO_FLAT_RIGHT_LITTLE { get { return (5); } }
        private uint BioSCAN10_SO_FLAT_LEFT_THUMB { get { return (6); } }
        private uint BioSCAN10_SO_FLAT_LEFT_INDEX { get { return (7); } }
        private uint BioSCAN10_SO_FLAT_LEFT_MIDDLE { get { return (8); } }
        private uint BioSCAN10_SO_FLAT_LEFT_RING { get { return (9); } }
        private uint BioSCAN10_SO_FLAT_LEFT_LITTLE { get { return (10); } }
        private uint BioSCAN10_SO_ROLL_RIGHT_THUMB { get { return (11); } }
        private uint BioSCAN10_SO_ROLL_RIGHT_INDEX { get { return (12); } }
        private uint BioSCAN10_SO_ROLL_RIGHT_MIDDLE { get { return (13); } }
        private uint BioSCAN10_SO_ROLL_RIGHT_RING { get { return (14); } }
        private uint BioSCAN10_SO_ROLL_RIGHT_LITTLE { get { return (15); } }
        private uint BioSCAN10_SO_ROLL_LEFT_THUMB { get { return (16); } }
        private uint BioSCAN10_SO_ROLL_LEFT_INDEX { get { return (17); } }
        private uint BioSCAN10_SO_ROLL_LEFT_MIDDLE { get { return (18); } }
        private uint BioSCAN10_SO_ROLL_LEFT_RING { get { return (19); } }
        private uint BioSCAN10_SO_ROLL_LEFT_LITTLE { get { return (20); } }
        private uint BioSCAN10_SO_SLAP_2_THUMBS { get { return (21); } }
        private uint BioSCAN10_SO_SLAP_4_LEFT { get { return (22); } }
        private uint BioSCAN10_SO_SLAP_4_RIGHT { get { return (23); } }
        private uint BioSCAN10_SO_SLAP_2_LEFT { get { return (24); } }
        private uint BioSCAN10_SO_SLAP_2_RIGHT { get { return (25); } }
        /// <summary>
        /// Numbered 33, the highest object code, though it is listed among slap codes that end at
        /// 25; codes 26 to 32 follow as palms and photo.
        /// </summary>
        private uint BioSCAN10_SO_SLAP_2_INDEXES { get { return (33); } }
        private uint BioSCAN10_SO_UPPER_HALF_PALM_LEFT { get { return (26); } }
        private uint BioSCAN10_SO_UPPER_HALF_PALM_RIGHT { get { return (27); } }
        private uint BioSCAN10_SO_LOWER_HALF_PALM_LEFT { get { return (28); } }
        private uint BioSCAN10_SO_LOWER_HALF_PALM_RIGHT { get { return (29); } }
        private uint BioSCAN10_SO_WRITER_PALM_LEFT { get { return (30); } }
        private uint BioSCAN10_SO_WRITER_PALM_RIGHT { get { return (31); } }
        private uint BioSCAN10_SO_PHOTO { get { return (32); } }

        //DEVICE FEATURES
        private uint BioSCAN10_DF_MULTIPLE_USB_CONNECTIONS_ALLOWED { get { return (1); } }
        /// <summary>
        /// Feature bits are 1, 2, 4 and 8, so a value with every listed feature set is 15.
        /// </summary>
        private uint BioSCAN10_DF_AUTO_CAPTURE_BLOCKING { get { return (2); } }
        private uint BioSCAN10_DF_1000DPI_RESOLUTION { get { return (4); } }
        private uint BioSCAN10_DF_IMAGE_ROTATION { get { return (8); } }

        //AUTO IMAGE ILLUMINATION
        private uint BioSCAN10_AII_FINGERPRINT_SIZE { get { return (1); } }
        /// <summary>
        /// Like the size flag, these are single bits, so all three options together make 7.
        /// </summary>
        private uint BioSCAN10_AII_FINGERPRINT_CONTRAST { get { return (2); } }
        private uint BioSCAN10_AII_LOWER_HALF_PALM_COMPLETENESS { get { return (4); } }

        //OED SYSTEM
        private uint BioSCAN10_OED_PEDAL { get { return (1); } }
        /// <summary>
        /// Bits 1 to 8 combine freely; for example, sound plus LED is 2 | 4 = 6.
        /// </summary>
        private uint BioSCAN10_OED_SOUND { get { return (2); } }
        private uint BioSCAN10_OED_VUI_LED { get { return (4); } }
        private uint BioSCAN10_OED_VUI_LCD { get { return (8); } }

        //IMAGE ROTATION
        public int BioSCAN10_IMG_ROTATE_NO { get { return (0); } }
        /// <summary>
        /// Rotation values are one-of choices, not bits: 3 means 180 degrees and not 90 CW combined
        /// with 90 CCW, so compare them with == rather than masking.
        /// </summary>
        public int BioSCAN10_IMG_ROTATE_90_CW { get { return (1); } }
        public int BioSCAN10_IMG_ROTATE_90_CCW { get { return (2); } }
        public int BioSCAN10_IMG_ROTATE_180 { get { return (3); } }

        //ACQUISITION OPTIONS
        private uint BioSCAN10_AO_AUTOCAPTURE { get { return (1); } }
        /// <summary>
        /// Acquisition options use bits 0 to 6; for example, autocapture with full-resolution
        /// preview is 1 | 16 = 17.
        /// </summary>
        private uint BioSCAN10_AO_NO_ROLL_PREVIEW { get { return (2); } }
        private uint BioSCAN10_AO_MANUAL_ROLL_PREVIEW_STOP { get { return (4); } }
        private uint BioSCAN10_AO_ROLL_PREVIEW_TYPE { get { return (8); } }
        private uint BioSCAN10_AO_FULL_RES_PREVIEW { get { return (16); } }
        private uint BioSCAN10_AO_FLAT_SINGLE_FINGER_ON_ROLL_AREA { get { return (32); } }
        private uint BioSCAN10_AO_HIGH_SPEED_PREVIEW { get { return (64); } }

        //DIAGNOSTIC OPTIONS
        private uint BioSCAN10_DO_CUSTOMIZED_CONTRAST { get { return (1); } }
        /// <summary>
        /// Single bits 1, 2 and 4, which combine to at most 7.
        /// </summary>
        private uint BioSCAN10_DO_CUSTOMIZED_COMPLETENESS { get { return (2); } }
        private uint BioSCAN10_DO_FINAL_SCREEN { get { return (4); } }

        //ACQUISITION EVENTS
        private uint BioSCAN10_AE_SCANNER_STARTED { get { return (1); } }
        /// <summary>
        /// Event codes are single bits, so a value carrying several events can be tested bit by
        /// bit. For example, 10 holds both 2 and 8, and 10 &amp; 16 is 0.
        /// </summary>
        private uint BioSCAN10_AE_VALID_FRAME_ACQUIRED { get { return (2); } }
        private uint BioSCAN10_AE_PREVIEW_PHASE_END { get { return (4); } }
        private uint BioSCAN10_AE_ACQUISITION_END { get { return (8); } }
        private uint BioSCAN10_AE_ACQUISITION_ERROR { get { return (16); } }

        //EVENT INFO FIELDS
        private uint BioSCAN10_EI_ACQUISITION_PHASE { get { return (1); } }
        /// <summary>
        /// Event info fields are bits 1 to 8, so the four together make 15.
        /// </summary>
        private uint BioSCAN10_EI_STOP_TYPE { get { return (2); } }
        private uint BioSCAN10_EI_PREVIEW_RES { get { return (4); } }
        private uint BioSCAN10_EI_ACQUISITION_TIMEOUT { get { return (8); } }

        //DIAGNOSTIC MESSAGES
        private uint BioSCAN10_DM_SCANNER_SURFACE_NOT_NORMA { get { return (1); } }
        /// <summary>
        /// Diagnostic bits come in bands: 1 to 16 for general messages, 32 to 256 for flat-finger
        /// position, then 131072 (bit 17) to 8388608 (bit 23) plus bits 30 and 31 for roll
        /// messages. Bits 9 to 16 and 24 to 29 have no name here.
        /// </summary>
        private uint BioSCAN10_DM_SCANNER_FAILURE { get { return (2); } }
        private uint BioSCAN10_DM_COMPOSITION_SLOW { get { return (4); } }
        private uint BioSCAN10_DM_FLAT_FINGER_SLIDING { get { return (8); } }
        private uint BioSCAN10_DM_EXT_LIGHT_TOO_STRONG { get { return (16); } }

        private uint BioSCAN10_DM_FLAT_FINGER_OUT_OF_REGION_LEFT { get { return (32); } }
        private uint BioSCAN10_DM_FLAT_FINGER_OUT_OF_REGION_RIGHT { get { return (64); } }
        private uint BioSCAN10_DM_FLAT_FINGER_OUT_OF_REGION_TOP { get { return (128); } }
        private uint BioSCAN10_DM_FLAT_FINGER_DISPLACED_DOWN { get { return (256); } }

        private uint BioSCAN10_DM_VSROLL_IMPROPER_ROLL { get { return (131072); } }
        private uint BioSCAN10_DM_VSROLL_TOO_FAST_ROLL { get { return (262144); } }
        private uint BioSCAN10_DM_VSROLL_TOO_NARROW_ROLL { get { return (524288); } }
        private uint BioSCAN10_DM_VSROLL_OUTSIDE_BORDER_LEFT { get { return (1048576); } }
        private uint BioSCAN10_DM_VSROLL_OUTSIDE_BORDER_RIGHT { get { return (2097152); } }
        private uint BioSCAN10_DM_VSROLL_OUTSIDE_BORDER_TOP { get { return (4194304); } }
        private uint BioSCAN10_DM_VSROLL_DISPLACED_DOWN { get { return (8388608); } }
        private uint BioSCAN10_DM_VSROLL_ROLL_DIRECTION_RIGHT { get { return (1073741824); } }
        /// <summary>
        /// This is bit 31, the same 2147483648 as the photo object type, so the same number means
        /// different things depending on which field it is read from.
        /// </summary>
        private uint BioSCAN10_DM_VSROLL_ROLL_DIRECTION_LEFT { get { return (2147483648); } }

        //AUTO CAPTURE POLICY
        private int BioSCAN10_ACP_OFF { get { return (0); } }
        /// <summary>
        /// Policies are one-of choices from 0 to 3; 3 is its own policy and not the wait and select
        /// values combined.
        /// </summary>
        private int BioSCAN10_ACP_WAIT_FINGER { get { return (1); } }
        private int BioSCAN10_ACP_SELECT_IMAGE { get { return (2); } }
        private int BioSCAN10_ACP_BEST_IMAGE_STOP { get { return (3); } }

        //ARTEFACT CLEANING DEPTH
        private byte BioSCAN10_ARTEFACT_CLEANING_DEPTH_ZERO { get { return (0); } }
        /// <summary>
        /// Depths are plain numbers: 0 and 3 as named bounds, and 255, the largest byte value, as
        /// unlimited.
        /// </summary>
        private byte BioSCAN10_ARTEFACT_CLEANING_DEPTH_MAX { get { return (3); } }
        private byte BioSCAN10_ARTEFACT_CLEANING_DEPTH_UNLIMITED { get { return (255); } }

        //ARTEFACT REGION OPTION
        private byte BioSCAN10_ARTEFACT_REGION_WIPED_BORDER { get { return (16); } }
        /// <summary>
        /// Region options use the upper four bits of the byte (16, 32, 64 and 128) and leave the
        /// low four bits clear; all four together make 240.
        /// </summary>
        private byte BioSCAN10_ARTEFACT_REGION_MARKED_BORDER { get { return (32); } }
        private byte BioSCAN10_ARTEFACT_REGION_WIPED { get { return (64); } }
        private byte BioSCAN10_ARTEFACT_REGION_MARKED { get { return (128); } }

        //VSDisplay
        //VSENGKIT
        private uint BioSCAN10_VIL_THUMB_RIGHT { get { return (1); } }
        /// <summary>
        /// Finger bits run 1 to 16 for the right hand and 32 to 512 for the left, so all ten
        /// fingers make 1023, and one hand's five make 31 (right) or 992 (left). Roll and status
        /// add bits 10 and 11.
        /// </summary>
        private uint BioSCAN10_VIL_INDEX_RIGHT { get { return (2); } }
        private uint BioSCAN10_VIL_MIDDLE_RIGHT { get { return (4); } }
        private uint BioSCAN10_VIL_RING_RIGHT { get { return (8); } }
        private uint BioSCAN10_VIL_LITTLE_RIGHT { get { return (16); } }
        private uint BioSCAN10_VIL_THUMB_LEFT { get { return (32); } }
        private uint BioSCAN10_VIL_INDEX_LEFT { get { return (64); } }
        private uint BioSCAN10_VIL_MIDDLE_LEFT { get { return (128); } }
        private uint BioSCAN10_VIL_RING_LEFT { get { return (256); } }
        private uint BioSCAN10_VIL_LITTLE_LEFT { get { return (512); } }
        private uint BioSCAN10_VIL_ROLL { get { return (1024); } }
        private uint BioSCAN10_VIL_STATUS { get { return (2048); } }

        //ANIMATION COLOR CODE
        private int BioSCAN10_COLOR_OFF { get { return (0); } }
        /// <summary>
        /// Colors are one-of choices from 0 to 3, with 0 meaning off.
        /// </summary>
        private int BioSCAN10_COLOR_GREEN { get { return (1); } }
        private int BioSCAN10_COLOR_RED { get { return (2); } }
        private int BioSCAN10_COLOR_YELLOW { get { return (3); } }

        //QoI MARKS
        private byte BioSCAN10_VILCD_DIAGNOSTIC_SCANNER_SURFACE_NOT_NORMA { get { return (5); } }
        /// <summary>
        /// These marks are byte codes, not bits: diagnostics run 5 to 16 and messages 17 to 31 and
        /// 64 to 74, with 0 to 4 and 32 to 63 not assigned here.
        /// </summary>
        private byte BioSCAN10_VILCD_DIAGNOSTIC_SCANNER_FAILURE { get { return (6); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_COMPOSITION_SLOW { get { return (7); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_FLAT_FINGER_SLIDING { get { return (8); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_EXT_LIGHT_TOO_STRONG { get { return (9); } }

        private byte BioSCAN10_VILCD_DIAGNOSTIC_FINGER_OUT_OF_REGION_LEFT { get { return (10); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_FINGER_OUT_OF_REGION_RIGHT { get { return (11); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_FINGER_OUT_OF_REGION_TOP { get { return (12); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_FINGER_DISPLACED_DOWN { get { return (13); } }

        private byte BioSCAN10_VILCD_DIAGNOSTIC_VSROLL_IMPROPER_ROLL { get { return (14); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_VSROLL_TOO_FAST_ROLL { get { return (15); } }
        private byte BioSCAN10_VILCD_DIAGNOSTIC_VSROLL_TOO_NARROW_ROLL { get { return (16); } }

        private byte BioSCAN10_VILCD_MSG_ACQUISITION_PROGRESS { get { return (17); } }
        private byte BioSCAN10_VILCD_MSG_ACQUISITION_STOPPED { get { return (18); } }
        private byte BioSCAN10_VILCD_MSG_ACQUISITION_SUCCESSFUL { get { return (19); } }
        private byte BioSCAN10_VILCD_MSG_AUTOACEPT_CONDITION_NO_SATISFIED { get { return (20); } }
        private byte BioSCAN10_VILCD_MSG_AND_DIAG_EMPTY { get { return (21); } }
        private byte BioSCAN10_VILCD_MSG_DIAG_PROGRESS_DONT_PUT_FINGER { get { return (22); } }
        private byte BioSCAN10_VILCD_MSG_FINGER_INCLINATION_DETECTED { get { return (23); } }
        private byte BioSCAN10_VILCD_MSG_INCOMPLETE_PATTERN_DETECTED { get { return (24); } }
        private byte BioSCAN10_VILCD_MSG_INVALID_PATTERN_DETECTED { get { return (25); } }
        private byte BioSCAN10_VILCD_MSG_NO_FINGERPRINT_DETECTED { get { return (26); } }
        private byte BioSCAN10_VILCD_MSG_RELEASE_PEDAL { get { return (27); } }
        private byte BioSCAN10_VILCD_MSG_ROTATION_NO_COMPLETED { get { return (28); } }
        private byte BioSCAN10_VILCD_MSG_SEGMENTATION_FAILED { get { return (29); } }
        private byte BioSCAN10_VILCD_MSG_SEGMENT_BOUNDING_PROBLEM { get { return (30); } }
        private byte BioSCAN10_VILCD_MSG_SEQUENCE_CHECK_FAILED { get { return (31); } }
        private byte BioSCAN10_VILCD_MSG_PREVIEW { get { return (64); } }
        private byte BioSCAN10_VILCD_MSG_PROCESSING { get { return (65); } }
        private byte BioSCAN10_VILCD_MSG_LEFT_RIGHT_MIXUP { get { return (66); } }
        private byte BioSCAN10_VILCD_MSG_POSSIBLE_LEFT_RIGHT_MIXUP { get { return (67); } }
        private byte BioSCAN10_VILCD_MSG_EVALUATE_THE_RESULT { get { return (68); } }
        private byte BioSCAN10_VILCD_MSG_REPEATING { get { return (69); } }
        private byte BioSCAN10_VILCD_MSG_SAVING_IMAGE { get { return (70); } }
        private byte BioSCAN10_VILCD_MSG_AMBIGUOUS_SLAP { get { return (71); } }
        private byte BioSCAN10_VILCD_MSG_INCOMPLETE_SLAP { get { return (72); } }
        private byte BioSCAN10_VILCD_MSG_POSSIBLE_INCOMPLETE_SLAP { get { return (73); } }
        private byte BioSCAN10_VILCD_MSG_ACQUISITION_TIME_OUT { get { return (74); } }

        //Custom message area
        private byte BioSCAN10_VILCD_MSG_AREA { get { return (0); } }
        private byte BioSCAN10_VILCD_DIAG_AREA { get { return (1); } }
        //Custom message maximum length
        private byte BioSCAN10_VILCD_MAX_CUSTOM_MSG_LEN { get { return (15); } }
        //Custom message type
        private byte BioSCAN10_VILCD_CUSTOM_MSG_TYPE_INFO_MSG { get { return (0); } }
        private byte BioSCAN10_VILCD_CUSTOM_MSG_TYPE_ERROR_MSG { get { return (1); } }

        //Outliers analysis high detection directions
        private byte BioSCAN10_VILCD_GREATER_THAN_LIMIT_DIRECTION { get { return (2); } }
        /// <summary>
        /// Only 2 and 3 are defined as directions; 0 and 1 have no name in this group.
        /// </summary>
        private byte BioSCAN10_VILCD_SMALLER_THAN_LIMIT_DIRECTION { get { return (3); } }

        //SEGMENTATION STATUS (VSDisplay)
        private byte BioSCAN10_VILCD_SEG_EMPTY { get { return (0); } }
        /// <summary>
        /// Segmentation status is a one-of value from 0 to 3.
        /// </summary>
        private byte BioSCAN10_VILCD_SEG_OK { get { return (1); } }
        private byte BioSCAN10_VILCD_SEG_NOT_OK { get { return (2); } }
        private byte BioSCAN10_VILCD_SEG_UNAVAILABLE { get { return (3); } }

        //TOUCH SCREEN BUTTONS
        private byte BioSCAN10_VILCD_TOUCHSCREEN_OK_BUTTON { get { return (24); } }
        /// <summary>
        /// Button codes are listed out of order (24, 32, 7), and 24 already has two bits set (8 |
        /// 16), so ORing them together would give ambiguous values.
        /// </summary>
        private byte BioSCAN10_VILCD_TOUCHSCREEN_REPEAT_BUTTON { get { return (32); } }
        private byte BioSCAN10_VILCD_TOUCHSCREEN_START_BUTTON { get { return (7); } }
    }
}
