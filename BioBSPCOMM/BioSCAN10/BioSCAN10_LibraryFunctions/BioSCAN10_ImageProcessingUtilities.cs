/*
 * Turns the last acquired frame into 8-bit grayscale BMP files. Each method picks the source by
 * testing the final-preview-resolution bit of BioSCAN10_NET_Globals.LastEventInfo, taking
 * AcquisitionPreviewBuffer when it is clear and AcquisitionFullResBuffer when it is set. The frame
 * is wrapped with BioSCAN10_NET_FrameToBitmap, given a gray palette and saved. Buffer, event info
 * and frame sizes all come from the globals, so the methods only make sense after an acquisition
 * has filled them. Errors while saving are rethrown with a method prefix, while a failed
 * resolution conversion is reported and shown in a dialog.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    public class BioSCAN10_ImageProcessingUtilities
    {
        private void BioSCAN10_SaveImage()
        {
            try
            {
                //Precondition-> To be called only once either Acqu / vf or ebs has been received.//

                IntPtr LastFrameBuffer = (BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_Defines.BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0 ? BioSCAN10_NET_Globals.AcquisitionPreviewBuffer : BioSCAN10_NET_Globals.AcquisitionFullResBuffer;
                Bitmap LastImageBuffer = BioSCAN10_NET_Util.BioSCAN10_NET_FrameToBitmap(LastFrameBuffer, BioSCAN10_NET_Globals.LastFrameSizeX, BioSCAN10_NET_Globals.LastFrameSizeY);

                ColorPalette cp = LastImageBuffer.Palette;
                for (int i = 0; i < cp.Entries.Length; i++)
                {
                    cp.Entries[i] = Color.FromArgb(255, i, i, i);
                }
                LastImageBuffer.Palette = cp;

                SaveFileDialog dlgSaveFile = new SaveFileDialog();
                dlgSaveFile.Title = "Save Acquired Image";
                dlgSaveFile.DefaultExt = ".bmp";

                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("BioSCAN10_SaveImage:Error in Saving File", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string FileName = dlgSaveFile.FileName;

                LastImageBuffer.Save(FileName, ImageFormat.Bmp);
                LastImageBuffer.Dispose();
                MessageBox.Show("Image has been saved successfully", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_SaveImage: " + ex.Message);
            }
        }

        /// <summary>
        /// Saves the last acquired frame (preview or full size buffer) as an image file,
        /// limited to the clipping region when one is set.
        /// </summary>
        /// <param name="FileName">Pass the file name</param>
        public void BioSCAN10_SaveAcquiredImage(string FileName)
        {
            try
            {
                Bitmap LastImageBuffer = null;
                //Precondition-> To be called only once either Acqu / vf or ebs has been received.//

                IntPtr LastFrameBuffer = (BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_Defines.BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0 ? BioSCAN10_NET_Globals.AcquisitionPreviewBuffer : BioSCAN10_NET_Globals.AcquisitionFullResBuffer;


                // The clipping size is used only when both positions are at least 0 and both sizes
                // are above 0. A region at (-1, 0) or of width 0 falls back to the full
                // LastFrameSizeX by LastFrameSizeY. The position takes part only in this test;
                // only the size reaches BioSCAN10_NET_FrameToBitmap, together with the unchanged
                // buffer pointer.
                int ImageWidth, ImageHeight;
                if (BioSCAN10_NET_Globals.ClippingRegionPosX >= 0 && BioSCAN10_NET_Globals.ClippingRegionPosY >= 0 && BioSCAN10_NET_Globals.ClippingRegionSizeX > 0 && BioSCAN10_NET_Globals.ClippingRegionSizeY > 0)
                {
                    ImageWidth = (int)BioSCAN10_NET_Globals.ClippingRegionSizeX;
                    ImageHeight = (int)BioSCAN10_NET_Globals.ClippingRegionSizeY;
                }
                else
                {
                    ImageWidth = BioSCAN10_NET_Globals.LastFrameSizeX;
                    ImageHeight = BioSCAN10_NET_Globals.LastFrameSizeY;
                }
                
                LastImageBuffer = BioSCAN10_NET_Util.BioSCAN10_NET_FrameToBitmap(LastFrameBuffer, ImageWidth, ImageHeight);

                // Same grayscale ramp as the calibration image: entry i becomes opaque (i, i, i),
                // assigned back because Palette returns a copy.
                ColorPalette cp = LastImageBuffer.Palette;
                for (int i = 0; i < cp.Entries.Length; i++)
                {
                    cp.Entries[i] = Color.FromArgb(255, i, i, i);
                }
                LastImageBuffer.Palette = cp;

                // Saves as BMP whatever extension FileName carries, overwriting an existing file.
                LastImageBuffer.Save(FileName, ImageFormat.Bmp);
                LastImageBuffer.Dispose();
                MessageBox.Show("Image has been saved successfully", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_SaveImage: " + ex.Message);
            }
        }

        /// <summary>
        /// The saved bitmap is built at half the frame size in each direction by integer division:
        /// 1600 by 1500 becomes 800 by 750, and an odd width of 1601 gives 800.
        /// </summary>
        public void BioSCAN10_ConvertImageFrom1000to500DPI(string FileName)
        {

            try
            {

                IntPtr LastFrameBuffer = (BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_Defines.BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0 ? BioSCAN10_NET_Globals.AcquisitionPreviewBuffer : BioSCAN10_NET_Globals.AcquisitionFullResBuffer;

                Bitmap LastImageBuffer = BioSCAN10_NET_Util.BioSCAN10_NET_FrameToBitmap(LastFrameBuffer, BioSCAN10_NET_Globals.LastFrameSizeX, BioSCAN10_NET_Globals.LastFrameSizeY);

                // The managed copy holds exactly width times height bytes, one per pixel, taken
                // from the chosen buffer, which must be at least that large.
                byte[] LastImage = new byte[BioSCAN10_NET_Globals.LastFrameSizeX * BioSCAN10_NET_Globals.LastFrameSizeY];
                if (LastImage == null)
                {
                    MessageBox.Show("BioSCAN10_ConvertImageFrom1000to500DPI:Error in memory allocation. Close application", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Marshal.Copy(LastFrameBuffer, LastImage, 0, LastImage.Length);


                byte[] NewLastImage;
                // On a non-zero status the error is reported and shown, and the method returns
                // without saving; nothing unmanaged has been allocated yet.
                int status = BioSCAN10_NET_ImageProcessingUtilities.BioSCAN10_NET_ConvertImageFrom1000to500DPI(LastImage, out NewLastImage, (uint) BioSCAN10_NET_Globals.LastFrameSizeX, (uint) BioSCAN10_NET_Globals.LastFrameSizeY);
                if (status != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(status, "BioSCAN10_ConvertImageFrom1000to500DPI:BioSCAN10_NET_ConvertImageFrom1000to500DPI");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The converted bytes are copied into temporary unmanaged memory because
                // BioSCAN10_NET_FrameToBitmap takes a pointer; that memory is freed right after
                // the bitmap is built.
                IntPtr Native500DPIImage = Marshal.AllocHGlobal(NewLastImage.Length);
                if (Native500DPIImage == IntPtr.Zero)
                {
                    MessageBox.Show("BioSCAN10_ConvertImageFrom1000to500DPI:Error in memory allocation. Close application", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Marshal.Copy(NewLastImage, 0, Native500DPIImage, NewLastImage.Length);

                // Width and height are the halved frame sizes, so they must match the dimensions
                // of the converted image in NewLastImage.
                Bitmap Image = BioSCAN10_NET_Util.BioSCAN10_NET_FrameToBitmap(Native500DPIImage, BioSCAN10_NET_Globals.LastFrameSizeX / 2, BioSCAN10_NET_Globals.LastFrameSizeY / 2);
                Marshal.FreeHGlobal(Native500DPIImage);

                ColorPalette cp = Image.Palette;
                for (int i = 0; i < cp.Entries.Length; i++)
                {
                    cp.Entries[i] = Color.FromArgb(255, i, i, i);
                }
                Image.Palette = cp;

                Image.Save(FileName, ImageFormat.Bmp);
                Image.Dispose();
                LastImageBuffer.Dispose();
                MessageBox.Show("500DPI Image has been saved successfully", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_ConvertImageFrom1000to500DPI" + ex.Message);
            }
        }
    }
}
