/*
 * Turns the library's numbers into the texts the programs show and back: error messages, scanner
 * names, object names, scannable type names, diagnostic and auto-capture phase strings; cuts
 * the clipping region out of a frame and makes a bitmap of a frame.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    /// <summary>
    /// All members are static and keep no state. The name lookups read constant names by
    /// reflection, so renaming a constant in BioSCAN10_NET_ErrorCodes,
    /// BioSCAN10_NET_ScannableObjects or BioSCAN10_NET_DiagnosticMessages changes the text the
    /// programs show.
    /// </summary>
    internal class BioSCAN10_NET_Util
    {
        // Leaves in BioSCAN10_NET_ERROR_CODE_ERROR_STRING where the call failed and what the code means.
        public static void BioSCAN10_NET_ManageErrors(int ErrorCode, string FunctionName)
        {
            // Kept when no constant matches the code.
            string Description = "UNKNOWN ERROR";
            // The exception code has no fixed meaning, so the text stored by the catching routine
            // is used instead of a constant's name.
            if (ErrorCode == BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION)
            {
                Description = BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING;
            }
            else
            {
                foreach (FieldInfo Field in typeof(BioSCAN10_NET_ErrorCodes).GetFields())
                {
                    // IsLiteral keeps only const fields, so the two assigned string fields are
                    // skipped before the (int) cast, which would throw on them. The loop does not
                    // stop at a match, so if two constants share a value, the later field's name
                    // is used.
                    if (Field.IsLiteral && (int)Field.GetValue(null) == ErrorCode)
                    {
                        // For example, BioSCAN10_NET_ERROR_CODE_OBJECT_TYPE_NOT_SUPPORTED becomes
                        // OBJECT TYPE NOT SUPPORTED.
                        Description = Field.Name.Replace("BioSCAN10_NET_ERROR_CODE_", "").Replace('_', ' ');
                    }
                }
            }
            // Overwrites the shared string on every call. With FunctionName Open and the
            // OBJECT_TYPE_NOT_SUPPORTED code N, the text reads "BioScan Error in Open: code N,
            // OBJECT TYPE NOT SUPPORTED".
            BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING = "BioScan Error in " + FunctionName + ": code " + ErrorCode + ", " + Description;
        }

        /// <summary>
        /// The index is the device ID, so slot 0 stays null and IDs 1 to 10 map to the ten names; a
        /// new array is built on each call.
        /// </summary>
        private static string[] DeviceNames()
        {
            return new string[] { null, BioSCAN10_NET_DevNameStrings.DS84_NameStr, BioSCAN10_NET_DevNameStrings.MS500_NameStr,
                BioSCAN10_NET_DevNameStrings.MS1000_NameStr, BioSCAN10_NET_DevNameStrings.VS3_NameStr, BioSCAN10_NET_DevNameStrings.PS2_NameStr,
                BioSCAN10_NET_DevNameStrings.DS40_NameStr, BioSCAN10_NET_DevNameStrings.DS26_NameStr, BioSCAN10_NET_DevNameStrings.MC500_NameStr,
                BioSCAN10_NET_DevNameStrings.MSC500_NameStr, BioSCAN10_NET_DevNameStrings.DS40I_NameStr };
        }

        public static string BioSCAN10_NET_GetDevNameFromDevID(byte DeviceID)
        {
            string[] Names = DeviceNames();
            // IDs 0 and 11 or above fall outside the table and give "UNKNOWN"; ID 3, for instance,
            // returns MS1000_NameStr.
            return (DeviceID > 0 && DeviceID < Names.Length) ? Names[DeviceID] : "UNKNOWN";
        }

        // 0 when no scanner has that name
        public static byte BioSCAN10_NET_GetDevIDFromDevName(string DeviceName)
        {
            // IndexOf gives -1 for an unknown name and 0 for a null name, because null equals slot
            // 0; both cases end up as 0.
            int DeviceID = Array.IndexOf(DeviceNames(), DeviceName);
            return (byte)(DeviceID > 0 ? DeviceID : 0);
        }

        // Object names come from the BioSCAN10_NET_SO_* constants: BioSCAN10_NET_SO_FLAT_RIGHT_THUMB is "FLAT RIGHT THUMB".
        private const string ObjectPrefix = "BioSCAN10_NET_SO_";

        public static string BioSCAN10_NET_GetObjectToScanNameFromID(uint ObjectID)
        {
            // GetFields returns public fields only, and the first field whose name has the prefix
            // and whose value matches decides the name.
            foreach (FieldInfo Field in typeof(BioSCAN10_NET_ScannableObjects).GetFields())
            {
                // The prefix test comes first, so the (uint) unboxing runs only on the object
                // constants.
                if (Field.Name.StartsWith(ObjectPrefix) && (uint)Field.GetValue(null) == ObjectID)
                {
                    return Field.Name.Substring(ObjectPrefix.Length).Replace('_', ' ');
                }
            }
            return "UNKNOWN OBJECT";
        }

        // 0 (no object) when no object has that name
        public static uint BioSCAN10_NET_GetObjectToScanIDFromName(string ObjectName)
        {
            // A null name yields no field without calling Replace. Otherwise spaces become
            // underscores and the name must match exactly and case-sensitively, so "flat right
            // thumb" finds nothing.
            FieldInfo Field = ObjectName == null ? null : typeof(BioSCAN10_NET_ScannableObjects).GetField(ObjectPrefix + ObjectName.Replace(' ', '_'));
            // No match gives BioSCAN10_NET_SBT_NO_OBJECT, the 0 named in the comment above.
            return Field == null ? BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SBT_NO_OBJECT : (uint)Field.GetValue(null);
        }

        public static int BioSCAN10_NET_GetObjectsToScanListFromObjectType(uint ObjectType, out string[] ObjectNames)
        {
            List<string> Names = new List<string>();
            foreach (FieldInfo Field in typeof(BioSCAN10_NET_ScannableObjects).GetFields())
            {
                // Unlike the name lookup, this unboxes every public field of
                // BioSCAN10_NET_ScannableObjects to uint before the prefix test, so each such
                // field must hold a uint or this throws.
                uint ObjectID = (uint)Field.GetValue(null);
                if (Field.Name.StartsWith(ObjectPrefix) && BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(ObjectID) == ObjectType)
                {
                    // Names come from the ID lookup, which returns the first field with that ID,
                    // so two constants sharing one ID add the same name twice.
                    Names.Add(BioSCAN10_NET_GetObjectToScanNameFromID(ObjectID));
                }
            }
            // With no match the array is empty rather than null, and the returned code tells the
            // two outcomes apart.
            ObjectNames = Names.ToArray();
            return Names.Count > 0 ? BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_NO_ERROR : BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_OBJECT_TYPE_NOT_SUPPORTED;
        }

        public static List<string> BioSCAN10_NET_GetScannableTypesListFromMask(uint ScannableTypesMask)
        {
            // Types and Names are parallel arrays: the i-th name belongs to the i-th type, so both
            // must change together. Output follows this order, not bit order: a mask holding
            // FLAT_SLAP_4 and ROLL_SINGLE_FINGER gives RollSingleFinger, then FlatSlap4.
            uint[] Types = { BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER, BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER,
                BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SLAP_4, BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SLAP_2,
                BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_THUMBS_2, BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_INDEXES_2,
                BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_LOWER_HALF_PALM, BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_UPPER_HALF_PALM,
                BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_WRITER_PALM, BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_PHOTO };
            string[] Names = { BioSCAN10_NET_ScannableTypesStrings.RollSingleFinger, BioSCAN10_NET_ScannableTypesStrings.FlatSingleFinger,
                BioSCAN10_NET_ScannableTypesStrings.FlatSlap4, BioSCAN10_NET_ScannableTypesStrings.FlatSlap2, BioSCAN10_NET_ScannableTypesStrings.FlatThumbs2,
                BioSCAN10_NET_ScannableTypesStrings.FlatIndexes2, BioSCAN10_NET_ScannableTypesStrings.FlatLHP, BioSCAN10_NET_ScannableTypesStrings.FlatUHP,
                BioSCAN10_NET_ScannableTypesStrings.FlatWP, BioSCAN10_NET_ScannableTypesStrings.Photo };
            List<string> List = new List<string>();
            for (int i = 0; i < Types.Length; i++)
            {
                // Any overlap counts, so a type constant with several bits is added when any one
                // of its bits is set; a mask of 0 gives an empty list.
                if ((ScannableTypesMask & Types[i]) != 0)
                {
                    List.Add(Names[i]);
                }
            }
            return List;
        }

        // One string for each BioSCAN10_NET_DM_* bit set: BioSCAN10_NET_DM_SCANNER_FAILURE is "SCANNER FAILURE".
        public static List<string> BioSCAN10_NET_GetDiagStringsFromDiagMask(uint DiagnosticMask)
        {
            List<string> List = new List<string>();
            foreach (FieldInfo Field in typeof(BioSCAN10_NET_DiagnosticMessages).GetFields())
            {
                // Every public field is unboxed to uint, so each must be one; a field equal to 0
                // never matches. The output order is the order in which reflection returns the
                // fields.
                if ((DiagnosticMask & (uint)Field.GetValue(null)) != 0)
                {
                    List.Add(Field.Name.Replace("BioSCAN10_NET_DM_", "").Replace('_', ' '));
                }
            }
            return List;
        }

        // Any value other than the four phases is the blocked state (the acquisition routines set -1).
        public static string BioSCAN10_NET_GetAutoCapturePhaseStringFromValue(int AutoCapturePhase)
        {
            // Case labels need compile-time constants, so the BioSCAN10_NET_ACP_* values must stay
            // const for this switch to compile.
            switch (AutoCapturePhase)
            {
                case BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_OFF:
                    return BioSCAN10_NET_AutoCapturePhaseStrings.AutoCaptureOffString;
                case BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_WAIT_FINGER:
                    return BioSCAN10_NET_AutoCapturePhaseStrings.AutoCaptureWaitFingerString;
                case BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_SELECT_IMAGE:
                    return BioSCAN10_NET_AutoCapturePhaseStrings.AutoCaptureSelectImageString;
                case BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_BEST_IMAGE_STOP:
                    return BioSCAN10_NET_AutoCapturePhaseStrings.AutoCaptureBestImageStop;
                default:
                    return BioSCAN10_NET_AutoCapturePhaseStrings.AutoCaptureBlocked;
            }
        }

        // Copies the Width x Height region at (PosX, PosY) out of a SizeX x SizeY image; what lies outside the image stays 0.
        public static byte[] CutImage(byte[] Image, int SizeX, int SizeY, int PosX, int PosY, int Width, int Height)
        {
            byte[] Region = new byte[Width * Height];
            // Clips on the right: with SizeX 100, PosX 90 and Width 20, CopyWidth is 10, so the
            // last 10 bytes of each region row stay 0.
            int CopyWidth = Math.Min(Width, SizeX - PosX);
            // Stops at the image's bottom edge, and copies nothing when PosX is at or beyond
            // SizeX, because CopyWidth is then 0 or less.
            for (int y = 0; y < Height && PosY + y < SizeY && CopyWidth > 0; y++)
            {
                // The source offset is the row times SizeX plus the column; destination rows are
                // Width bytes apart.
                Array.Copy(Image, (PosY + y) * SizeX + PosX, Region, y * Width, CopyWidth);
            }
            return Region;
        }

        // An 8 bpp bitmap with its own copy of a Width x Height frame whose rows lie one after another:
        // a bitmap laid over the frame itself would need Width to be a multiple of 4.
        public static Bitmap BioSCAN10_NET_FrameToBitmap(IntPtr Frame, int Width, int Height)
        {
            Bitmap Image = new Bitmap(Width, Height, PixelFormat.Format8bppIndexed);
            // Stride, the distance between bitmap rows, is rounded up to a multiple of 4, so it
            // can exceed Width: Width 101 gives a Stride of 104.
            BitmapData Data = Image.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            // Marshal.Copy has no pointer-to-pointer overload, so each row passes through this
            // managed buffer.
            byte[] Row = new byte[Width];
            for (int y = 0; y < Height; y++)
            {
                // Source rows lie exactly Width bytes apart; long arithmetic keeps large offsets
                // from overflowing int.
                Marshal.Copy(new IntPtr(Frame.ToInt64() + (long)y * Width), Row, 0, Width);
                // Only Width bytes are written per row; the padding up to Stride is left as it is.
                Marshal.Copy(Row, 0, new IntPtr(Data.Scan0.ToInt64() + (long)y * Data.Stride), Width);
            }
            // Must come after the copy loop; the returned Bitmap belongs to the caller, who should
            // dispose of it.
            Image.UnlockBits(Data);
            return Image;
        }
    }
}
