/*
 * Wrappers for use during acquisition. They blink the LED, read the auto-capture phase, switch
 * auto-capture blocking, and read contrast, fingerprint size, lower-half-palm completeness and the
 * clipping region position. Each forwards to BioSCAN10_NET_DLL_WRAPPER and returns its status. On
 * an exception, each stores a prefixed message in BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING,
 * zeroes every out parameter, and returns BioSCAN10_NET_ERROR_CODE_EXCEPTION. When native code
 * returns non-zero, the out values are whatever native code wrote.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_NET_ValidFrameAcquiredRoutines
    {
        /// <summary>
        /// Blink is already an int and is passed through unchanged, with no conversion from a bool.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LED_BlinkDuringAcquisition(int Blink)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LED_BlinkDuringAcquisition(Blink);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LED_BlinkDuringAcquisition: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// AcquisitionPhase is the value native code reports. It is forced to 0 only when an
        /// exception occurs.
        /// </summary>
        public static int BioSCAN10_NET_GetAutoCapturePhase(out int AcquisitionPhase)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetAutoCapturePhase(out AcquisitionPhase);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetAutoCapturePhase: " + exception.Message;
                AcquisitionPhase = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        public static int BioSCAN10_NET_SetAutoCaptureBlocking(bool Blocking)
        {
            try
            {
                // Native code takes the flag as an int: true becomes 1 and false becomes 0.
                int BoolAsInt = Blocking == true ? 1 : 0;
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetAutoCaptureBlocking(BoolAsInt);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetAutoCaptureBlocking: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        
        /// <summary>
        /// Contrast is the single byte native code writes, and it is 0 after an exception.
        /// </summary>
        public static int BioSCAN10_NET_GetFingerprintContrast(out byte Contrast)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetFingerprintContrast(out Contrast);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetFingerprintContrast: " + exception.Message;
                Contrast = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// FingerprintSize is forwarded from native code, and it is 0 after an exception.
        /// </summary>
        public static int BioSCAN10_NET_GetFingerprintSize(out uint FingerprintSize)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetFingerprintSize(out FingerprintSize);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetFingerprintSize: " + exception.Message;
                FingerprintSize = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        
        /// <summary>
        /// LowerHalfPalmCompleteness is the single byte native code writes, and it is 0 after an
        /// exception.
        /// </summary>
        public static int BioSCAN10_NET_GetLowerHalfPalmCompleteness(out byte LowerHalfPalmCompleteness)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetLowerHalfPalmCompleteness(out LowerHalfPalmCompleteness);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetLowerHalfPalmCompleteness: " + exception.Message;
                LowerHalfPalmCompleteness = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Returns the clipping region's position as signed values and its size as unsigned values.
        /// All four are set to 0 together after an exception.
        /// </summary>
        public static int BioSCAN10_NET_GetClippingRegionPosition(out int ClippingRegionPosX, out int ClippingRegionPosY, out uint ClippingRegionSizeX, out uint ClippingRegionSizeY)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetClippingRegionPosition(out ClippingRegionPosX, out ClippingRegionPosY, out ClippingRegionSizeX, out ClippingRegionSizeY);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetClippingRegionPosition: " + exception.Message;
                
                ClippingRegionPosX = 0; 
                ClippingRegionPosY = 0; 
                ClippingRegionSizeX = 0; 
                ClippingRegionSizeY = 0;
                
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
