/*
 * Applies scan settings through the native wrapper, one setting per method. Each method converts
 * its argument if needed, calls the matching GBMSAPI.dll import and returns that Int32 status
 * unchanged. If the call throws, it records the routine name and exception text in the shared
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING and returns BioSCAN10_NET_ERROR_CODE_EXCEPTION. No
 * value is checked or stored on the managed side, so range rules are left to the library.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;
namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    internal class BioSCAN10_NET_ScanSettingsRoutines
    {
        public static Int32 BioSCAN10_NET_SetSelectImageTimeout(UInt32 SelectImageTimeout)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetSelectImageTimeout(SelectImageTimeout);
                return Rc;
            }
            catch (Exception Ex)
            {
                // Setters have no out values, so the catch only records the message and returns
                // the exception code.
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetSelectImageTimeout: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_SetLowerHalfPalmCompletenessThreshold(Byte CompletenessThreshold)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetLowerHalfPalmCompletenessThreshold(CompletenessThreshold);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetLowerHalfPalmCompletenessThreshold: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_SetFrameRate(Boolean FlatScanArea, double FrameRate)
        {
            try
            {
                // Boolean arguments are sent as Int32 flags, true as 1 and false as 0, so
                // SetFrameRate(true, 10.0) calls the library with 1 and 10.0.
                Int32 FlatScanAreaInt32 = FlatScanArea ? 1 : 0;
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetFrameRate(FlatScanAreaInt32, FrameRate);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetFrameRate: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_EnableManualLEDControl(Boolean Enable)
        {
            try
            {
                // The same Boolean-to-flag rule applies: Enable false is sent as 0.
                Int32 EnableInt32 = Enable ? 1 : 0;
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_EnableManualLEDControl(EnableInt32);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_EnableManualLEDControl: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        /// <summary>
        /// The rotation is not checked here; any Int32 reaches the library as it is.
        /// </summary>
        public static Int32 BioSCAN10_NET_SetImageRotation(Int32 ImageRotation)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetImageRotation(ImageRotation);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetImageRotation: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
