/*
 * Halves the resolution of a managed 8-bit frame through the native
 * BioSCAN10_ConvertImageFrom1000to500DPI. The input is first copied into unmanaged memory, and the
 * native call writes a half-width, half-height frame into a second unmanaged block. That block is
 * copied back into a new managed array only when the call returns 0.
 */
using System;
using System.Runtime.InteropServices;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_NET_ImageProcessingUtilities
    {
        public static int BioSCAN10_NET_ConvertImageFrom1000to500DPI(byte[] Input1000DPIFrame, out byte[] Output500DPIFrame,
            uint InputSizeX, uint InputSizeY)
        {
            try
            {
                // Unmanaged memory for the input frame and for the output frame of half each side
                IntPtr NativeInputFrame = Marshal.AllocHGlobal(Input1000DPIFrame.Length);
                // Integer division drops an odd pixel: a 1001 x 801 input gives a 500 x 400 output
                // of 200000 bytes.
                IntPtr NativeOutputFrame = Marshal.AllocHGlobal((int)((InputSizeX / 2) * (InputSizeY / 2)));
                Marshal.Copy(Input1000DPIFrame, 0, NativeInputFrame, Input1000DPIFrame.Length);

                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ConvertImageFrom1000to500DPI(NativeInputFrame, NativeOutputFrame, InputSizeX, InputSizeY);

                if (ReturnValue == 0)
                {
                    Output500DPIFrame = new byte[(InputSizeX / 2) * (InputSizeY / 2)];
                    Marshal.Copy(NativeOutputFrame, Output500DPIFrame, 0, Output500DPIFrame.Length);
                }
                else
                {
                    // A nonzero native code leaves the output null, and that code is returned to
                    // the caller.
                    Output500DPIFrame = null;
                }

                // Free unmanaged memory
                Marshal.FreeHGlobal(NativeInputFrame);
                Marshal.FreeHGlobal(NativeOutputFrame);

                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ConvertImageFrom1000to500DPI: " + exception.Message;
                Output500DPIFrame = null;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
