/*
 * Wrappers for calibration images, version information and the USB error code of the BioSCAN10
 * scanner, each delegating to BioSCAN10_NET_DLL_WRAPPER. Image buffers cross the native boundary
 * through unmanaged memory from Marshal.AllocHGlobal. Data is copied in before the native call, or
 * copied out after it, and the memory is then freed. Every method returns the native status, where
 * 0 means success. If an exception is caught, the method writes a prefixed message into the shared
 * static BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING, zeroes or nulls its out parameters, and
 * returns BioSCAN10_NET_ERROR_CODE_EXCEPTION. A native failure that returns non-zero leaves that
 * message untouched.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_NET_AuxiliaryRoutines
    {
        /// <summary>
        /// Passes a calibration image for the flat or the roll scan area to native code. The
        /// managed array is copied into unmanaged memory of the same length, and that memory is
        /// freed once the native call returns.
        /// </summary>
        public static int BioSCAN10_NET_SetCalibrationImage(bool FlatScanArea, byte[] CalibrationImage)
        {
            try
            {
                // Unmanaged memory for takin in byte[] CalibrationImage

                IntPtr NativeCalibrationImage = IntPtr.Zero;
                // A null or empty CalibrationImage is not an error here. The native call still
                // runs, with IntPtr.Zero as the image pointer.
                if ( (CalibrationImage != null) && (CalibrationImage.Length > 0) )
                {
                    NativeCalibrationImage = Marshal.AllocHGlobal(CalibrationImage.Length);

                    // Check that this unmanaged memory is allocated
                    if (NativeCalibrationImage == IntPtr.Zero)
                    {
                        BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetCalibrationImage: cannot alloc memory";
                        return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                    }

                    // Copy byte[] CalibrationImage's content into previously allocated unmanaged memory
                    Marshal.Copy(CalibrationImage, 0, NativeCalibrationImage, CalibrationImage.Length);
                }

                // Native code takes the area flag as an int: true becomes 1 and false becomes 0.
                int FlatScanAreaAsInt = FlatScanArea == true ? 1 : 0;
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetCalibrationImage(FlatScanAreaAsInt, NativeCalibrationImage);
                
                // Freeing is skipped only when nothing was allocated, which is the null or empty
                // input case.
                if(NativeCalibrationImage != IntPtr.Zero)
                {
                    // Free unmanaged memory
                    Marshal.FreeHGlobal(NativeCalibrationImage);
                }
                return ReturnValue;
            }
            catch (Exception exception)
            {
                // Marshal.Copy and the native call can both throw. Either one lands here and is
                // turned into the exception code.
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetCalibrationImage: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Reads the calibration image for one scan area. The buffer size comes from
        /// BioSCAN10_NET_GetImageSize, so the size must be known before native code can fill the
        /// unmanaged buffer, and the bytes are copied into a new managed array only when native
        /// code reports 0.
        /// </summary>
        public static int BioSCAN10_NET_GetCalibrationImage(bool FlatScanArea, out byte[] CalibrationImage,
            out uint CalibrationDiagnostic)
        {
            try
            {
                uint SizeX;
                uint SizeY;
                uint ImageType;
                int ReturnValue;
                
                // A flat-single-finger image type is used for the flat area and a
                // roll-single-finger type otherwise, so the buffer matches that area's image size.
                ImageType = FlatScanArea == true ? BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_SINGLE_FINGER : BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER;
                ReturnValue = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(ImageType, FlatScanArea, false,
                    out SizeX, out SizeY);

                // A size failure stops the method before any memory is allocated. The exception
                // code is returned, and the size error number appears only in the message text.
                if (ReturnValue != 0) 
                {
                    BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetCalibrationImage: cannot get image size; BioSCAN10_NET_GetImageSize returned " + ReturnValue;
                    CalibrationImage = null;
                    CalibrationDiagnostic = 0;
                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                }

                // Unmanaged memory for taking in byte[] CalibrationImage
                IntPtr NativeCalibrationImage = Marshal.AllocHGlobal((int)(SizeX * SizeY));

                // Check that this unmanaged memory is allocated
                if (NativeCalibrationImage == IntPtr.Zero)
                {
                    BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetCalibrationImage: cannot alloc memory";
                    CalibrationImage = null;
                    CalibrationDiagnostic = 0;
                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                }
                
                int FlatScanAreaAsInt = FlatScanArea == true ? 1 : 0;
                // Native code is expected to write SizeX * SizeY bytes, one byte per pixel. For
                // example, SizeX = 800 and SizeY = 750 give a 600000-byte buffer and a 600000-byte
                // output array.
                ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetCalibrationImage(FlatScanAreaAsInt, NativeCalibrationImage, out CalibrationDiagnostic);

                // On a native failure, CalibrationDiagnostic is forced to 0 even if native code
                // wrote a value, and the image stays null.
                if (ReturnValue != 0)
                {
                    CalibrationImage = null;
                    CalibrationDiagnostic = 0;
                }
                else
                {
                    // Allocate output managed array if there are no errors
                    CalibrationImage = new byte[SizeX * SizeY];
                    if (CalibrationImage == null)
                    {
                        Marshal.FreeHGlobal(NativeCalibrationImage);
                        BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetCalibrationImage: cannot alloc memory";
                        CalibrationImage = null;
                        CalibrationDiagnostic = 0;
                        return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                    }
                    
                    // Copy resulting image from unmanaged memory to output array
                    Marshal.Copy(NativeCalibrationImage, CalibrationImage, 0, CalibrationImage.Length);
                }
                
                // Free unmanaged memory
                Marshal.FreeHGlobal(NativeCalibrationImage);
                
                // The unmanaged buffer has already been freed on both the success path and the
                // native-failure path, so only the native status is left to return.
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetCalibrationImage: " + exception.Message;
                
                CalibrationImage = null; 
                CalibrationDiagnostic = 0;
                
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Returns a fixed version (2, 6, 0, 1) that belongs to this managed layer. It never
        /// queries native code and cannot fail.
        /// </summary>
        public static void BioSCAN10_NET_GetMultiScanAPIVersion(out byte VersionField1, out byte VersionField2, out byte VersionField3, out byte VersionField4)
        {
            VersionField1    = 2;
            VersionField2    = 6;
            VersionField3    = 0;
            VersionField4    = 1;
        }
        
        public static int BioSCAN10_NET_GetUnderlyingLibraryDllVersion(out byte VersionField1,
            out byte VersionField2, out byte VersionField3, out byte VersionField4, out string LowLevelDllName)
        {
            try
            {
                int ReturnValue;
                const int BioSCAN10_NET_DLL_NAME_SIZE = 200;
                // Capacity of 200 characters for the name that native code writes into the
                // StringBuilder.
                StringBuilder DllName = new StringBuilder(BioSCAN10_NET_DLL_NAME_SIZE);
                if (DllName == null)
                {
                    BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetUnderlyingLibraryDllVersion: cannot alloc memory";

                    VersionField1 = 0; 
                    VersionField2 = 0; 
                    VersionField3 = 0; 
                    VersionField4 = 0;
                    LowLevelDllName = null;

                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                }
                
                ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetUnderlyingLibraryDllVersion(out VersionField1, 
                    out VersionField2, out VersionField3, out VersionField4, DllName);

                // The name is read only on success. On failure, all four version fields are reset
                // to 0 and the name to null, whatever native code left in them.
                if (ReturnValue == 0)
                {
                    LowLevelDllName = DllName.ToString();
                }
                else
                {
                    VersionField1 = 0;
                    VersionField2 = 0;
                    VersionField3 = 0;
                    VersionField4 = 0;
                    LowLevelDllName = null;
                }
                
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetUnderlyingLibraryDllVersion: " + exception.Message;

                VersionField1 = 0;
                VersionField2 = 0;
                VersionField3 = 0;
                VersionField4 = 0;
                LowLevelDllName = null;

                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Returns the USB error code held by native code. USBErrorCode is set to 0 only when an
        /// exception occurs.
        /// </summary>
        public static int BioSCAN10_NET_GetUSBErrorCode(out uint USBErrorCode)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetUSBErrorCode(out USBErrorCode);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetUSBErrorCode: " + exception.Message;
                USBErrorCode = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
