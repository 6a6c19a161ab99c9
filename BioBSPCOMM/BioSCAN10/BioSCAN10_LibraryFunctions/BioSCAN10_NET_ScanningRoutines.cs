/*
 * Starts and stops acquisition on the BioSCAN10 scanner and stops the roll preview. The start call
 * routes native acquisition events through a managed delegate that stays in a static field. Every
 * method returns the native status, or BioSCAN10_NET_ERROR_CODE_EXCEPTION together with a message
 * in BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING when an exception is caught.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_NET_ScanningRoutines
    {
        /// <summary>
        /// Holds the delegate given to native code, so it stays reachable for the garbage collector
        /// after StartAcquisition returns. Each start replaces it.
        /// </summary>
        internal static BioSCAN10_NET_AcquisitionEventsManagerCallbackInterface Callback = null;
        public static int BioSCAN10_NET_StartAcquisition(uint ObjectToScan, uint OptionMask,
            BioSCAN10_NET_AcquisitionEventsManagerCallback AcquisitionEventsManagerCallbackPtr,
            IntPtr AcquisitionEventsManagerParameters, uint DisplayOptionMask, byte ContrastLimitToDisplayOnLCD,
            byte CompletenessLimitToDisplayOnLCD)
        {
            try
            {
                // Native code receives a delegate built over
                // BioSCAN10_AcquisitionCallbackInterface.MyAcquisitionEventsManagerCallbackInterface,
                // not over the caller's callback.
                Callback = new BioSCAN10_NET_AcquisitionEventsManagerCallbackInterface
                (
                    BioSCAN10_AcquisitionCallbackInterface.MyAcquisitionEventsManagerCallbackInterface
                );
                // The caller's callback is stored in a static field before acquisition starts, so
                // it is already in place when native events begin. Starting again replaces the
                // stored callback.
                BioSCAN10_AcquisitionCallbackInterface.FunctionToBeCalled = AcquisitionEventsManagerCallbackPtr;
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_StartAcquisition(ObjectToScan, OptionMask,
                    Callback, AcquisitionEventsManagerParameters, DisplayOptionMask, ContrastLimitToDisplayOnLCD,
                    CompletenessLimitToDisplayOnLCD);

                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_StartAcquisition: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        
        public static int BioSCAN10_NET_ROLL_StopPreview()
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ROLL_StopPreview();
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ROLL_StopPreview: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Ends acquisition in native code. The static Callback and FunctionToBeCalled values stay
        /// as they are.
        /// </summary>
        public static int BioSCAN10_NET_StopAcquisition()
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_StopAcquisition();
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_StopAcquisition: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
