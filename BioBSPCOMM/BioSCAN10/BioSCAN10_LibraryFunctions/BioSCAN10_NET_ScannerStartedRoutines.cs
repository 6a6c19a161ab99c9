/*
 * Thin wrappers that set scanner options (clipping region size, diagnostic sensitivity, roll
 * preview timeout and roll artefact cleaning depth) by passing their arguments unchanged to
 * BioSCAN10_NET_DLL_WRAPPER. Each returns the native status. On an exception, each records the
 * message in BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING and returns
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_NET_ScannerStartedRoutines
    {
        /// <summary>
        /// Width and height pass straight through with no range check. Any limit is enforced only
        /// by native code.
        /// </summary>
        public static int BioSCAN10_NET_SetClippingRegionSize(uint ClippingRegionWidth, uint ClippingRegionHeight)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetClippingRegionSize(ClippingRegionWidth, ClippingRegionHeight);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetClippingRegionSize: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// FlatScanArea arrives here as an int, not a bool, and is forwarded as is. The memory
        /// behind ParameterValuePtr belongs to the caller, which must keep it valid for the call,
        /// because this wrapper neither allocates nor frees it.
        /// </summary>
        public static int BioSCAN10_NET_SetDiagnosticSensitivity(int FlatScanArea, int ParameterType, IntPtr ParameterValuePtr)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetDiagnosticSensitivity(FlatScanArea, ParameterType, ParameterValuePtr);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetDiagnosticSensitivity: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// The roll-only form of the diagnostic-sensitivity setter. It has no area flag, and the
        /// caller owns ParameterValuePtr in the same way.
        /// </summary>
        public static int BioSCAN10_NET_ROLL_SetDiagnosticSensitivity(int ParameterType, IntPtr ParameterValuePtr)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ROLL_SetDiagnosticSensitivity(ParameterType, ParameterValuePtr);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ROLL_SetDiagnosticSensitivity: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Timeout is forwarded unchanged. Its unit and accepted range are decided by native code.
        /// </summary>
        public static int BioSCAN10_NET_ROLL_SetPreviewTimeout(uint Timeout)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ROLL_SetPreviewTimeout(Timeout);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ROLL_SetPreviewTimeout: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        
        /// <summary>
        /// The single-byte depth is forwarded unchanged to native code.
        /// </summary>
        public static int BioSCAN10_NET_ROLL_SetArtefactCleaningDepth(byte ArtefactCleaningDepth)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ROLL_SetArtefactCleaningDepth(ArtefactCleaningDepth);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ROLL_SetArtefactCleaningDepth: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
