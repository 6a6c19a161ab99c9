/*
 * Wraps the device capability queries from the native wrapper so that a failure to call into
 * GBMSAPI.dll comes back as a status code instead of an exception. Every method passes its
 * arguments straight through and returns the native Int32 code. When the call throws, the method
 * writes its name and the exception message into the shared static
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING, sets every out value to 0 and returns
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION. Read that message only right after that code, because any
 * routine that fails overwrites it.
 */
using System;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;
namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    /// <summary>
    /// Stateless static class; the only state it touches is the shared exception message.
    /// </summary>
    internal class BioSCAN10_NET_DeviceCharacteristicsRoutines
    {
        public static Int32 BioSCAN10_NET_GetScannableTypes(out UInt32 ScannableTypesMask)
        {
            // The exceptions caught here are managed-side failures, such as the DLL or entry point
            // not being found or a marshalling error. A native error is an ordinary return code
            // and passes through untouched.
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetScannableTypes(out ScannableTypesMask);
                return Rc;
            }
            catch (Exception Ex)
            {
                // The method-name prefix shows which routine failed most recently.
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetScannableTypes: " +
                    Ex.Message;
                // Out parameters must be assigned on every path, so the catch sets the mask to 0
                // instead of leaving it unassigned.
                ScannableTypesMask = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetDeviceFeatures(out UInt32 DeviceFeatures)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetDeviceFeatures(out DeviceFeatures);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetDeviceFeatures: " + Ex.Message;
                DeviceFeatures = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetSupportedScanOptions(out UInt32 SupportedScanOptions)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetSupportedScanOptions(out SupportedScanOptions);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetSupportedScanOptions: " + Ex.Message;
                SupportedScanOptions = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetOptionalExternalEquipment(out UInt32 OptionalExternalEquipment)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetOptionalExternalEquipment(out OptionalExternalEquipment);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetOptionalExternalEquipment: " + Ex.Message;
                OptionalExternalEquipment = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetAvailableImageInfo(UInt32 ObjectTypeToScan, out UInt32 AvailableImageInfo)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetAvailableImageInfo(ObjectTypeToScan, out AvailableImageInfo);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetAvailableImageInfo: " + Ex.Message;
                AvailableImageInfo = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetImageSize(UInt32 ObjectTypeToScan, Boolean FlatScanArea, Boolean Preview,
            out UInt32 ImageSizeX, out UInt32 ImageSizeY)
        {
            try
            {
                // The native side expects integer flags, so true becomes 1 and false becomes 0;
                // for example, FlatScanArea true with Preview false is sent as 1, 0.
                Int32 FlatScanAreaInt32 = FlatScanArea ? 1 : 0;
                Int32 PreviewInt32 = Preview ? 1 : 0;
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetImageSize(ObjectTypeToScan, FlatScanAreaInt32, PreviewInt32,
                    out ImageSizeX, out ImageSizeY);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetImageSize: " + Ex.Message;
                // Both dimensions are zeroed together, so a failed call never leaves a half-set
                // size.
                ImageSizeX = 0;
                ImageSizeY = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetMaxImageSize(out UInt32 ImageMaxSizeX, out UInt32 ImageMaxSizeY)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetMaxImageSize(out ImageMaxSizeX, out ImageMaxSizeY);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetMaxImageSize: " + Ex.Message;
                ImageMaxSizeX = 0;
                ImageMaxSizeY = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
