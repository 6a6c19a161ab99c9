/*
 * Declares the constants that scanner code and the device layer share: display strings, numeric
 * error and device ids, bit-flag masks, and byte ids for status-panel messages. Nothing here holds
 * instance state, and every member is a const or a static string field, so callers read values
 * straight from the class without creating it. The only logic, BioSCAN10_NET_GetTypeFromObject,
 * links two of these sets: it turns a specific scannable object id into the capture-type flag that
 * object belongs to. Most UInt32 groups are single-bit flags, combined with | and tested with &.
 * The int and byte groups are plain enumerations, compared by equality.
 */
using System;
using System.Runtime.InteropServices;

#region BioSCAN10_NET_Defines

namespace BioBSPCOMM.BioSCAN10
{
    /// <summary>
    /// Model names are static fields, not const, so any code can reassign them at run time and
    /// every later reader sees the new text. No member here pairs a string with a numeric id in
    /// BioSCAN10_NET_DeviceName, and the listing order differs from that numeric order: DS40I is
    /// third here but has id 10.
    /// </summary>
    internal class BioSCAN10_NET_DevNameStrings
    {
        public static String DS84_NameStr = "DactyScan84";
        public static String DS40_NameStr = "DactyScan40";
        public static String DS40I_NameStr = "DactyScan40I";
        public static String VS3_NameStr = "Visascan3";
        public static String PS2_NameStr = "Poliscan2";
        public static String MS500_NameStr = "MultiScan500";
        public static String MS1000_NameStr = "MultiScan1000";
        public static String DS26_NameStr = "DactyScan26";
        public static String MC500_NameStr = "MC500";
        public static String MSC500_NameStr = "MSC500";
    }

    /// <summary>
    /// Display labels whose names match the first three bits of BioSCAN10_NET_DeviceFeatures (1, 2
    /// and 4).
    /// </summary>
    internal class BioSCAN10_NET_DeviceFeaturesStrings
    {
        public static String MultipleUSBConnectionsAllowed = "MULTIPLE USB CONNECTIONS ALLOWED";
        public static String AutoCaptureBlocking = "AUTO-CAPTURE-BLOCKING";
        public static String Resolution1000DPI = "1000 DPI RESOLUTION";
    }

    /// <summary>
    /// Display labels named like the non-zero flags in BioSCAN10_NET_ScannableBiometricTypes, one
    /// label per flag, so a type can be shown without formatting its number.
    /// </summary>
    internal class BioSCAN10_NET_ScannableTypesStrings
    {
        public static String RollSingleFinger = "ROLL SINGLE FINGER";
        public static String FlatSingleFinger = "FLAT SINGLE FINGER";
        public static String FlatSlap4 = "FLAT 4 SLAP";
        public static String FlatSlap2 = "FLAT 2 SLAP";
        public static String FlatThumbs2 = "FLAT 2 THUMBS";
        public static String FlatIndexes2 = "FLAT 2 INDEXES";
        public static String FlatLHP = "FLAT LOWER HALF PALM";
        public static String FlatUHP = "FLAT UPPER HALF PALM";
        public static String FlatWP = "FLAT WRITER PALM";
        public static String Photo = "PHOTO";
    }

    /// <summary>
    /// The first four labels read like BioSCAN10_NET_AutoCapturePhase values 0 to 3, in the same
    /// order. The fifth, BLOCKED, has no numeric counterpart in that class.
    /// </summary>
    internal class BioSCAN10_NET_AutoCapturePhaseStrings
    {
        public static String AutoCaptureOffString = "OFF";
        public static String AutoCaptureWaitFingerString = "WAIT FINGER";
        public static String AutoCaptureSelectImageString = "SELECT IMAGE";
        public static String AutoCaptureBestImageStop = "BEST IMAGE STOP";
        public static String AutoCaptureBlocked = "BLOCKED";
    }
}

//////////////////////////////////////////////////////////////////////////////////
//////////////////////////////////////////////////////////////////////////////////
namespace BioBSPCOMM.BioSCAN10.BioSCAN10_Defines
{
    /// <summary>
    /// Result codes fall into two runs, 1 to 9 and 30 to 39, plus 0xFF for a caught exception. 0 is
    /// the only success value. They are ints, not flags, so compare them by equality and never with
    /// &amp;.
    /// </summary>
    internal class BioSCAN10_NET_ErrorCodes
    {
        public const int BioSCAN10_NET_ERROR_CODE_NO_ERROR = 0;
        public const int BioSCAN10_NET_ERROR_CODE_USB_DRIVER = 1;
        public const int BioSCAN10_NET_ERROR_CODE_DEVICE_NOT_FOUND = 2;
        public const int BioSCAN10_NET_ERROR_CODE_USB_THREAD = 3;
        public const int BioSCAN10_NET_ERROR_CODE_PARAMETER = 4;
        public const int BioSCAN10_NET_ERROR_CODE_SCANNER_NOT_CONFIGURED = 5;
        public const int BioSCAN10_NET_ERROR_CODE_DEVICE_NOT_RESPONDING = 6;
        public const int BioSCAN10_NET_ERROR_CODE_SCANNER_COMMUNICATION = 7;
        public const int BioSCAN10_NET_ERROR_CODE_UNAVAILABLE_OPTION = 8;
        public const int BioSCAN10_NET_ERROR_CODE_INTERNAL = 9;
        public const int BioSCAN10_NET_ERROR_CODE_SPECIFIC_DLL_NOT_LOADED = 30;
        public const int BioSCAN10_NET_ERROR_CODE_METHOD_NOT_SUPPORTED = 31;
        public const int BioSCAN10_NET_ERROR_CODE_OBJECT_TYPE_NOT_SUPPORTED = 32;
        public const int BioSCAN10_NET_ERROR_CODE_SCAN_AREA_NOT_SUPPORTED = 33;
        public const int BioSCAN10_NET_ERROR_CODE_ACQUISITION_THREAD = 34;
        public const int BioSCAN10_NET_ERROR_CODE_ACQUISITION_ALREADY_STARTED = 35;
        public const int BioSCAN10_NET_ERROR_CODE_FEATURE_NOT_SUPPORTED = 36;
        public const int BioSCAN10_NET_ERROR_CODE_CURRENT_DEV_NOT_SET = 37;
        public const int BioSCAN10_NET_ERROR_CODE_MEMORY_ALLOCATION = 38;
        public const int BioSCAN10_NET_ERROR_CODE_GENERIC = 39;
        /// <summary>
        /// 255 lies outside both runs, so a range test over 1 to 9 or 30 to 39 never catches it.
        /// </summary>
        public const int BioSCAN10_NET_ERROR_CODE_EXCEPTION = 0xFF;

        /// <summary>
        /// Message texts are static fields rather than const, so they can be reassigned at run
        /// time. The first matches BioSCAN10_NET_ERROR_CODE_EXCEPTION by name.
        /// </summary>
        public static String BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "Exception has been catched";
        public static String BioSCAN10_NET_ERROR_CODE_ERROR_STRING = "BioScan Error";
    }

    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Device Names -                                                            //
    internal class BioSCAN10_NET_DeviceName
    {
        /// <summary>
        /// Model ids are bytes from 1 to 10 with no zero entry, so a default byte (0) equals none
        /// of them. They are distinct values, not bits, and OR-ing two of them gives a meaningless
        /// number.
        /// </summary>
        public const byte BioSCAN10_NET_DN_DS84 = 1;
        public const byte BioSCAN10_NET_DN_MS500 = 2;
        public const byte BioSCAN10_NET_DN_MS1000 = 3;
        public const byte BioSCAN10_NET_DN_VS3 = 4;
        public const byte BioSCAN10_NET_DN_PS2 = 5;
        public const byte BioSCAN10_NET_DN_DS40 = 6;
        public const byte BioSCAN10_NET_DN_DS26 = 7;
        public const byte BioSCAN10_NET_DN_MC500 = 8;
        public const byte BioSCAN10_NET_DN_MSC500 = 9;
        public const byte BioSCAN10_NET_DN_DS40I = 10;
    }

    // - Device Info Constants -                                                   //
    internal class BioSCAN10_NET_DeviceInfoConstants
    {
        /// <summary>
        /// Upper bound of 127 attached devices, small enough to fit in a signed byte.
        /// </summary>
        public const int BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM = 127;
        /// <summary>
        /// Serial-number limit of 20. Nothing in BioSCAN10_NET_DeviceInfoStruct checks or trims
        /// DeviceSerialNumber against it.
        /// </summary>
        public const int BioSCAN10_NET_MAX_SN_LENGHT = 20;
    }

    /// <summary>
    /// Pairs a device id with a serial number. It is a class, so passing an instance shares one
    /// object rather than a copy. A new instance holds DeviceID 0 and a null DeviceSerialNumber
    /// until they are assigned.
    /// </summary>
    internal class BioSCAN10_NET_DeviceInfoStruct
    {
        public byte DeviceID;
        public String DeviceSerialNumber;
    }

    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Biometric Characteristics -                                               //
    internal class BioSCAN10_NET_ScannableBiometricTypes
    {
        /// <summary>
        /// Each non-zero type is a distinct single bit, so several types can be OR'ed into one
        /// mask. For example, ROLL_SINGLE_FINGER | FLAT_SLAP_4 = 1 | 4 = 5, and 5 &amp;
        /// FLAT_SINGLE_FINGER (2) is 0. Zero means no type, and BioSCAN10_NET_GetTypeFromObject
        /// also returns it for an unknown object.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SBT_NO_OBJECT_TYPE = 0;
        public const UInt32 BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER = 1;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER = 2;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_SLAP_4 = 4;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_SLAP_2 = 8;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_THUMBS_2 = 16;
        /// <summary>
        /// 256 is listed out of numeric order. The palm types take bits 32, 64 and 128, so the
        /// two-index type uses the next bit above them.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SBT_FLAT_INDEXES_2 = 256;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM = 32;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_UPPER_HALF_PALM = 64;
        public const UInt32 BioSCAN10_NET_SBT_FLAT_WRITER_PALM = 128;
        /// <summary>
        /// The photo type uses the top bit, 0x80000000 (2147483648), which only fits in the
        /// unsigned UInt32. Casting a mask that holds it to int gives a negative number.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SBT_PHOTO = 0x80000000;
    }
    
    /// <summary>
    /// Object ids are sequential values, not bits, so one id names one object. Flat fingers take 1
    /// to 10 and rolled fingers 11 to 20, each ordered right thumb to right little, then left thumb
    /// to left little. A roll id is therefore the flat id plus 10: flat left ring 9 becomes roll
    /// left ring 19.
    /// </summary>
    internal class BioSCAN10_NET_ScannableObjects
    {
        /// <summary>
        /// Carries the SBT prefix of the type class, but serves as object id 0.
        /// BioSCAN10_NET_GetTypeFromObject maps it to type 0 through its default branch.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SBT_NO_OBJECT = 0;
        public const UInt32 BioSCAN10_NET_SO_FLAT_RIGHT_THUMB = 1;
        public const UInt32 BioSCAN10_NET_SO_FLAT_RIGHT_INDEX = 2;
        public const UInt32 BioSCAN10_NET_SO_FLAT_RIGHT_MIDDLE = 3;
        public const UInt32 BioSCAN10_NET_SO_FLAT_RIGHT_RING = 4;
        public const UInt32 BioSCAN10_NET_SO_FLAT_RIGHT_LITTLE = 5;
        public const UInt32 BioSCAN10_NET_SO_FLAT_LEFT_THUMB = 6;
        public const UInt32 BioSCAN10_NET_SO_FLAT_LEFT_INDEX = 7;
        public const UInt32 BioSCAN10_NET_SO_FLAT_LEFT_MIDDLE = 8;
        public const UInt32 BioSCAN10_NET_SO_FLAT_LEFT_RING = 9;
        public const UInt32 BioSCAN10_NET_SO_FLAT_LEFT_LITTLE = 10;
        public const UInt32 BioSCAN10_NET_SO_ROLL_RIGHT_THUMB = 11;
        public const UInt32 BioSCAN10_NET_SO_ROLL_RIGHT_INDEX = 12;
        public const UInt32 BioSCAN10_NET_SO_ROLL_RIGHT_MIDDLE = 13;
        public const UInt32 BioSCAN10_NET_SO_ROLL_RIGHT_RING = 14;
        public const UInt32 BioSCAN10_NET_SO_ROLL_RIGHT_LITTLE = 15;
        public const UInt32 BioSCAN10_NET_SO_ROLL_LEFT_THUMB = 16;
        public const UInt32 BioSCAN10_NET_SO_ROLL_LEFT_INDEX = 17;
        public const UInt32 BioSCAN10_NET_SO_ROLL_LEFT_MIDDLE = 18;
        public const UInt32 BioSCAN10_NET_SO_ROLL_LEFT_RING = 19;
        public const UInt32 BioSCAN10_NET_SO_ROLL_LEFT_LITTLE = 20;
        /// <summary>
        /// Slaps and palms take 21 to 31, mostly as left/right pairs that share one capture type.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SO_SLAP_2_THUMBS = 21;
        public const UInt32 BioSCAN10_NET_SO_SLAP_4_LEFT = 22;
        public const UInt32 BioSCAN10_NET_SO_SLAP_4_RIGHT = 23;
        public const UInt32 BioSCAN10_NET_SO_SLAP_2_LEFT = 24;
        public const UInt32 BioSCAN10_NET_SO_SLAP_2_RIGHT = 25;
        /// <summary>
        /// 33 comes after PHOTO (32), so a loop over ids 1 to 32 misses the two-index slap.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SO_SLAP_2_INDEXES = 33;
        public const UInt32 BioSCAN10_NET_SO_UPPER_HALF_PALM_LEFT = 26;
        public const UInt32 BioSCAN10_NET_SO_UPPER_HALF_PALM_RIGHT = 27;
        public const UInt32 BioSCAN10_NET_SO_LOWER_HALF_PALM_LEFT = 28;
        public const UInt32 BioSCAN10_NET_SO_LOWER_HALF_PALM_RIGHT = 29;
        public const UInt32 BioSCAN10_NET_SO_WRITER_PALM_LEFT = 30;
        public const UInt32 BioSCAN10_NET_SO_WRITER_PALM_RIGHT = 31;
        /// <summary>
        /// Object 32 is the only object whose type uses the top bit.
        /// </summary>
        public const UInt32 BioSCAN10_NET_SO_PHOTO = 32;
    }

    /// <summary>
    /// Keeps no state, so repeated calls with the same id always give the same result.
    /// </summary>
    internal class BioSCAN10_NET_ScanObjectsUtilities
    {
        /// <summary>
        /// Returns the BioSCAN10_NET_ScannableBiometricTypes flag for an object id. This switch has
        /// to be edited by hand whenever either class changes.
        /// </summary>
        public static UInt32 BioSCAN10_NET_GetTypeFromObject(UInt32 ObjToScan)
        {
            // Each case maps one object id to one type, and ids that share a type repeat the same
            // return value. Adding an object therefore means adding one case.
            switch (ObjToScan)
            {
                // Ids 1 to 10, the flat single fingers (for example 7, flat left index), all
                // return 2, FLAT_SINGLE_FINGER.
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_RIGHT_THUMB:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_RIGHT_INDEX:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_RIGHT_MIDDLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_RIGHT_RING:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_RIGHT_LITTLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_LEFT_THUMB:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_LEFT_INDEX:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_LEFT_MIDDLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_LEFT_RING:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_FLAT_LEFT_LITTLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER;
                // Ids 11 to 20, the rolled fingers, all return 1, ROLL_SINGLE_FINGER.
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_RIGHT_THUMB:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_RIGHT_INDEX:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_RIGHT_MIDDLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_RIGHT_RING:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_RIGHT_LITTLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_LEFT_THUMB:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_LEFT_INDEX:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_LEFT_MIDDLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_LEFT_RING:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_ROLL_LEFT_LITTLE:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                // 21, the two-thumb slap, returns 16 (FLAT_THUMBS_2). 33, the two-index slap, sits
                // right after it and returns 256 (FLAT_INDEXES_2).
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_2_THUMBS:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_THUMBS_2;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_2_INDEXES:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_INDEXES_2;
                // 22 and 23, the four-finger slaps, return 4. 24 and 25, the two-finger slaps,
                // return 8.
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_4_LEFT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SLAP_4;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_4_RIGHT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SLAP_4;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_2_LEFT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SLAP_2;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_2_RIGHT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SLAP_2;
                // Palm pairs: 26/27 (upper half) return 64, 28/29 (lower half) return 32, and
                // 30/31 (writer palm) return 128.
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_UPPER_HALF_PALM_LEFT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_UPPER_HALF_PALM;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_UPPER_HALF_PALM_RIGHT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_UPPER_HALF_PALM;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_LOWER_HALF_PALM_LEFT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_LOWER_HALF_PALM_RIGHT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_WRITER_PALM_LEFT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_WRITER_PALM;
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_WRITER_PALM_RIGHT:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_WRITER_PALM;
                // 32, the photo, returns 0x80000000, the PHOTO flag.
                case BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_PHOTO:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_PHOTO;
                // Any other id, including 0 and every value from 34 up, returns 0 (NO_OBJECT_TYPE)
                // without throwing. A result of 0 therefore means the id is unknown, not that the
                // object has a valid type.
                default:
                    return BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_NO_OBJECT_TYPE;
            }
        }
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Device Features -                                                         //
    internal class BioSCAN10_NET_DeviceFeatures
    {
        /// <summary>
        /// Single-bit feature flags. For example, a value of 12 (4 | 8) has 1000 DPI resolution and
        /// image rotation set, but not multiple USB connections.
        /// </summary>
        public const UInt32 BioSCAN10_NET_DF_MULTIPLE_USB_CONNECTIONS_ALLOWED = 1;
        public const UInt32 BioSCAN10_NET_DF_AUTO_CAPTURE_BLOCKING = 2;
        public const UInt32 BioSCAN10_NET_DF_1000DPI_RESOLUTION = 4;
        /// <summary>
        /// The image-rotation bit matches BioSCAN10_NET_ImageRotationValues below by name.
        /// </summary>
        public const UInt32 BioSCAN10_NET_DF_IMAGE_ROTATION = 8;
    }

    /// <summary>
    /// Rotations are exclusive choices numbered 0 to 3, not flags. 90_CW (1) | 90_CCW (2) gives 3,
    /// which reads as ROTATE_180.
    /// </summary>
    internal class BioSCAN10_NET_ImageRotationValues
    {
        public const int BioSCAN10_NET_IMG_ROTATE_NO = 0;
        public const int BioSCAN10_NET_IMG_ROTATE_90_CW = 1;
        public const int BioSCAN10_NET_IMG_ROTATE_90_CCW = 2;
        public const int BioSCAN10_NET_IMG_ROTATE_180 = 3;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Available Image Info -                                                    //
    internal class BioSCAN10_NET_AvailableImageInfo
    {
        /// <summary>
        /// Single-bit flags for available image measures; combine them with | and test them with
        /// &amp;.
        /// </summary>
        public const UInt32 BioSCAN10_NET_AII_FINGERPRINT_SIZE = 1;
        public const UInt32 BioSCAN10_NET_AII_FINGERPRINT_CONTRAST = 2;
        public const UInt32 BioSCAN10_NET_AII_LOWER_HALF_PALM_COMPLETENESS = 4;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Optional External Equipment -                                             //
    internal class BioSCAN10_NET_OptionalExternalEquipment
    {
        /// <summary>
        /// Single-bit equipment flags; for example, PEDAL | VUI_LCD = 9.
        /// </summary>
        public const UInt32 BioSCAN10_NET_OED_PEDAL = 1;
        public const UInt32 BioSCAN10_NET_OED_SOUND = 2;
        public const UInt32 BioSCAN10_NET_OED_VUI_LED = 4;
        public const UInt32 BioSCAN10_NET_OED_VUI_LCD = 8;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Acquisition Options -                                                     //
    internal class BioSCAN10_NET_AcquisitionOptions
    {
        /// <summary>
        /// Option bits that are combined into one value. AUTOCAPTURE | FULL_RES_PREVIEW = 1 | 16 =
        /// 17, and clearing one with &amp; ~ works the same way: 17 &amp; ~16 = 1.
        /// </summary>
        public const UInt32 BioSCAN10_NET_AO_AUTOCAPTURE = 1;
        public const UInt32 BioSCAN10_NET_AO_NO_ROLL_PREVIEW = 2;
        public const UInt32 BioSCAN10_NET_AO_MANUAL_ROLL_PREVIEW_STOP = 4;
        public const UInt32 BioSCAN10_NET_AO_ROLL_PREVIEW_TYPE = 8;
        public const UInt32 BioSCAN10_NET_AO_FULL_RES_PREVIEW = 16;
        public const UInt32 BioSCAN10_NET_AO_FLAT_SINGLE_FINGER_ON_ROLL_AREA = 32;
        public const UInt32 BioSCAN10_NET_AO_HIGH_SPEED_PREVIEW = 64;
    }
    
    /// <summary>
    /// Display options form a separate mask. The same number 1 means CUSTOMIZED_CONTRAST here but
    /// AUTOCAPTURE in the acquisition options, so each value must be read against its own class.
    /// </summary>
    internal class BioSCAN10_NET_DisplayOptions
    {
        public const UInt32 BioSCAN10_NET_DO_CUSTOMIZED_CONTRAST = 1;
        public const UInt32 BioSCAN10_NET_DO_CUSTOMIZED_COMPLETENESS = 2;
        public const UInt32 BioSCAN10_NET_DO_FINAL_SCREEN = 4;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Acquisition Events -                                                      //
    internal class BioSCAN10_NET_AcquisitionEvents
    {
        /// <summary>
        /// Each event is a single bit. A combined value such as VALID_FRAME_ACQUIRED |
        /// PREVIEW_PHASE_END = 6 matches no single constant, so testing each bit with &amp; finds
        /// both events where a switch on the whole value would find neither.
        /// </summary>
        public const UInt32 BioSCAN10_NET_AE_SCANNER_STARTED = 1;
        public const UInt32 BioSCAN10_NET_AE_VALID_FRAME_ACQUIRED = 2;
        public const UInt32 BioSCAN10_NET_AE_PREVIEW_PHASE_END = 4;
        public const UInt32 BioSCAN10_NET_AE_ACQUISITION_END = 8;
        public const UInt32 BioSCAN10_NET_AE_ACQUISITION_ERROR = 16;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Event Info Defines -                                                      //
    internal class BioSCAN10_NET_EventInfo
    {
        /// <summary>
        /// Single-bit flags in the same style as the events, grouped as event info.
        /// </summary>
        public const UInt32 BioSCAN10_NET_EI_ACQUISITION_PHASE = 1;
        public const UInt32 BioSCAN10_NET_EI_STOP_TYPE = 2;
        public const UInt32 BioSCAN10_NET_EI_PREVIEW_RES = 4;
        public const UInt32 BioSCAN10_NET_EI_ACQUISITION_TIMEOUT = 8;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Diagnostic Messages -                                                     //

    internal class BioSCAN10_NET_DiagnosticMessages
    {
        /// <summary>
        /// Diagnostic bits can be set together. The flat-finger group uses bits 0 to 8 (0x1 to
        /// 0x100) and the roll group starts at bit 17 (0x20000). A mask of 0x1FF keeps only the
        /// flat-finger bits, and 0xC0FE0000 keeps only the roll bits.
        /// </summary>
        public const UInt32 BioSCAN10_NET_DM_SCANNER_SURFACE_NOT_NORMA = 0x00000001;
        public const UInt32 BioSCAN10_NET_DM_SCANNER_FAILURE = 0x00000002;
        public const UInt32 BioSCAN10_NET_DM_COMPOSITION_SLOW = 0x00000004;
        public const UInt32 BioSCAN10_NET_DM_FLAT_FINGER_SLIDING = 0x00000008;
        public const UInt32 BioSCAN10_NET_DM_EXT_LIGHT_TOO_STRONG = 0x00000010;
        public const UInt32 BioSCAN10_NET_DM_FLAT_FINGER_OUT_OF_REGION_LEFT = 0x00000020;
        public const UInt32 BioSCAN10_NET_DM_FLAT_FINGER_OUT_OF_REGION_RIGHT = 0x00000040;
        public const UInt32 BioSCAN10_NET_DM_FLAT_FINGER_OUT_OF_REGION_TOP = 0x00000080;
        public const UInt32 BioSCAN10_NET_DM_FLAT_FINGER_DISPLACED_DOWN = 0x00000100;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_IMPROPER_ROLL = 0x00020000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_TOO_FAST_ROLL = 0x00040000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_TOO_NARROW_ROLL = 0x00080000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_OUTSIDE_BORDER_LEFT = 0x00100000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_OUTSIDE_BORDER_RIGHT = 0x00200000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_OUTSIDE_BORDER_TOP = 0x00400000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_DISPLACED_DOWN = 0x00800000;
        /// <summary>
        /// The two roll-direction bits sit at the top of the word; 0x80000000 again needs UInt32.
        /// </summary>
        public const UInt32 BioSCAN10_NET_DM_VSROLL_ROLL_DIRECTION_RIGHT = 0x40000000;
        public const UInt32 BioSCAN10_NET_DM_VSROLL_ROLL_DIRECTION_LEFT = 0x80000000;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - AutoCapture Messages -                                                    //
    internal class BioSCAN10_NET_AutoCapturePhase
    {
        /// <summary>
        /// Exclusive phases compared by equality. 0 is OFF, so a zero-initialised field starts in
        /// the off phase.
        /// </summary>
        public const int BioSCAN10_NET_ACP_OFF = 0;
        public const int BioSCAN10_NET_ACP_WAIT_FINGER = 1;
        public const int BioSCAN10_NET_ACP_SELECT_IMAGE = 2;
        public const int BioSCAN10_NET_ACP_BEST_IMAGE_STOP = 3;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Special Features Defines -                                                //
    //////////////////////////////////////////////////////////////////////////////////
    // - Cleaning depth defines -                                                  //
    internal class BioSCAN10_NET_CleaningDepth
    {
        /// <summary>
        /// Depth is an ordered level from 0 to 3. 0xFF (255) lies outside that range as a separate
        /// UNLIMITED value, so a range test such as depth &lt;= MAX rejects it unless UNLIMITED is
        /// checked first.
        /// </summary>
        public const byte BioSCAN10_NET_ARTEFACT_CLEANING_DEPTH_ZERO = 0x00;
        public const byte BioSCAN10_NET_ARTEFACT_CLEANING_DEPTH_MAX = 0x03;
        public const byte BioSCAN10_NET_ARTEFACT_CLEANING_DEPTH_UNLIMITED = 0xFF;
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Artefact Defines -                                                        //
    internal class BioSCAN10_NET_ArtefactRegionMarkers
    {
        /// <summary>
        /// Each marker takes one of the upper four bits of a byte (0x10 to 0x80), so markers can be
        /// OR'ed together; for example, WIPED | WIPED_BORDER = 0x50.
        /// </summary>
        public const byte BioSCAN10_NET_ARTEFACT_REGION_WIPED_BORDER = 0x10;
        public const byte BioSCAN10_NET_ARTEFACT_REGION_MARKED_BORDER = 0x20;
        public const byte BioSCAN10_NET_ARTEFACT_REGION_WIPED = 0x40;
        public const byte BioSCAN10_NET_ARTEFACT_REGION_MARKED = 0x80;    
    }
    //////////////////////////////////////////////////////////////////////////////////
    //////////////////////////////////////////////////////////////////////////////////
    // - Messages on VILCD -                                                       //
    internal class BioSCAN10_NET_LEDMaskValues
    {
        /// <summary>
        /// One bit per indicator. Right-hand fingers take bits 0 to 4 and left-hand fingers bits 5
        /// to 9, each in thumb-to-little order. All ten fingers together are 0x3FF, and the right
        /// hand without its thumb is 0x2 | 0x4 | 0x8 | 0x10 = 0x1E.
        /// </summary>
        public const UInt32 BioSCAN10_NET_VIL_THUMB_RIGHT = 0x00000001;
        public const UInt32 BioSCAN10_NET_VIL_INDEX_RIGHT = 0x00000002;
        public const UInt32 BioSCAN10_NET_VIL_MIDDLE_RIGHT = 0x00000004;
        public const UInt32 BioSCAN10_NET_VIL_RING_RIGHT = 0x00000008;
        public const UInt32 BioSCAN10_NET_VIL_LITTLE_RIGHT = 0x00000010;
        public const UInt32 BioSCAN10_NET_VIL_THUMB_LEFT = 0x00000020;
        public const UInt32 BioSCAN10_NET_VIL_INDEX_LEFT = 0x00000040;
        public const UInt32 BioSCAN10_NET_VIL_MIDDLE_LEFT = 0x00000080;
        public const UInt32 BioSCAN10_NET_VIL_RING_LEFT = 0x00000100;
        public const UInt32 BioSCAN10_NET_VIL_LITTLE_LEFT = 0x00000200;
        /// <summary>
        /// ROLL and STATUS sit above the finger bits, so a finger mask of 0x3FF leaves them
        /// untouched.
        /// </summary>
        public const UInt32 BioSCAN10_NET_VIL_ROLL = 0x00000400;
        public const UInt32 BioSCAN10_NET_VIL_STATUS = 0x00000800;
    }

    /// <summary>
    /// Colours are exclusive values 0 to 3, not flags; 0 is OFF.
    /// </summary>
    internal class BioSCAN10_NET_LEDColors
    {
        public const int BioSCAN10_NET_COLOR_OFF = 0x00;
        public const int BioSCAN10_NET_COLOR_GREEN = 0x01;
        public const int BioSCAN10_NET_COLOR_RED = 0x02;
        public const int BioSCAN10_NET_COLOR_YELLOW = 0x03;
    }

    /// <summary>
    /// Ids 5 to 16 follow the same order as the first twelve BioSCAN10_NET_DiagnosticMessages bits,
    /// whose names they share. Each id is 5 plus that bit's position in the list: bit 0x20
    /// (position 5, finger out of region left) pairs with id 10.
    /// </summary>
    internal class BioSCAN10_NET_PreloadedDiagnosticMessages
    {
        // Messages related to diagnostic. Displayed during acquisition phase.
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_SCANNER_SURFACE_NOT_NORMA = 5;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_SCANNER_FAILURE = 6;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_COMPOSITION_SLOW = 7;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_FLAT_FINGER_SLIDING = 8;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_EXT_LIGHT_TOO_STRONG = 9;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_FINGER_OUT_OF_REGION_LEFT = 10;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_FINGER_OUT_OF_REGION_RIGHT = 11;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_FINGER_OUT_OF_REGION_TOP = 12;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_FINGER_DISPLACED_DOWN = 13;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_VSROLL_IMPROPER_ROLL = 14;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_VSROLL_TOO_FAST_ROLL = 15;
        public const byte BioSCAN10_NET_VILCD_DIAGNOSTIC_VSROLL_TOO_NARROW_ROLL = 16;
    }

    /// <summary>
    /// Two runs, 17 to 31 and 64 to 74. Neither overlaps the diagnostic ids 5 to 16, so a single
    /// byte tells the two sets apart.
    /// </summary>
    internal class BioSCAN10_NET_PreloadedGeneralMessages
    {
        // General messages, displayed during acquisition.
        public const byte BioSCAN10_NET_VILCD_MSG_ACQUISITION_PROGRESS = 17;
        public const byte BioSCAN10_NET_VILCD_MSG_ACQUISITION_STOPPED = 18;
        public const byte BioSCAN10_NET_VILCD_MSG_ACQUISITION_SUCCESSFUL = 19;
        public const byte BioSCAN10_NET_VILCD_MSG_AUTOACEPT_CONDITION_NO_SATISFIED = 20;
        public const byte BioSCAN10_NET_VILCD_MSG_AND_DIAG_EMPTY = 21;
        public const byte BioSCAN10_NET_VILCD_MSG_DIAG_PROGRESS_DONT_PUT_FINGER = 22;
        public const byte BioSCAN10_NET_VILCD_MSG_FINGER_INCLINATION_DETECTED = 23;
        public const byte BioSCAN10_NET_VILCD_MSG_INCOMPLETE_PATTERN_DETECTED = 24;
        public const byte BioSCAN10_NET_VILCD_MSG_INVALID_PATTERN_DETECTED = 25;
        public const byte BioSCAN10_NET_VILCD_MSG_NO_FINGERPRINT_DETECTED = 26;
        public const byte BioSCAN10_NET_VILCD_MSG_RELEASE_PEDAL = 27;
        public const byte BioSCAN10_NET_VILCD_MSG_ROTATION_NO_COMPLETED = 28;
        public const byte BioSCAN10_NET_VILCD_MSG_SEGMENTATION_FAILED = 29;
        public const byte BioSCAN10_NET_VILCD_MSG_SEGMENT_BOUNDING_PROBLEM = 30;
        public const byte BioSCAN10_NET_VILCD_MSG_SEQUENCE_CHECK_FAILED = 31;
        public const byte BioSCAN10_NET_VILCD_MSG_PREVIEW = 64;
        public const byte BioSCAN10_NET_VILCD_MSG_PROCESSING = 65;
        public const byte BioSCAN10_NET_VILCD_MSG_LEFT_RIGHT_MIXUP = 66;
        public const byte BioSCAN10_NET_VILCD_MSG_POSSIBLE_LEFT_RIGHT_MIXUP = 67;
        public const byte BioSCAN10_NET_VILCD_MSG_EVALUATE_THE_RESULT = 68;
        public const byte BioSCAN10_NET_VILCD_MSG_REPEATING = 69;
        public const byte BioSCAN10_NET_VILCD_MSG_SAVING_IMAGE = 70;
        public const byte BioSCAN10_NET_VILCD_MSG_AMBIGUOUS_SLAP = 71;
        public const byte BioSCAN10_NET_VILCD_MSG_INCOMPLETE_SLAP = 72;
        public const byte BioSCAN10_NET_VILCD_MSG_POSSIBLE_INCOMPLETE_SLAP = 73;
        public const byte BioSCAN10_NET_VILCD_MSG_ACQUISITION_TIME_OUT = 74;
    }
    /// <summary>
    /// Area selector: 0 for the message area, 1 for the diagnostic area.
    /// </summary>
    internal class BioSCAN10_NET_PreloadedMessagesArea
    {
        public const byte BioSCAN10_NET_VILCD_MSG_AREA = 0;
        public const byte BioSCAN10_NET_VILCD_DIAG_AREA = 1;
    }
    /// <summary>
    /// Both values are bytes. Nothing in this class checks text length against the limit of 15.
    /// </summary>
    internal class BioSCAN10_NET_CustomMessagesDefines
    {
        // Maximum length for custom messages.
        public const byte BioSCAN10_NET_VILCD_MAX_CUSTOM_MSG_LEN = 15;
        // Custom messages type.
        public const byte BioSCAN10_NET_VILCD_CUSTOM_MSG_TYPE_INFO_MSG = 0;
        public const byte BioSCAN10_NET_VILCD_CUSTOM_MSG_TYPE_ERROR_MSG = 1;
    }
    /// <summary>
    /// Directions start at 2, so a zero byte matches neither of them.
    /// </summary>
    internal class BioSCAN10_NET_LimitsDirection
    {
        // Used to define compare direction
        public const byte BioSCAN10_NET_VILCD_GREATER_THAN_LIMIT_DIRECTION = 2;
        public const byte BioSCAN10_NET_VILCD_SMALLER_THAN_LIMIT_DIRECTION = 3;
    }
    /// <summary>
    /// Results are compared by equality. 0 means empty, so a zero-initialised result array reads as
    /// all empty rather than all failed.
    /// </summary>
    internal class BioSCAN10_NET_SegmentationResultsValues
    {
        public const byte BioSCAN10_NET_VILCD_SEG_EMPTY = 0;
        public const byte BioSCAN10_NET_VILCD_SEG_OK = 1;
        public const byte BioSCAN10_NET_VILCD_SEG_NOT_OK = 2;
        public const byte BioSCAN10_NET_VILCD_SEG_UNAVAILABLE = 3;
    }
    /// <summary>
    /// Button ids are plain values compared by equality, not bits; 24 is not a power of two.
    /// </summary>
    internal class BioSCAN10_NET_PressedButtonIDs
    {
        public const byte BioSCAN10_NET_VILCD_TOUCHSCREEN_OK_BUTTON = 24;
        public const byte BioSCAN10_NET_VILCD_TOUCHSCREEN_REPEAT_BUTTON = 32;
        public const byte BioSCAN10_NET_VILCD_TOUCHSCREEN_START_BUTTON = 7;
    }
}
#endregion
