/*
 * Post-acquisition processing for the BioSCAN10 scanner: finalizing a frame in place, rebuilding a
 * color image from a monochrome one, reading frame counts, and fetching the composite-image data
 * of a roll scan. Each method copies managed bytes into unmanaged memory, or copies native results
 * out of it, around one call into BioSCAN10_NET_DLL_WRAPPER. The method returns the native status,
 * where 0 means success. Any exception is caught and recorded in the shared
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING, and the method then returns
 * BioSCAN10_NET_ERROR_CODE_EXCEPTION. Where unmanaged memory is allocated, a finally block frees
 * it on every exit path.
 */
using System;
using System.Runtime.InteropServices;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    class BioSCAN10_NET_EndAcquisitionRoutines
    {
        /// <summary>
        /// Processes FrameToFinalize in place. The bytes go to an unmanaged buffer, native code
        /// works on that buffer, and the buffer is copied back over the same managed array.
        /// </summary>
        public static int BioSCAN10_NET_ImageFinalization(byte[] FrameToFinalize)
        {
            // Declared before the try block so that the finally block can free it. A null
            // FrameToFinalize throws before allocation, and freeing IntPtr.Zero does nothing.
            IntPtr NativeFrame = IntPtr.Zero;
            try
            {
                // Unmanaged memory for takin in byte[] FrameToFinalize
                NativeFrame = Marshal.AllocHGlobal(FrameToFinalize.Length);

                // Check that this unmanaged memory is allocated
                if (NativeFrame == IntPtr.Zero)
                {
                    BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ImageFinalization: Cannot alloc memory";
                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                }

                // Copy byte[] FrameToFinalize's content into previously allocated unmanaged memory
                Marshal.Copy(FrameToFinalize, 0, NativeFrame, FrameToFinalize.Length);

                // The copy back into FrameToFinalize follows whatever status this returns, so the
                // caller's array holds the buffer contents even when the native result is
                // non-zero.
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ImageFinalization(NativeFrame);

                // Copy resulting image from unmanaged memory to input array
                Marshal.Copy(NativeFrame, FrameToFinalize, 0, FrameToFinalize.Length);

                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ImageFinalization: " + exception.Message;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
            finally
            {
                // Free unmanaged memory
                Marshal.FreeHGlobal(NativeFrame);
            }
        }
        
        /// <summary>
        /// Builds a color image with 3 bytes per pixel from a monochrome image, using the red,
        /// green and blue coefficients. The output is returned as a new array only when native code
        /// reports 0.
        /// </summary>
        public static int BioSCAN10_NET_ColorReconstruction(byte[] MonochromeImage, int SizeX,
            int SizeY, out byte[] ColorImage, double RedKoef, double GreenKoef,
            double BlueKoef)
        {
            // Both pointers start at IntPtr.Zero. The finally block can then free them safely even
            // after the early parameter-check return, because freeing IntPtr.Zero does nothing.
            IntPtr OutputColorSourceImage = IntPtr.Zero, InputMonochromeSourceImage = IntPtr.Zero;
            try
            {
                // Check input parameters on possible errors
                if ( (MonochromeImage == null) || (SizeX <= 0) || (SizeY <= 0) ) 
                {
                    ColorImage = null;
                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_PARAMETER;
                }

                // Allocate unmanaged memory for output color image
                OutputColorSourceImage = Marshal.AllocHGlobal(3 * SizeX * SizeY);
                // Unmanaged memory for input monochrome image
                InputMonochromeSourceImage = Marshal.AllocHGlobal(MonochromeImage.Length);

                // If either allocation failed, the finally block still releases the one that did
                // succeed.
                if ( (InputMonochromeSourceImage == IntPtr.Zero) || (OutputColorSourceImage == IntPtr.Zero) )
                {
                    BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ColorReconstruction: Cannot alloc memory";
                    ColorImage = null;
                    return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                }

                // Copy byte[] MonochromeImage's content into allocated unmanaged memory
                Marshal.Copy(MonochromeImage, 0, InputMonochromeSourceImage, MonochromeImage.Length);

                // The input buffer is sized from MonochromeImage.Length, while SizeX and SizeY are
                // passed to native code separately. The output buffer holds 3 * SizeX * SizeY
                // bytes; for example, SizeX = 4 and SizeY = 2 give 24 bytes.
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ColorReconstructionInByteArray(InputMonochromeSourceImage, SizeX, SizeY,
                    OutputColorSourceImage, RedKoef, GreenKoef, BlueKoef);

                // Only on success is a managed array of 3 * SizeX * SizeY bytes filled. On any
                // other status, ColorImage is null and the native status is returned unchanged.
                if (ReturnValue == 0)
                {
                    // Allocate output managed array if there are no errors
                    ColorImage = new byte[3 * SizeX * SizeY];
                    if (ColorImage == null)
                    {
                        BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ColorReconstruction: Cannot alloc memory";
                        ColorImage = null;
                        return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                    }
                    
                    // Copy resulting image from unmanaged memory to the output array
                    Marshal.Copy(OutputColorSourceImage, ColorImage, 0, ColorImage.Length);
                }
                else
                {
                    ColorImage = null;
                }

                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ColorReconstruction: " + exception.Message;
                ColorImage = null;
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
            finally
            {
                // Free unmanaged memory
                Marshal.FreeHGlobal(InputMonochromeSourceImage);
                // Runs after every return above, including the returns inside the try and catch
                // blocks, so neither buffer outlives the call.
                Marshal.FreeHGlobal(OutputColorSourceImage);
            }
        }

        /// <summary>
        /// Reports the acquired and lost frame counts from native code. Both counts are set to 0
        /// only when an exception occurs.
        /// </summary>
        public static int BioSCAN10_NET_GetFrameStatistic(out uint AcquiredFrames, out uint LostFrames)
        {
            try
            {
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_GetFrameStatistic(out AcquiredFrames, out LostFrames);
                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_GetFrameStatistic: " + exception.Message;
                
                AcquiredFrames = 0; 
                LostFrames = 0;
                
                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Fetches a roll scan's composite-image figures together with two frames that native code
        /// exposes through pointers. Each frame is copied into a new managed array that holds a
        /// full roll image.
        /// </summary>
        public static int BioSCAN10_NET_ROLL_GetCompositeImageInfo(out uint RolledArtefactSize, 
            out byte[] MarkerFrame, out byte[] NotWipedArtefactFrame,
            out uint CompositeFingerprintSize, out byte CompositeFingerprintContrast, out uint FlatFingerprintSize)
        {
            try
            {
                uint SizeX;
                uint SizeY;
                // The size query always uses the roll-single-finger type, so both frames are sized
                // as roll images. Its error code is kept and checked only after the native call.
                int SizeError = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER,
                    false, false, out SizeX, out SizeY);
                
                IntPtr NativeMarkerFrame = IntPtr.Zero;
                IntPtr NativeNotWipedArtefactFrame = IntPtr.Zero;
                // Native code returns its own buffer addresses in the two IntPtr values. This
                // method only reads from them and neither allocates nor frees unmanaged memory.
                int ReturnValue = BioSCAN10_NET_DLL_WRAPPER.BioSCAN10_ROLL_GetCompositeImageInfo(out RolledArtefactSize,
                    ref NativeMarkerFrame, ref NativeNotWipedArtefactFrame, out CompositeFingerprintSize,
                    out CompositeFingerprintContrast, out FlatFingerprintSize);
                // A size-query failure overrides a native success, so the arrays are filled only
                // when both calls return 0. A native error takes precedence over a size error.
                if (ReturnValue == 0) ReturnValue = SizeError;
                
                if (ReturnValue == 0)
                {
                    // Allocate output managed array if there are no errors
                    MarkerFrame = new byte[SizeX * SizeY];
                    NotWipedArtefactFrame = new byte[SizeX * SizeY];
                    if ( (MarkerFrame == null) || (NotWipedArtefactFrame == null) )
                    {
                        BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ROLL_GetCompositeImageInfo: Cannot alloc memory";
                        RolledArtefactSize = 0;
                        MarkerFrame = null;
                        NotWipedArtefactFrame = null;
                        CompositeFingerprintSize = 0;
                        CompositeFingerprintContrast = 0;
                        FlatFingerprintSize = 0;
                        return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
                    }

                    // Copy resulting images from unmanaged memory to output arrays
                    Marshal.Copy(NativeMarkerFrame, MarkerFrame, 0, (int)SizeY * (int)SizeX);
                    // Each copy moves SizeX * SizeY bytes. For example, 800 by 750 copies 600000
                    // bytes from each native pointer.
                    Marshal.Copy(NativeNotWipedArtefactFrame, NotWipedArtefactFrame, 0, (int)SizeY * (int)SizeX);
                }
                else
                {
                    // On any non-zero status, every out value is cleared, even values that native
                    // code may already have written.
                    RolledArtefactSize = 0;
                    MarkerFrame = null;
                    NotWipedArtefactFrame = null;
                    CompositeFingerprintSize = 0;
                    CompositeFingerprintContrast = 0;
                    FlatFingerprintSize = 0;
                }

                return ReturnValue;
            }
            catch (Exception exception)
            {
                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "BioSCAN10_NET_ROLL_GetCompositeImageInfo: " + exception.Message;

                RolledArtefactSize = 0;
                MarkerFrame = null;
                NotWipedArtefactFrame = null;
                CompositeFingerprintSize = 0;
                CompositeFingerprintContrast = 0;
                FlatFingerprintSize = 0;

                return BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }
    }
}
