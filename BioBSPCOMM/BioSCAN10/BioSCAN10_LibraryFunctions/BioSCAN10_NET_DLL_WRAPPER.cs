/*
 * Declares the managed entry points into the native GBMSAPI.dll scanner library, plus a static
 * bridge for acquisition events. Each extern method maps a BioSCAN10_-prefixed name to a GBMSAPI_
 * entry point and returns the library's Int32 code unchanged. The routine classes in the other
 * files call these and catch loading or marshalling exceptions.
 * BioSCAN10_AcquisitionCallbackInterface keeps one static delegate in FunctionToBeCalled, shared
 * by every caller. Its MyAcquisitionEventsManagerCallbackInterface copies the raw frame into a
 * managed byte array and forwards everything to that delegate, so FunctionToBeCalled must be
 * assigned before events arrive or they are answered with 1 and not forwarded.
 */
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    /// <summary>
    /// Turns an event signature in which the frame arrives as a pointer into the managed delegate
    /// signature, in which the frame arrives as a byte array.
    /// </summary>
    internal class BioSCAN10_AcquisitionCallbackInterface
    {
        /// <summary>
        /// Single process-wide target for forwarded events; assigning it replaces any earlier
        /// target, and leaving it null makes the bridge return 1 without forwarding.
        /// </summary>
        static public BioSCAN10_Defines.BioSCAN10_NET_AcquisitionEventsManagerCallback FunctionToBeCalled;
        /// <summary>
        /// Handles one acquisition event. The pixels are copied out of the pointer before the
        /// delegate runs, so the receiver works only on managed memory. The delegate's return value
        /// goes back to the caller unchanged, and UserDefinedParameters is passed through as the
        /// same IntPtr.
        /// </summary>
        static public Int32 MyAcquisitionEventsManagerCallbackInterface
        (
            UInt32 OccurredEventCode,
            Int32 GetFrameErrorCode,
            UInt32 EventInfo,
            IntPtr FramePtr,
            Int32 FrameSizeX,
            Int32 FrameSizeY,
            double CurrentFrameRate,
            double NominalFrameRate,
            UInt32 GB_Diagnostic,
            IntPtr UserDefinedParameters
        )
        {
            byte[] SourceArr = null;
            // A frame is copied only when the pointer is set and both sizes are positive. The copy
            // treats the frame as one byte per pixel, so an 800 by 750 frame becomes a 600000-byte
            // array.
            if (FramePtr != IntPtr.Zero && FrameSizeX > 0 && FrameSizeY > 0)
            {
                SourceArr = new byte[FrameSizeX * FrameSizeY];
                Marshal.Copy(FramePtr, SourceArr, 0, FrameSizeX * FrameSizeY);
            }
            else
            {
                // Events without a usable frame are forwarded with both sizes 0 and a null array,
                // so receivers can test either the array or the sizes.
                FrameSizeX = 0;
                FrameSizeY = 0;
                SourceArr = null;
            }
            // Keeps the delegate object reachable up to the point where it is about to be invoked.
            GC.KeepAlive(FunctionToBeCalled);
            if (FunctionToBeCalled != null)
            {
                return FunctionToBeCalled    
                (
                    OccurredEventCode,
                    GetFrameErrorCode,
                    EventInfo,
                    SourceArr,
                    FrameSizeX,
                    FrameSizeY,
                    CurrentFrameRate,
                    NominalFrameRate,
                    GB_Diagnostic,
                    UserDefinedParameters
                );
            }
            return 1;
        }
    }

    /// <summary>
    /// Holds raw P/Invoke declarations only. No argument checks or exception handling happen here,
    /// and every function returns the native Int32 status as it is. Flags such as FlatScanArea,
    /// Preview, Enable and Blocking are passed as integers; the routine classes turn Booleans into
    /// 1 or 0.
    /// </summary>
    internal class BioSCAN10_NET_DLL_WRAPPER
    {
        #region DataTypes
        /// <summary>
        /// Sequential layout with Ansi strings makes each array element match the native device
        /// record field by field: one byte for the ID, then a fixed-size character buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct BioSCAN10_DEVICE_INFO_STRUCT
        {
            public byte DeviceID;
            /// <summary>
            /// ByValTStr stores the serial number inline as a fixed buffer of
            /// BioSCAN10_NET_MAX_SN_LENGHT characters instead of a pointer. This gives the struct a
            /// fixed size, so an array of them can be marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = BioSCAN10_Defines.BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_SN_LENGHT)]
            public String DeviceSerialNumber;
        };
        #endregion DataTypes
        #region Device setting routines
        /// <summary>
        /// The array is marshalled in both directions, so the caller must allocate enough elements
        /// for the library to fill. The number actually filled comes back in AttachedDeviceNumber,
        /// and USBErrorCode carries a separate USB status.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetAttachedDeviceList")]
        public static extern Int32 BioSCAN10_GetAttachedDeviceList
        (
            [Out, In]BioSCAN10_DEVICE_INFO_STRUCT[] AttachedDeviceList, 
            out Int32 AttachedDeviceNumber, 
            out UInt32 USBErrorCode
        );
        /// <summary>
        /// Sends the ID byte and the serial number as an Ansi string; the routine wrapper forwards
        /// both values unchanged.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetCurrentDevice", CharSet = CharSet.Ansi)]
        public static extern Int32 BioSCAN10_SetCurrentDevice
        (
            [In] Byte DeviceID, 
            [In] String DeviceSerialNumber
        );
        /// <summary>
        /// The StringBuilder's capacity sets the size of the buffer the library writes the serial
        /// number into. The caller must create it with room for BioSCAN10_NET_MAX_SN_LENGHT
        /// characters, as the routine wrapper does.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetCurrentDevice", CharSet = CharSet.Ansi)]
        public static extern Int32 BioSCAN10_GetCurrentDevice
        (
            out Byte DeviceID, 
            [In, Out] StringBuilder DeviceSerialNumber
        );
        #endregion Device setting routines
        #region Device characteristics routines
        /// <summary>
        /// Each capability query returns its value through an out UInt32; the routine wrappers set
        /// that value to 0 when the call throws.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetScannableTypes")]
        public static extern Int32 BioSCAN10_GetScannableTypes
        (
            out UInt32 ScannableTypesMask
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetDeviceFeatures")]
        public static extern Int32 BioSCAN10_GetDeviceFeatures
        (
            out UInt32 DeviceFeatures
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetSupportedScanOptions")]
        public static extern Int32 BioSCAN10_GetSupportedScanOptions
        (
            out UInt32 SupportedScanOptions
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetOptionalExternalEquipment")]
        public static extern Int32 BioSCAN10_GetOptionalExternalEquipment
        (
            out UInt32 OptionalExternalEquipment
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetAvailableImageInfo")]
        public static extern Int32 BioSCAN10_GetAvailableImageInfo
        (
            UInt32 ObjectTypeToScan,
            out UInt32 AvailableImageInfo
        );
        /// <summary>
        /// FlatScanArea and Preview are integer flags here; the routine wrapper turns its Boolean
        /// arguments into 1 or 0 before calling.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetImageSize")]
        public static extern Int32 BioSCAN10_GetImageSize
        (
            UInt32 ObjectTypeToScan, 
            Int32 FlatScanArea, 
            Int32 Preview, 
            out UInt32 ImageSizeX, 
            out UInt32 ImageSizeY
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetMaxImageSize")]
        public static extern Int32 BioSCAN10_GetMaxImageSize
        (
            out UInt32 ImageMaxSizeX,
            out UInt32 ImageMaxSizeY
        );
        #endregion Device characteristics routines
        #region Scan settings routines
        /// <summary>
        /// The scan setters take one value and return only the status code; nothing is read back.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetSelectImageTimeout")]
        public static extern Int32 BioSCAN10_SetSelectImageTimeout
        (
            UInt32 SelectImageTimeout
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetLowerHalfPalmCompletenessThreshold")]
        public static extern Int32 BioSCAN10_SetLowerHalfPalmCompletenessThreshold
        (
            Byte CompletenessThreshold
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetFrameRate")]
        public static extern Int32 BioSCAN10_SetFrameRate
        (
            int FlatScanArea, 
            double FrameRate
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_EnableManualLEDControl")]
        public static extern Int32 BioSCAN10_EnableManualLEDControl
        (
            int Enable
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetImageRotation")]
        public static extern Int32 BioSCAN10_SetImageRotation
        (
            Int32 ImageRotation
        );
        /// <summary>
        /// Unlike the other imports, this one is internal and takes a delegate. The library
        /// receives a function pointer to that delegate, so managed code must keep the delegate
        /// object referenced for as long as the library may still call it.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_StartAcquisition")]
        internal static extern Int32 BioSCAN10_StartAcquisition(
            UInt32 ObjectToScan, UInt32 OptionMask,
            BioSCAN10_NET_AcquisitionEventsManagerCallbackInterface AcquisitionEventsManagerCallbackPtr,
            IntPtr AcquisitionEventsManagerParameters, UInt32 DisplayOptionMask,
            Byte ContrastLimitToDisplayOnLCD, Byte CompletenessLimitToDisplayOnLCD);
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ROLL_StopPreview")]
        public static extern Int32 BioSCAN10_ROLL_StopPreview
        (
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_StopAcquisition")]
        public static extern Int32 BioSCAN10_StopAcquisition
        (
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetClippingRegionSize")]
        public static extern Int32 BioSCAN10_SetClippingRegionSize
        (
            UInt32 ClippingRegionWidth, 
            UInt32 ClippingRegionHeight
        );
        /// <summary>
        /// The parameter value is passed by address, so the caller owns that memory and must give
        /// it the type that ParameterType selects.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetDiagnosticSensitivity")]
        public static extern Int32 BioSCAN10_SetDiagnosticSensitivity
        (
            Int32 FlatScanArea, 
            Int32 ParameterType, 
            IntPtr ParameterValuePtr
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ROLL_SetDiagnosticSensitivity")]
        public static extern Int32 BioSCAN10_ROLL_SetDiagnosticSensitivity
        (
            Int32 ParameterType, 
            IntPtr ParameterValuePtr
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LED_BlinkDuringAcquisition")]
        public static extern Int32 BioSCAN10_VUI_LED_BlinkDuringAcquisition
        (
            Int32 Blink
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ROLL_SetPreviewTimeout")]
        public static extern Int32 BioSCAN10_ROLL_SetPreviewTimeout
        (
            UInt32 Timeout
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ROLL_SetArtefactCleaningDepth")]
        public static extern Int32 BioSCAN10_ROLL_SetArtefactCleaningDepth
        (
            Byte ArtefactCleaningDepth
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetAutoCapturePhase")]
        public static extern Int32 BioSCAN10_GetAutoCapturePhase
        (
            out Int32 AcquisitionPhase
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetAutoCaptureBlocking")]
        public static extern Int32 BioSCAN10_SetAutoCaptureBlocking
        (
            Int32 Blocking
        );
        #endregion Scan settings routines
        #region Characteristics of frames and results of scanning routines
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetFingerprintContrast")]
        public static extern Int32 BioSCAN10_GetFingerprintContrast
        (
            out Byte Contrast
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetFingerprintSize")]
        public static extern Int32 BioSCAN10_GetFingerprintSize
        (
            out UInt32 FingerprintSize
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetLowerHalfPalmCompleteness")]
        public static extern Int32 BioSCAN10_GetLowerHalfPalmCompleteness
        (
            out Byte LowerHalfPalmCompleteness
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetClippingRegionPosition")]
        public static extern Int32 BioSCAN10_GetClippingRegionPosition
        (
            out Int32 ClippingRegionPosX, 
            out Int32 ClippingRegionPosY, 
            out UInt32 ClippingRegionSizeX,
            out UInt32 ClippingRegionSizeY
        );
        /// <summary>
        /// Works directly on caller-owned unmanaged memory through the pointer; no managed array is
        /// involved.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ImageFinalization")]
        public static extern Int32 BioSCAN10_ImageFinalization
        (
            IntPtr FrameToFinalize
        );
        /// <summary>
        /// Both images are raw pointers, so the caller must allocate them and keep them valid for
        /// the call. ColorImage must be sized for the color output of a SizeX by SizeY image.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ColorReconstructionInByteArray")]
        public static extern Int32 BioSCAN10_ColorReconstructionInByteArray
        (
            IntPtr MonochromeImage, 
            Int32 SizeX, 
            Int32 SizeY, 
            IntPtr ColorImage,
            double RedKoef, 
            double GreenKoef, 
            double BlueKoef
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetFrameStatistic")]
        public static extern Int32 BioSCAN10_GetFrameStatistic(
            out UInt32 AcquiredFrames,
            out UInt32 LostFrames);
        /// <summary>
        /// MarkerFrame and NotWipedArtefactFrame are passed by reference, so the library receives
        /// the caller's pointer values and can overwrite them. The sizes, the contrast and the flat
        /// size come back as plain out values.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ROLL_GetCompositeImageInfo")]
        public static extern Int32 BioSCAN10_ROLL_GetCompositeImageInfo
        (
            out UInt32 RolledArtefactSize,
            ref IntPtr MarkerFrame,
            ref IntPtr NotWipedArtefactFrame,
            out UInt32 CompositeFingerprintSize,
            out Byte CompositeFingerprintContrast,
            out UInt32 FlatFingerprintSize
        );
        /// <summary>
        /// The calibration image is passed through a caller-owned buffer. The matching getter below
        /// fills such a buffer and also reports CalibrationDiagnostic.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetCalibrationImage")]
        public static extern Int32 BioSCAN10_SetCalibrationImage
        (
            Int32 FlatScanArea, 
            IntPtr CalibrationImage
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetCalibrationImage")]
        public static extern Int32 BioSCAN10_GetCalibrationImage
        (
            Int32 FlatScanArea, 
            IntPtr CalibrationImage,
            out UInt32 CalibrationDiagnostic
        );
        #endregion Characteristics of frames and results of scanning routines
        #region Diagnostic routines
        /// <summary>
        /// The version comes back as four separate bytes. The library name is written into the
        /// StringBuilder, whose capacity the caller must set.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetUnderlyingLibraryDllVersion", CharSet= CharSet.Ansi)]
        public static extern Int32 BioSCAN10_GetUnderlyingLibraryDllVersion
        (
            out Byte VersionField1, 
            out Byte VersionField2, 
            out Byte VersionField3, 
            out Byte VersionField4,
            [In, Out] StringBuilder LowLevelDllName
        );
        /// <summary>
        /// Reports the USB status separately from the Int32 return code of the call.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_GetUSBErrorCode")]
        public static extern Int32 BioSCAN10_GetUSBErrorCode
        (
            out UInt32 USBErrorCode
        );
        #endregion Diagnostic routines
        #region VUI functions
        /// <summary>
        /// Tone, duration and iteration count are single bytes, so each is limited to 0 through
        /// 255.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_Sound")]
        public static extern Int32 BioSCAN10_Sound
        (
            Byte Tone, 
            Byte Duration, 
            Byte Iterations
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_SetFingerIndicatorVUIState")]
        public static extern Int32 BioSCAN10_SetFingerIndicatorVUIState
        (
            uint IndicatorMask, 
            Int32 Color, 
            Int32 Blink
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_CheckPedalState")]
        public static extern Int32 BioSCAN10_CheckPedalState
        (
            out Byte PedalState
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetLogoScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetLogoScreen();
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetScannedObject")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetScannedObject
        (
            UInt32 ObjToScan
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetPreloadedMessageOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetPreloadedMessageOnStopScreen
        (
            Byte MessageToSet, 
            Byte MessageArea
        );
        /// <summary>
        /// The message is marshalled as an Ansi string, so characters outside the current ANSI code
        /// page are not passed unchanged.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetCustomerMessageOnStopScreen", CharSet = CharSet.Ansi)]
        public static extern Int32 BioSCAN10_VUI_LCD_SetCustomerMessageOnStopScreen
        (
            [In] String MessageToSet, 
            Byte MessageToSetType
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_EnableOKButtonOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_EnableOKButtonOnStopScreen();
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetQualityOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetQualityOnStopScreen
        (
            Byte Quality
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetArtefactOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetArtefactOnStopScreen
        (
            Int32 Artefact
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetQualityLimitOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetQualityLimitOnStopScreen
        (
            Byte QualityLimit, 
            Byte Direction
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetArtefactLimitOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetArtefactLimitOnStopScreen
        (
            Int32 ArtefactLimit,
            Byte Direction
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetSegmentationOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetSegmentationOnStopScreen
        (
            Byte Seg1, 
            Byte Seg2, 
            Byte Seg3, 
            Byte Seg4
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_EnableStartButtonOnLogoScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_EnableStartButtonOnLogoScreen();
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_GetPressedButton")]
        public static extern Int32 BioSCAN10_VUI_LCD_GetPressedButton
        (
            out Byte PressedButton
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetContrastValueOnAcquisitionScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetContrastValueOnAcquisitionScreen
        (
            Byte ContrastValue
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetCompletenessValueOnAcquisitionScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetCompletenessValueOnAcquisitionScreen
        (
            Byte CompletenessValue
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetContrastValueOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetContrastValueOnStopScreen
        (
            Byte ContrastValue
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetCompletenessValueOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetCompletenessValueOnStopScreen
        (
            Byte CompletenessValue
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetContrastLimitOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetContrastLimitOnStopScreen
        (
            Byte ContrastLimit
        );
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_VUI_LCD_SetCompletenessLimitOnStopScreen")]
        public static extern Int32 BioSCAN10_VUI_LCD_SetCompletenessLimitOnStopScreen
        (
            Byte CompletenessLimit
        );
        #endregion VUI functions
        #region Convert Image from 1000 DPI to 500 DPI
        /// <summary>
        /// Input and output frames are raw pointers. The caller supplies the input dimensions and
        /// must allocate the output buffer.
        /// </summary>
        [DllImport("GBMSAPI.dll", EntryPoint = "GBMSAPI_ConvertImageFrom1000to500DPI")]
        public static extern Int32 BioSCAN10_ConvertImageFrom1000to500DPI
        (
            IntPtr Input1000DPIFrame, 
            IntPtr Output500DPIFrame, 
            UInt32 InputSizeX,
            UInt32 InputSizeY
        );
        #endregion Convert Image from 1000 DPI to 500 DPI
    }
}
