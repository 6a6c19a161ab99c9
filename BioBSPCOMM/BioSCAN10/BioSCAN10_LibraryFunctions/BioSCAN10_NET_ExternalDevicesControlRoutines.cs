/*
 * Forwards the pedal check, sound and VUI_LCD calls to BioSCAN10_NET_DLL_WRAPPER and returns its
 * integer result. Every method has the same shape: it calls the wrapper inside a try and returns
 * the wrapper's code unchanged. On any managed exception it writes its own name plus the exception
 * message into the shared static BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING and returns
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION instead. BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors reads
 * that string back when it is given the exception code, so it has to run before another routine
 * here throws and overwrites the string. The class keeps no state of its own.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    /// <summary>
    /// No access modifier is given, so the class is internal to its assembly; every member is
    /// static, so callers never create an instance.
    /// </summary>
    class BioSCAN10_NET_ExternalDevicesControlRoutines
    {
        /// <summary>
        /// The native call reports the pedal as a byte; this method turns that byte into a bool and
        /// returns the native status code as it is.
        /// </summary>
        public static int BioSCAN10_NET_CheckPedalState(out bool PedalState)
        {
            try
            {
                // Holds the native value before conversion; the out parameter can't be passed
                // straight through because it is a bool, not a byte.
                byte State;
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_CheckPedalState(out State);
                // Any nonzero byte gives true: 1 and 255 both give true, and only 0 gives false.
                PedalState = State != 0;
                return ReturnValue;
            }
            catch (Exception exception)
            {
                // The text starts with this method's name, so the later error message shows where
                // the exception arose; the field is static and shared, so only the latest
                // exception's text survives.
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_CheckPedalState: " + exception.Message;
                // An out parameter must be assigned on every path, including the catch, so on the
                // exception path the caller gets false along with the exception code.
                PedalState = false;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// PressedButton goes straight to the native out parameter, so on a normal return its value
        /// is whatever the wrapper writes; no conversion happens here.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_GetPressedButton(out byte PressedButton)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_GetPressedButton(out PressedButton);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_GetPressedButton: " + exception.Message;
                // Set to 0 on the exception path to satisfy the out rule; 0 is therefore what
                // callers see whenever the returned code is the exception code.
                PressedButton = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// No range is checked here: each of Tone, Duration and Iterations can be any byte from 0
        /// to 255, and it reaches the wrapper as given.
        /// </summary>
        public static int BioSCAN10_NET_Sound(byte Tone, byte Duration, byte Iterations)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_Sound(Tone, Duration, Iterations);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                // There is no out parameter here, so the catch only records the text and returns
                // the exception code.
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_Sound: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Takes no arguments; its only output is the wrapper's status, or the exception code if
        /// the call throws.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetLogoScreen()
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetLogoScreen();
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetLogoScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// MessageToSet and MessageArea are byte selectors forwarded unchanged; this layer gives
        /// their values no meaning.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetPreloadedMessageOnStopScreen(byte MessageToSet, byte MessageArea)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetPreloadedMessageOnStopScreen(MessageToSet, MessageArea);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetPreloadedMessageOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// The only routine here that takes a string. It goes to the wrapper as a .NET string, so
        /// the wrapper's declaration decides how the string is converted for the native side. A
        /// null string is not checked here.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetCustomerMessageOnStopScreen(string MessageToSet, byte MessageToSetType)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetCustomerMessageOnStopScreen(MessageToSet, MessageToSetType);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetCustomerMessageOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Like the start-button routine below, it sends no parameters, so the status code is the
        /// only feedback.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen()
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_EnableOKButtonOnStopScreen();
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        public static int BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen()
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_EnableStartButtonOnLogoScreen();
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Quality is a byte, so only values from 0 to 255 can reach the wrapper;
        /// SetArtefactOnStopScreen below takes an int instead.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetQualityOnStopScreen(byte Quality)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetQualityOnStopScreen(Quality);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetQualityOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Artefact is an int, unlike the byte quality, contrast and completeness values. It is
        /// passed as given, negative values included.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetArtefactOnStopScreen(int Artefact)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetArtefactOnStopScreen(Artefact);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetArtefactOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Each quality or artefact limit travels with a Direction byte; both values go through
        /// unchanged.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetQualityLimitOnStopScreen(byte QualityLimit, byte Direction)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetQualityLimitOnStopScreen(QualityLimit, Direction);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetQualityLimitOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Same pattern as the quality limit, but the limit here is an int.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetArtefactLimitOnStopScreen(int ArtefactLimit, byte Direction)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetArtefactLimitOnStopScreen(ArtefactLimit, Direction);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetArtefactLimitOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// The acquisition-screen and stop-screen versions of contrast and completeness are
        /// separate native calls, so setting one screen's value here does not set the other's.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetContrastValueOnAcquisitionScreen(byte ContrastValue)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetContrastValueOnAcquisitionScreen(ContrastValue);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetContrastValueOnAcquisitionScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        public static int BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnAcquisitionScreen(byte CompletenessValue)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetCompletenessValueOnAcquisitionScreen(CompletenessValue);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnAcquisitionScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Stop-screen counterpart of the acquisition-screen contrast call above, with the same
        /// byte range.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetContrastValueOnStopScreen(byte ContrastValue)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetContrastValueOnStopScreen(ContrastValue);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetContrastValueOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        public static int BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnStopScreen(byte CompletenessValue)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetCompletenessValueOnStopScreen(CompletenessValue);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Unlike the quality and artefact limits, the contrast and completeness limits take no
        /// Direction byte.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetContrastLimitOnStopScreen(byte ContrastLimit)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetContrastLimitOnStopScreen(ContrastLimit);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetContrastLimitOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Last of the stop-screen limit setters; it follows the same try, forward and catch shape
        /// as every routine above.
        /// </summary>
        public static int BioSCAN10_NET_VUI_LCD_SetCompletenessLimitOnStopScreen(byte CompletenessLimit)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_VUI_LCD_SetCompletenessLimitOnStopScreen(CompletenessLimit);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_VUI_LCD_SetCompletenessLimitOnStopScreen: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
