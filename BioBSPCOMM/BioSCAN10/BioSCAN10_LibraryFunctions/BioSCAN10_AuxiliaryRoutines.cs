/*
 * Drives device calibration through the BioSCAN10_NET library. BioSCAN10_InitializeCalibration
 * points the static CalibrationImage at the global preview buffer. BioSCAN10_SetCalibrationArea
 * stores the flat central or rolled ring image size in static fields. Fetching, saving and file
 * checks use that pointer or those sizes, so both calls must succeed first.
 * BioSCAN10_GetNewCalibrationImage copies the device image into the buffer, records its
 * diagnostics and shows it as a grayscale bitmap. The buffer can then go to a raw file, and either
 * null or a file's bytes is sent back as calibration. All this state is static, so every instance
 * shares it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    public class BioSCAN10_AuxiliaryRoutines
    {
        
        #region Protected Members

        /// <summary>
        /// Borrowed from BioSCAN10_NET_Globals.AcquisitionPreviewBuffer rather than allocated here,
        /// so this class never frees it, and its contents change whenever anything else writes the
        /// preview buffer.
        /// </summary>
        protected static IntPtr CalibrationImage;
        
        protected UInt32 Diagnostic;

        #endregion

        #region Private Members
        /// <summary>
        /// Built over CalibrationImage's memory with the scan0 Bitmap constructor, which does not
        /// copy pixels, so the shown picture tracks later writes to that buffer. It is set to null
        /// when a fetch fails.
        /// </summary>
        private static Bitmap prNewCalibrationImage = null;
        /// <summary>
        /// Starts as 255 null entries. After each successful fetch it is either an array sized
        /// exactly to the diagnostic strings or null, so readers of CALIBRATION_DIAGNOSTIC_LIST
        /// must handle null.
        /// </summary>
        private static string[] prCalibrationDiagnosticList = new string[255];

        #region Private Calibration Helping Members

        private static bool prMemoryAllocated = false;
        /// <summary>
        /// Width and height from the last BioSCAN10_SetCalibrationArea call; both are zero before
        /// the first success and after a failed call.
        /// </summary>
        private static int prCalibrationImageSX;
        private static int prCalibrationImageSY;

       #endregion 

        #endregion

        
        #region Public Properties - Getters and Setters

        public bool MEMORY_ALLOCATED
        {
            get { return prMemoryAllocated; }
        }

        public int CALIBRATION_IMAGE_SIZE_X
        {
            get { return prCalibrationImageSX; }
        }

        public int CALIBRATION_IMAGE_SIZE_Y
        {
            get { return prCalibrationImageSY; }
        }

        /// <summary>
        /// Hands out the array itself, so a caller's edits change the stored list until the next
        /// fetch replaces it.
        /// </summary>
        public string[] CALIBRATION_DIAGNOSTIC_LIST
        {
            get { return prCalibrationDiagnosticList; }
        }
                
        private Bitmap NEW_CALIBRATION_IMAGE
        {
            get { return prNewCalibrationImage; }
        }
        #endregion



        #region Public Functions

        /// <summary>
        /// Does not allocate: it only checks that the global preview buffer exists. On a zero
        /// pointer it reports the error, shows a dialog and returns normally, so callers learn of
        /// the failure only through MEMORY_ALLOCATED.
        /// </summary>
        public void BioSCAN10_InitializeCalibration()
        {
            try
            {
                //Preconditions:
                //              1) Device initialized
                //              2) Image acquisition process not needed
                CalibrationImage = BioSCAN10_NET_Globals.AcquisitionPreviewBuffer;
                if (CalibrationImage == IntPtr.Zero)
                {
                    prMemoryAllocated = false;

                    BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "Memory allocation error.";
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION, "BioSCAN10_InitializeCalibration");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }
                prMemoryAllocated = true;
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_PreCalibration: " + ex.Message);
            }
        }

        /// <summary>
        /// Flat selects AREA_ID_FLAT_CENTRAL, otherwise AREA_ID_ROLLED_RING. On a non-zero status
        /// both stored sizes are reset to 0, so a later fetch or file check cannot use sizes from
        /// an earlier area. On success the uint sizes are cast to int.
        /// </summary>
        public bool BioSCAN10_SetCalibrationArea(bool IsFlatArea)
        {
            try
            {
                uint CalibrationImageSx = 0, CalibrationImageSy = 0;
                UInt32 AreaID = IsFlatArea ? BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_NET_AreaIDs.BioSCAN10_NET_AREA_ID_FLAT_CENTRAL :
                                    BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_NET_AreaIDs.BioSCAN10_NET_AREA_ID_ROLLED_RING;
                int status = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(AreaID, IsFlatArea, false, out CalibrationImageSx, out CalibrationImageSy);
                
                if (status != 0)
                {
                    prCalibrationImageSX = 0;
                    prCalibrationImageSY = 0;

                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(status, "BioSCAN10_SetCalibrationArea:BioSCAN10_NET_GetImageSize");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return false;
                }
                else 
                {
                    prCalibrationImageSX = (int)CalibrationImageSx;
                    prCalibrationImageSY = (int)CalibrationImageSy;

                    return true;
                }
                
            }
            catch (Exception ex)
            {

                throw new System.Exception("BioSCAN10_SetCalibrationArea: " + ex.Message);
            }

        }
        
        /// <summary>
        /// PictureboxHandle is turned back into the control with Control.FromHandle. A handle that
        /// is not a PictureBox makes the cast throw, which the catch turns into the exception
        /// status. Library failures return their own status without touching the buffer or the
        /// diagnostic list.
        /// </summary>
        public int BioSCAN10_GetNewCalibrationImage(bool IsFlatArea, Int64 PictureboxHandle)
        {
            try
            {
                uint diagnostic;
                byte[] ImageArray;

                IntPtr wHandle = new System.IntPtr(PictureboxHandle);
                System.Windows.Forms.PictureBox tempPictureBox = (PictureBox)System.Windows.Forms.Control.FromHandle(wHandle);

                int status = BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_GetCalibrationImage(IsFlatArea, out ImageArray, out diagnostic);
                if (status != 0)
                {
                    prNewCalibrationImage = null;

                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(status, "BioSCAN10_GetNewCalibrationImage:BioSCAN10_NET_GetCalibrationImage");
                    return status;
                }

                // Copies the whole returned array into the borrowed preview buffer, so
                // BioSCAN10_InitializeCalibration must have succeeded and that buffer must hold at
                // least ImageArray.Length bytes.
                Marshal.Copy(ImageArray, 0, CalibrationImage, ImageArray.Length);

                // Example: a mask giving three strings yields a new three-element array, while a
                // zero mask or an empty result yields null.
                if (diagnostic != 0)
                {
                    List<string> diagnosticList = BioSCAN10_NET_Util.BioSCAN10_NET_GetDiagStringsFromDiagMask(diagnostic);
                     
                    if (diagnosticList != null && diagnosticList.Count > 0)
                    {
                        prCalibrationDiagnosticList = new string[diagnosticList.Count];
                        for (int i = 0; i < diagnosticList.Count; i++)
                        {
                            prCalibrationDiagnosticList[i] = diagnosticList[i];
                        }
                    }
                    else
                        prCalibrationDiagnosticList = null;
                }
                else 
                {
                    prCalibrationDiagnosticList = null;
                }

                // Uses the sizes from BioSCAN10_SetCalibrationArea with a stride equal to the
                // width, one byte per pixel. GDI+ requires the stride to be a multiple of 4, so
                // the area width must be one. The area set must match the IsFlatArea passed here.
                prNewCalibrationImage = new Bitmap(prCalibrationImageSX, prCalibrationImageSY, prCalibrationImageSX, System.Drawing.Imaging.PixelFormat.Format8bppIndexed, CalibrationImage);

                // Bitmap.Palette returns a copy, so the entries are set on it and assigned back.
                // Entry i becomes opaque gray (i, i, i), so index 128 shows as RGB 128,128,128,
                // turning the 8-bit values into a grayscale ramp.
                ColorPalette cp = prNewCalibrationImage.Palette;
                for (int i = 0; i < cp.Entries.Length; i++)
                {
                    cp.Entries[i] = Color.FromArgb(255, i, i, i);
                }
                prNewCalibrationImage.Palette = cp;
                tempPictureBox.Image = prNewCalibrationImage;

                return status;
            }
            catch (Exception ex)
            {
                // Unlike the other public methods here, failures are not rethrown: the message is
                // stored and reported, and the exception code is returned.
                BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = ex.Message;
                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION, "BioSCAN10_GetNewCalibrationImage");
                return BioBSPCOMM.BioSCAN10.BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION;
            }
        }

        /// <summary>
        /// Writes width times height bytes from the borrowed buffer to FileName with ".raw"
        /// appended, overwriting any file of that name; an 800 by 750 area gives 600000 bytes. The
        /// try/finally closes the stream even when the write throws.
        /// </summary>
        public void BioSCAN10_SaveRawCalibrationImage(string FileName)
        {
            try
            {
                byte[] ImageArray = new byte[prCalibrationImageSX * prCalibrationImageSY];
                if (ImageArray == null)
                {
                    MessageBox.Show("MEMORY ALLOCATION ERROR in BioSCAN10_SaveRawCalibrationImage(): close application", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Marshal.Copy(CalibrationImage, ImageArray, 0, ImageArray.Length);

                FileStream RawFile = File.Create(FileName + ".raw");

                if (RawFile != null)
                {
                    try { RawFile.Write(ImageArray, 0, ImageArray.Length); }
                    finally { RawFile.Close(); }
                    MessageBox.Show("Image saved in "+FileName, "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Cannot save file " + FileName, "Unsuccessful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_SaveRawCalibrationImage: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends null instead of image bytes to BioSCAN10_NET_SetCalibrationImage, unlike
        /// BioSCAN10_CalibrateDevice, which sends a file's contents. Failure shows the error string
        /// and success shows a confirmation.
        /// </summary>
        public void BioSCAN10_SetCalibrationImage(bool IsFlatArea)
        {
            try
            {
                int status = BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_SetCalibrationImage(IsFlatArea, null);

                if (status != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(status, "BioSCAN10_SetCalibrationImage:BioSCAN10_NET_SetCalibrationImage");
                    MessageBox.Show(BioSCAN10_Defines.BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                MessageBox.Show("Device Calibrated", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_SetCalibrationImage: " + ex.Message);
            }
        }

        /// <summary>
        /// The chosen file must be exactly width times height bytes, the size
        /// BioSCAN10_SaveRawCalibrationImage writes for the same area. If no area has been set the
        /// expected size is 0, so only an empty file passes. A library failure is reported without
        /// a dialog.
        /// </summary>
        public void BioSCAN10_CalibrateDevice(bool IsFlatArea)
        {
            try
            {
                OpenFileDialog dlgOpenFile = new OpenFileDialog();
                dlgOpenFile.Title = "Open Calibration Image";


                if (dlgOpenFile.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("BioSCAN10_CalibrateDevice:Error in Opening File", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string FileName = dlgOpenFile.FileName;
                byte[] calibrationImage = File.ReadAllBytes(FileName);
                if (calibrationImage.Length != (prCalibrationImageSX * prCalibrationImageSY))
                {
                    MessageBox.Show("BioSCAN10_CalibrateDevice:File size not correct", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                int status = BioSCAN10_NET_AuxiliaryRoutines.BioSCAN10_NET_SetCalibrationImage(IsFlatArea, calibrationImage);
                if (status != 0)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(status, "BioSCAN10_CalibrateDevice:BioSCAN10_NET_SetCalibrationImage");
                    return;
                }

                MessageBox.Show("Device Calibrated", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
            catch (Exception ex)
            {
                throw new System.Exception("BioSCAN10_CalibrateDevice: " + ex.Message);
            }
        }
        #endregion
    }
}
