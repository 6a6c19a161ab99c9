/*
 * Lists, selects and reads back the current scanner on top of the native wrapper, translating
 * between the managed device records and the marshalled native ones. Listing fills a fixed-size
 * temporary array of native records and copies the reported number of entries into the caller's
 * array. Selecting and reading the current device pass an ID and a serial number across as Ansi
 * text. Native codes are returned as they are, and exceptions become
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION with the shared message set.
 */
using System;
using System.Text;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;
namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    internal class BioSCAN10_NET_DeviceSettingRoutines
    {
        public static Int32 BioSCAN10_NET_GetAttachedDeviceList(
            BioSCAN10_Defines.BioSCAN10_NET_DeviceInfoStruct[] AttachedDeviceList,
            out Int32 AttachedDeviceNumber, out UInt32 USBErrorCode)
        {
            BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_DEVICE_INFO_STRUCT[] DeviceArr = null;
            Int32 Rc = 0;
            // The caller's array must hold at least BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM entries,
            // the same size as the native buffer, so every reported device has a slot. Otherwise a
            // parameter error is returned before the library is called.
            if (AttachedDeviceList == null || AttachedDeviceList.Length < BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM)
            {
                USBErrorCode = 0;
                AttachedDeviceNumber = 0;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_PARAMETER;
            }
            try
            {
                // The native buffer always has the maximum length, however large the caller's
                // array is.
                DeviceArr = new BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_DEVICE_INFO_STRUCT[BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_PLUGGED_DEVICE_NUM];
                Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetAttachedDeviceList(DeviceArr, out AttachedDeviceNumber, out USBErrorCode);
                // Only the first AttachedDeviceNumber entries are copied, and the copy runs
                // whatever Rc is. With 2 devices, slots 0 and 1 are written and the rest of the
                // caller's array is left as it was.
                for (Int32 DeviceCounter = 0; DeviceCounter < AttachedDeviceNumber; DeviceCounter++)
                {
                    AttachedDeviceList[DeviceCounter].DeviceID = DeviceArr[DeviceCounter].DeviceID;
                    // A missing serial number is stored as an empty string, so the copied list
                    // holds no null serials.
                    AttachedDeviceList[DeviceCounter].DeviceSerialNumber = DeviceArr[DeviceCounter].DeviceSerialNumber == null ?
                        "" : DeviceArr[DeviceCounter].DeviceSerialNumber;
                }
                return Rc;
            }
            catch (Exception Ex)
            {
                USBErrorCode = 0;
                AttachedDeviceNumber = 0;
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetAttachedDeviceList: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_SetCurrentDevice(Byte DeviceID, String DeviceSerialNumber)
        {
            try
            {
                Int32 Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_SetCurrentDevice(DeviceID, DeviceSerialNumber);
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_SetCurrentDevice: " + Ex.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
        public static Int32 BioSCAN10_NET_GetCurrentDevice(out Byte DeviceID, out String DeviceSerialNumber)
        {
            try
            {
                Int32 Rc;
                // The capacity matches the fixed serial-number length, which sizes the buffer the
                // library writes into.
                StringBuilder SerialNumberBuffer = new StringBuilder(BioSCAN10_NET_DeviceInfoConstants.BioSCAN10_NET_MAX_SN_LENGHT);
                if (SerialNumberBuffer == null)
                {
                    BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetCurrentDevice: cannot alloc memory";
                    DeviceID = 0;
                    DeviceSerialNumber = null;
                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                }
                Rc = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetCurrentDevice(out DeviceID, SerialNumberBuffer);
                // The serial number is read back only when the call returned 0. Any other code
                // clears both outputs, including an ID the library may already have written.
                if (Rc == 0)
                    DeviceSerialNumber = SerialNumberBuffer.ToString();
                else
                {
                    DeviceID = 0;
                    DeviceSerialNumber = null;
                }
                return Rc;
            }
            catch (Exception Ex)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetCurrentDevice: " + Ex.Message;
                DeviceID = 0;
                DeviceSerialNumber = null;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
