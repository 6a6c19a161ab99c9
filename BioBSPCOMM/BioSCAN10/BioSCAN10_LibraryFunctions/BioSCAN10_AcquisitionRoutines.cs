/*
 * Runs an image acquisition on a BioSCAN10 scanner through the BioSCAN10_NET routines and shows
 * its frames in a Windows Forms PictureBox. The caller fills the public option fields and calls
 * BioSCAN10_SetAcquisitionOptions, which turns them into masks and limits in
 * BioSCAN10_NET_Globals. BioSCAN10_StartAcquisition then binds the picture box, wraps the shared
 * frame buffers in bitmaps and starts a polling timer. AcquisitionCallback, handed to the SDK when
 * a scan starts, copies a frame into those buffers while BusyFrame is clear and records sizes,
 * quality values, errors and the end in the globals. Each timer tick runs
 * AcquisitionStateManagement, which shows the pending frame, clears BusyFrame, updates any
 * attached LCD and moves AcquisitionStatus from WAIT_START through WAIT_SCANNER and
 * WAIT_FIRST_FRAME to the preview or final-image states and back. BioSCAN10_GetAcquisitionData
 * turns the same globals into the strings behind the read-only properties.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using NBioBSPCOMLib;

using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    public class BioSCAN10_AcquisitionRoutines 
    {
        private const uint WAIT_START_STATUS = 1;
        private const uint WAIT_SCANNER_STATUS = 2;
        private const uint WAIT_FIRST_FRAME_STATUS = 4;
        private const uint WAIT_PREVIEW_END_STATUS = 8;
        private const uint WAIT_ACQUISITION_END_STATUS = 16;

        /// <summary>
        /// Parsed as a double in the current culture by BioSCAN10_SetAcquisitionOptions, and only
        /// for the U10, X7D and U10H devices when the settings object allows a frame rate; text
        /// that fails to parse or falls outside the device's range becomes 0, and 0 makes
        /// BioSCAN10_StartAcquisition skip setting a rate.
        /// </summary>
        public string FRAME_RATE;
        /// <summary>
        /// Most of these flags count only when the matching flag of the settings object passed to
        /// BioSCAN10_SetAcquisitionOptions is also set. HIGH_SPEED is used on its own,
        /// CENTER_ROLL_PREVIEW_STOP_MODE only needs NO_ROLL_PREVIEW to be false, and
        /// STOP_SCREEN_AFTER_ACQUISITION pairs with CUSTOMIZE_EXTERNAL_EQUIPMENT. The stop-screen
        /// and display flags are read only when an LCD is attached.
        /// </summary>
        public bool FLAT_SINGLE_FINGER_ON_ROLL_AREA;
        public bool AUTO_CAPTURE;
        public bool NO_ROLL_PREVIEW;
        public bool PEDAL_ROLL_PREVIEW_STOP_MODE;
        public bool CENTER_ROLL_PREVIEW_STOP_MODE;
        public bool FULL_RESOLUTION_IN_PREVIEW;
        public bool HIGH_SPEED;
        public bool STOP_SCREEN_AFTER_ACQUISITION;
        public bool SHOW_CUSTOMIZED_CONTRAST;
        /// <summary>
        /// Parsed as a byte, so only 0 to 255 is accepted; null, empty, non-numeric or out-of-range
        /// text falls back to the default contrast limit instead of failing. It is read only with
        /// an LCD attached and both SHOW_CUSTOMIZED_CONTRAST flags set.
        /// </summary>
        public string CONTRAST_LIMIT;
        public bool SHOW_CUSTOMIZED_COMPLETENESS;
        /// <summary>
        /// Parsed and bounded like CONTRAST_LIMIT, with the default completeness limit as the
        /// fallback; read only with an LCD attached and both SHOW_CUSTOMIZED_COMPLETENESS flags
        /// set.
        /// </summary>
        public string COMPLETENESS_LIMIT;
        public bool CLIP_ENABLE;
        /// <summary>
        /// Both clip sizes are parsed as unsigned integers before either is stored, so one bad
        /// value leaves both at 0 and clipping off; a width or height of 0 also keeps
        /// AcquisitionCallback from sending a clipping size.
        /// </summary>
        public string CLIP_SIZE_X;
        public string CLIP_SIZE_Y;
        /// <summary>
        /// Read whenever NO_ROLL_PREVIEW is false and parsed as an unsigned integer; 0 or
        /// unparsable text means no timeout is sent, and a non-zero value is sent at the started
        /// event only for roll objects.
        /// </summary>
        public string AUTOMATIC_ROLL_PREVIEW_TIMEOUT;
        /// <summary>
        /// Read only when the settings object reports a roll object; a byte above the SDK maximum
        /// is lowered to that maximum unless it equals the unlimited marker, and 0 or unparsable
        /// text means no depth is sent when the scanner starts.
        /// </summary>
        public string ARTEFACT_CLEANING_DEPTH;

        /// <summary>
        /// Static, so every instance shares these snapshots; they stay null until
        /// BioSCAN10_GetAcquisitionData first runs and change only when it is called again.
        /// </summary>
        private static string prImageResolution;
        private static string prStopType;
        private static string prImageSizeX;
        private static string prImageSizeY;
        private static string prCurrentFrameRate;
        private static string prNominalFrameRate;
        private static string prAutoCapturePhase;
        private static string prContrast;
        private static string prFingerprintSize;
        private static string prHLPCompleteness;
        private static string prArtefactsSize;
        private static string prAcquiredFrameNumber;
        private static string prLostFrameNumber;

        /// <summary>
        /// Copied from the shared AcquisitionEnded flag on each BioSCAN10_GetAcquisitionData call,
        /// so ACQUISITION_END lags the live flag until the next call.
        /// </summary>
        private static bool prAcquisitionEnd = false;
        /// <summary>
        /// Like the other read-only properties below, returns the text last produced by
        /// BioSCAN10_GetAcquisitionData; here that is "LOW PREVIEW RES", "FULL PREVIEW RES" or
        /// "NA".
        /// </summary>
        public string IMAGE_RESOLUTION
        {
            get { return prImageResolution; }
        }

        /// <summary>
        /// Empty while the acquisition runs; "MANUAL STOP" or "AUTO STOP" once it has ended,
        /// decided from the motion-stop bit of the last event info.
        /// </summary>
        public string STOP_TYPE
        {
            get { return prStopType; }
        }

        public string IMAGE_SIZE_X
        {
            get { return prImageSizeX; }
        }

        public string IMAGE_SIZE_Y
        {
            get { return prImageSizeY; }
        }

        /// <summary>
        /// Formatted with two decimals, so a rate of 7.5 reads "7.50".
        /// </summary>
        public string CURRENT_FRAME_RATE
        {
            get { return prCurrentFrameRate; }
        }

        public string NOMINAL_FRAME_RATE
        {
            get { return prNominalFrameRate; }
        }

        /// <summary>
        /// Text made from the stored auto-capture phase, which may be -1 when AcquisitionCallback
        /// has just switched auto-capture blocking on.
        /// </summary>
        public string AUTO_CAPTURE_PHASE
        {
            get { return prAutoCapturePhase; }
        }

        public string CONTRAST
        {
            get { return prContrast; }
        }

        public string FINGERPRINT_SIZE
        {
            get { return prFingerprintSize; }
        }

        public string HLP_COMPLETENESS
        {
            get { return prHLPCompleteness; }
        }

        public string ARTEFACTS_SIZE
        {
            get { return prArtefactsSize; }
        }

        /// <summary>
        /// Filled from frame statistics gathered only at the acquisition end event and never
        /// cleared at a start, so during a new scan it still shows the previous acquisition's
        /// count.
        /// </summary>
        public string ACQUIRED_FRAME_NUMBER
        {
            get { return prAcquiredFrameNumber; }
        }

        public string LOST_FRAME_NUMBER
        {
            get { return prLostFrameNumber; }
        }

        public bool ACQUISITION_END
        {
            get { return prAcquisitionEnd; }
        }

        /// <summary>
        /// Uses the shared preview buffer as its pixel memory, so frames copied there by
        /// AcquisitionCallback appear in this bitmap without rebuilding it; WAIT_SCANNER rebuilds
        /// it with full-resolution sizes when full-resolution preview is on.
        /// </summary>
        private Bitmap PreviewImage = null;
        /// <summary>
        /// Wraps the shared full-resolution buffer the same way and is shown once a frame carries
        /// the final-resolution bit in its event info.
        /// </summary>
        private Bitmap FullResImage = null;
        /// <summary>
        /// Raised when an acquisition ends in WAIT_ACQUISITION_END_STATUS and cleared at each
        /// start; while raised, the Paint handler draws the artefact border markers from
        /// MarkerFrame.
        /// </summary>
        private bool DrawRollInfo = false;
        /// <summary>
        /// Taken in BioSCAN10_StartAcquisition; the first tick more than 1000 ms after it presses
        /// the start button on the caller's behalf.
        /// </summary>
        private DateTime DelayBeforeStartTimer;
        /// <summary>
        /// True from BioSCAN10_StartAcquisition until that delayed automatic press; while true,
        /// WAIT_START neither starts a scan on the button flag nor marks the acquisition as ended.
        /// </summary>
        private bool FirstStart;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and the state machine can set the
        /// picture box image directly; no interval is set in this class, so it ticks at the default
        /// 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer AcquisitionTimer = new System.Windows.Forms.Timer();
        private Graphics pictureGraphics;
        /// <summary>
        /// Found from the handle passed to BioSCAN10_StartAcquisition; frames are assigned to its
        /// Image, and its Paint event draws the clipping and artefact overlays.
        /// </summary>
        private PictureBox PrivatePicturebox;
        private long ImageWidth;
        private long ImageHeight;

        /// <summary>
        /// The Tick handler is attached once here; the timer itself does not run until
        /// BioSCAN10_StartAcquisition starts it.
        /// </summary>
        public BioSCAN10_AcquisitionRoutines()
        {
            AcquisitionTimer.Tick += new EventHandler(AcquisitionTimer_Tick);
        }

        /// <summary>
        /// Shows the last frame in the picture box behind PictureBoxHandle, cutting it to the
        /// clipping region the scanner reported when there is one. The cut is written into the
        /// shared buffer itself, not a copy, and the frame size and region globals are changed to
        /// match.
        /// </summary>
        public void BioSCAN10_GetLastAcquisitionImage(long PictureBoxHandle)
        {
            try
            {
                Bitmap bmp = null;
                // The final-resolution bit of the last event picks the buffer: clear means the
                // preview buffer, set means the full-resolution one, the same choice
                // AcquisitionCallback made when copying the frame.
                IntPtr StreamBuffer = ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x0000) ? BioSCAN10_NET_Globals.AcquisitionPreviewBuffer : BioSCAN10_NET_Globals.AcquisitionFullResBuffer;
                int wImageWidth;
                int wImageHeight;
                // A region counts only when both corner coordinates are non-negative and both
                // sizes are non-zero; starting a scan resets all four to 0, so no region applies
                // until the callback reads one.
                if ( (BioSCAN10_NET_Globals.ClippingRegionPosX >= 0) && (BioSCAN10_NET_Globals.ClippingRegionPosY >= 0) &&
                     (BioSCAN10_NET_Globals.ClippingRegionSizeX != 0) && (BioSCAN10_NET_Globals.ClippingRegionSizeY != 0) )
                {
                    // The whole frame is taken out of unmanaged memory first, one byte per pixel;
                    // an 800 by 750 frame gives 600,000 bytes.
                    byte[] OriginalImageBuffer = new byte[BioSCAN10_NET_Globals.LastFrameSizeX * BioSCAN10_NET_Globals.LastFrameSizeY];
                    System.Runtime.InteropServices.Marshal.Copy(StreamBuffer, OriginalImageBuffer, 0, OriginalImageBuffer.Length);
                    wImageWidth = (int)BioSCAN10_NET_Globals.ClippingRegionSizeX;
                    wImageHeight = (int)BioSCAN10_NET_Globals.ClippingRegionSizeY;
                    
                    // The region is cut from the managed copy and written back over the start of
                    // the same unmanaged buffer; bytes beyond ImageBuffer.Length keep the old
                    // frame's pixels.
                    byte[] ImageBuffer = BioSCAN10_NET_Util.CutImage(OriginalImageBuffer,
                                            BioSCAN10_NET_Globals.LastFrameSizeX, BioSCAN10_NET_Globals.LastFrameSizeY,
                                            BioSCAN10_NET_Globals.ClippingRegionPosX, BioSCAN10_NET_Globals.ClippingRegionPosY, wImageWidth, wImageHeight);
                    System.Runtime.InteropServices.Marshal.Copy(ImageBuffer, 0, StreamBuffer, ImageBuffer.Length);
                    // The buffer now holds the clipped frame: its sizes become the frame's and the region starts at its corner,
                    // so another call, the save and the 500 DPI copy read it as it is.
                    BioSCAN10_NET_Globals.LastFrameSizeX = wImageWidth;
                    BioSCAN10_NET_Globals.LastFrameSizeY = wImageHeight;
                    BioSCAN10_NET_Globals.ClippingRegionPosX = BioSCAN10_NET_Globals.ClippingRegionPosY = 0;
                }
                else
                {
                    // Without a region the frame is shown at the size AcquisitionCallback recorded
                    // for it.
                    wImageWidth = BioSCAN10_NET_Globals.LastFrameSizeX;
                    wImageHeight = BioSCAN10_NET_Globals.LastFrameSizeY;
                }
                
                // The helper builds the bitmap from the buffer at the chosen size; its palette is
                // then replaced with a grey ramp, entry i set to (i, i, i) at full opacity.
                bmp = BioSCAN10_NET_Util.BioSCAN10_NET_FrameToBitmap(StreamBuffer, wImageWidth, wImageHeight);
                ColorPalette tempPalette;
                // Bitmap.Palette returns a copy, so the edited palette takes effect only once it
                // is assigned back below.
                tempPalette = bmp.Palette;
                for (int i = 0; i < tempPalette.Entries.Length; i++)
                {
                    tempPalette.Entries[i] = Color.FromArgb(0xFF, i, i, i);
                }
                bmp.Palette = tempPalette;
                // The handle arrives as a long and is turned back into its PictureBox; any failure
                // here, including a handle that does not resolve to a PictureBox, surfaces from
                // the catch as an Exception whose message starts with the method name.
                IntPtr cPtr = (System.IntPtr)PictureBoxHandle;
                PictureBox pb = (PictureBox)System.Windows.Forms.PictureBox.FromHandle(cPtr); 
                pb.Image = bmp;   
            }
            catch (Exception e)
            {

                throw new Exception("BioSCAN10_GetLastAcquisitionImage:" + e.Message);
            }
        }

        /// <summary>
        /// Turns the public option fields into the acquisition settings kept in
        /// BioSCAN10_NET_Globals, honouring each option only where the settings object passed in
        /// allows it. Returns false after reporting through BioSCAN10_NET_ManageErrors when the
        /// equipment query fails or a parse throws something other than a null, format or overflow
        /// exception; other exceptions are rethrown with the method name.
        /// </summary>
        public bool BioSCAN10_SetAcquisitionOptions(string ObjectToScanName, BioSCAN10_ScanSettingsRoutines objScanSettingsRoutines)
        {
            // Everything starts from zero so that an option skipped below, for a missing
            // capability or an absent LCD, is off rather than left over from an earlier call.
            BioSCAN10_NET_Globals.InitGlobalAcqOptions();
            BioSCAN10_NET_Globals.ObjToScan = 0;
            BioSCAN10_NET_Globals.OptionMask = 0;
            BioSCAN10_NET_Globals.DisplayOptionMask = 0;
            BioSCAN10_NET_Globals.ContrastLimitToDisplay = 0;
            BioSCAN10_NET_Globals.CompletenessLimitToDisplay = 0;
            BioSCAN10_NET_Globals.ClipRegionW = 0;
            BioSCAN10_NET_Globals.ClipRegionH = 0;
            BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
            BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;

            BioSCAN10_NET_Globals.FrameRate = 0;

            try
            {
                // The object name becomes the ID that BioSCAN10_StartAcquisition and
                // AcquisitionCallback later turn into an object type.
                BioSCAN10_NET_Globals.ObjToScan = BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanIDFromName(ObjectToScanName);
                byte DeviceID;
                string DeviceName;

                BioSCAN10_NET_DeviceSettingRoutines.BioSCAN10_NET_GetCurrentDevice(out DeviceID, out DeviceName);

                // Only these three devices get a custom frame rate; for any other device FrameRate
                // is set to 0.
                if (DeviceID == BioSCAN10_NET_Defines.BIOSCAN10_NET_U10_DEVICE_ID ||
                    DeviceID == BioSCAN10_NET_Defines.BIOSCAN10_NET_X7D_DEVICE_ID ||
                    DeviceID == BioSCAN10_NET_Defines.BIOSCAN10_NET_U10H_DEVICE_ID)
                {
                    // When the settings object says the rate cannot be set, FrameRate keeps the 0
                    // from the reset above.
                    if (objScanSettingsRoutines.CAN_SET_FRAME_RATE)
                    {
                        try
                        {
                            // These defaults serve the X7D and U10H checks, which use Min but
                            // compare against their own upper limits; the U10 branch replaces
                            // both.
                            double Min = 2.5;
                            double Max = 16.0;

                            // Parsed in the current culture; null, empty or non-numeric text
                            // throws, and the catch below turns that into 0.
                            BioSCAN10_NET_Globals.FrameRate = double.Parse(FRAME_RATE);

                            // On the U10 the range depends on the object: non-roll objects and a
                            // flat single finger on the roll area take 5 to 15, a true roll takes
                            // 2.5 to 5.
                            if (DeviceID == BioSCAN10_NET_Defines.BIOSCAN10_NET_U10_DEVICE_ID)
                            {
                                uint ObjectType = BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan);
                                if (ObjectType != BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                                {
                                    Min = 5.0;
                                    Max = 15.0;
                                }
                                else
                                {
                                    // Both the capability flag and the caller's flag must be set;
                                    // either alone keeps the 2.5 to 5 roll range.
                                    if ((objScanSettingsRoutines.FLAT_SINGLE_FINGER_ON_ROLL_AREA == true) && (FLAT_SINGLE_FINGER_ON_ROLL_AREA == true))
                                    {
                                        Min = 5.0;
                                        Max = 15.0;
                                    }
                                    else
                                    {
                                        Min = 2.5;
                                        Max = 5.0;
                                    }
                                }
                                // Bounds are inclusive: on a U10 roll "5" is kept and "6" becomes
                                // 0, and 0 means BioSCAN10_StartAcquisition makes no SetFrameRate
                                // call.
                                if ((BioSCAN10_NET_Globals.FrameRate < Min) || (BioSCAN10_NET_Globals.FrameRate > Max))
                                {
                                    BioSCAN10_NET_Globals.FrameRate = 0;
                                }
                            }
                            else
                            {
                                // The X7D accepts 2.5 to 10, so "12.5" becomes 0.
                                if (DeviceID == BioSCAN10_NET_Defines.BIOSCAN10_NET_X7D_DEVICE_ID)
                                {
                                    if ((BioSCAN10_NET_Globals.FrameRate < Min) || (BioSCAN10_NET_Globals.FrameRate > 10.0))
                                    {
                                        BioSCAN10_NET_Globals.FrameRate = 0;
                                    }
                                }
                                else
                                {
                                    // The U10H accepts 2.5 to 16, so "2" becomes 0.
                                    if (DeviceID == BioSCAN10_NET_Defines.BIOSCAN10_NET_U10H_DEVICE_ID)
                                    {
                                        if ((BioSCAN10_NET_Globals.FrameRate < Min) || (BioSCAN10_NET_Globals.FrameRate > 16.0))
                                        {
                                            BioSCAN10_NET_Globals.FrameRate = 0;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception )
                        {
                            // A parse failure only turns the custom rate off; the rest of the
                            // options are still processed.
                            BioSCAN10_NET_Globals.FrameRate = 0;
                        }
                    }
                }
                else
                {
                    BioSCAN10_NET_Globals.FrameRate = 0;
                }

                BioSCAN10_NET_Globals.OptionMask = 0;

                // Each option bit is set only when the capability reported by the settings object
                // and the caller's flag are both true; AUTO_CAPTURE set against a settings object
                // without auto capture adds nothing.
                if ((objScanSettingsRoutines.AUTO_CAPTURE == true) && (AUTO_CAPTURE == true))
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_ENABLE_AUTO_CAPTURE;
                }
                

                if ((objScanSettingsRoutines.NO_ROLL_PREVIEW == true) && (NO_ROLL_PREVIEW == true))
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_DISABLE_PREVIEW_MODE;
                }
                
                if ((objScanSettingsRoutines.PEDAL_ROLL_PREVIEW_STOP == true) && (PEDAL_ROLL_PREVIEW_STOP_MODE == true))
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_ACTIVATE_PEDAL_MANUAL_STOP;
                }

                // Centre-finger auto stop has no capability check and is dropped whenever
                // NO_ROLL_PREVIEW is true, whatever CENTER_ROLL_PREVIEW_STOP_MODE says.
                if (NO_ROLL_PREVIEW == false && CENTER_ROLL_PREVIEW_STOP_MODE == true)
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_ACTIVATE_CENTER_FINGER_AUTO_STOP;
                }
                

                if ((objScanSettingsRoutines.FULL_RESOLUTION_IN_PREVIEW == true) && (FULL_RESOLUTION_IN_PREVIEW == true))
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_FULL_PREVIEW;
                }
                
                // High speed depends only on the caller's flag.
                if (HIGH_SPEED == true)
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_ENABLE_HIGH_SPEED;
                }
                
                if ((objScanSettingsRoutines.FLAT_SINGLE_FINGER_ON_ROLL_AREA == true) && (FLAT_SINGLE_FINGER_ON_ROLL_AREA == true))
                {
                    BioSCAN10_NET_Globals.OptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_SINGLE_FINGER_ON_ROLL_AREA;
                }

                BioSCAN10_NET_Globals.DisplayOptionMask = 0;

                uint ExternalDevices;
                // The equipment mask decides whether the LCD display options apply. On failure the
                // method returns false with ObjToScan, FrameRate and OptionMask left as set above;
                // the later failure paths zero every stored setting except FrameRate.
                int ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExternalDevices);
                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                {
                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrorCode, "BioSCAN10_SetAcquisitionOptions:BioSCAN10_NET_GetOptionalExternalEquipment");
                    return false;
                }
                    
                // Display options are read only with an LCD attached, so without one
                // DisplayOptionMask and both display limits stay 0.
                if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                {
                    // The state machine later reads this bit to choose between the stop screen
                    // with an OK button and the logo screen with a Start button when an
                    // acquisition ends.
                    if ((objScanSettingsRoutines.CUSTOMIZE_EXTERNAL_EQUIPMENT == true) && (STOP_SCREEN_AFTER_ACQUISITION == true))
                    {
                        BioSCAN10_NET_Globals.DisplayOptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED;
                    }
                        
                    if ((objScanSettingsRoutines.SHOW_CUSTOMIZED_CONTRAST == true) && (SHOW_CUSTOMIZED_CONTRAST == true))
                    {
                        try
                        {
                            // byte.Parse limits the value to 0 to 255; "300" and "-1" both throw
                            // an overflow exception.
                            byte Contrast = byte.Parse(CONTRAST_LIMIT);
                            BioSCAN10_NET_Globals.ContrastLimitToDisplay = Contrast;
                        }
                        catch (Exception e)
                        {
                            // The exception is matched by its exact type name, so null,
                            // non-numeric and out-of-range text fall back to the default limit,
                            // while any other exception type, including a type derived from one of
                            // these, is treated as a failure.
                            if ( (e.GetType().ToString() == new ArgumentNullException().GetType().ToString()) ||
                                 (e.GetType().ToString() == new FormatException().GetType().ToString()) ||
                                 (e.GetType().ToString() == new OverflowException().GetType().ToString())
                               )
                            {
                                BioSCAN10_NET_Globals.ContrastLimitToDisplay = BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_CONTRAST_LIMIT;
                            }
                            else
                            {
                                // Any other exception is reported through the shared exception
                                // string, and every stored setting except FrameRate is cleared
                                // before returning false; the same block follows each parse below.
                                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = e.Message;
                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION,
                                                               "BioSCAN10_SetAcquisitionOptions");
                                BioSCAN10_NET_Globals.ObjToScan = 0;
                                BioSCAN10_NET_Globals.OptionMask = 0;
                                BioSCAN10_NET_Globals.DisplayOptionMask = 0;
                                BioSCAN10_NET_Globals.ContrastLimitToDisplay = 0;
                                BioSCAN10_NET_Globals.CompletenessLimitToDisplay = 0;
                                BioSCAN10_NET_Globals.ClipRegionW = 0;
                                BioSCAN10_NET_Globals.ClipRegionH = 0;
                                BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                                BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;
                                return false;
                            }
                        }
                        // The display bit is set even when the default limit was used, so a bad
                        // CONTRAST_LIMIT still shows contrast, against the default threshold.
                        BioSCAN10_NET_Globals.DisplayOptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_CONTRAST;
                    }
                        
                    if ((objScanSettingsRoutines.SHOW_CUSTOMIZED_COMPLETENESS == true) && (SHOW_CUSTOMIZED_COMPLETENESS == true))
                    {
                        try
                        {
                            // Handled like the contrast limit: a bad value falls back to the
                            // default completeness limit and the display bit is still set.
                            byte Completeness = byte.Parse(COMPLETENESS_LIMIT);
                            BioSCAN10_NET_Globals.CompletenessLimitToDisplay = Completeness;
                        }
                        catch (Exception e)
                        {
                            if ((e.GetType().ToString() == new ArgumentNullException().GetType().ToString()) ||
                                 (e.GetType().ToString() == new FormatException().GetType().ToString()) ||
                                 (e.GetType().ToString() == new OverflowException().GetType().ToString())
                               )
                            {
                                BioSCAN10_NET_Globals.CompletenessLimitToDisplay = BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_COMPLETENESS_LIMIT;
                            }
                            else
                            {
                                BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = e.Message;
                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION,
                                                               "BioSCAN10_SetAcquisitionOptions");
                                BioSCAN10_NET_Globals.ObjToScan = 0;
                                BioSCAN10_NET_Globals.OptionMask = 0;
                                BioSCAN10_NET_Globals.DisplayOptionMask = 0;
                                BioSCAN10_NET_Globals.ContrastLimitToDisplay = 0;
                                BioSCAN10_NET_Globals.CompletenessLimitToDisplay = 0;
                                BioSCAN10_NET_Globals.ClipRegionW = 0;
                                BioSCAN10_NET_Globals.ClipRegionH = 0;
                                BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                                BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;
                                return false;
                            }
                        }
                        BioSCAN10_NET_Globals.DisplayOptionMask |= BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_COMPLETENESS;
                    }
                    
                }

                BioSCAN10_NET_Globals.ClipRegionW = 0;
                BioSCAN10_NET_Globals.ClipRegionH = 0;

                // Clipping needs both the settings object's capability and CLIP_ENABLE; otherwise
                // the zeros above stand.
                if ((objScanSettingsRoutines.CLIP_ENABLE == true) && (CLIP_ENABLE == true))
                {
                    try
                    {
                        // Both sizes are parsed before either is stored, so "400" with "abc"
                        // leaves the region at 0 by 0; no upper bound is applied here.
                        uint ClipSizeX = UInt32.Parse(CLIP_SIZE_X);
                        uint ClipSizeY = UInt32.Parse(CLIP_SIZE_Y);

                        BioSCAN10_NET_Globals.ClipRegionW = ClipSizeX;
                        BioSCAN10_NET_Globals.ClipRegionH = ClipSizeY;
                    }
                    catch (Exception e)
                    {
                        if ((e.GetType().ToString() == new ArgumentNullException().GetType().ToString()) ||
                             (e.GetType().ToString() == new FormatException().GetType().ToString()) ||
                             (e.GetType().ToString() == new OverflowException().GetType().ToString())
                           )
                        {
                            // A parse failure turns clipping off rather than failing the call.
                            BioSCAN10_NET_Globals.ClipRegionW = 0;
                            BioSCAN10_NET_Globals.ClipRegionH = 0;

                        }
                        else
                        {
                            BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = e.Message;
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION,
                                                           "BioSCAN10_SetAcquisitionOptions");
                            BioSCAN10_NET_Globals.ObjToScan = 0;
                            BioSCAN10_NET_Globals.OptionMask = 0;
                            BioSCAN10_NET_Globals.DisplayOptionMask = 0;
                            BioSCAN10_NET_Globals.ContrastLimitToDisplay = 0;
                            BioSCAN10_NET_Globals.CompletenessLimitToDisplay = 0;
                            BioSCAN10_NET_Globals.ClipRegionW = 0;
                            BioSCAN10_NET_Globals.ClipRegionH = 0;
                            BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                            BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;
                            return false;
                        }
                    }
                }

                BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                

                // The roll preview timeout is parsed whenever previews are on, whatever object is
                // scanned; AcquisitionCallback sends it only for roll objects and only when it is
                // non-zero.
                if (!(NO_ROLL_PREVIEW == true))
                {
                    try
                    {
                        uint RollPreviewTimeout = UInt32.Parse(AUTOMATIC_ROLL_PREVIEW_TIMEOUT);
                        BioSCAN10_NET_Globals.RollPreviewTimeout = RollPreviewTimeout;
                    }
                    catch (Exception e)
                    {
                        if ((e.GetType().ToString() == new ArgumentNullException().GetType().ToString()) ||
                             (e.GetType().ToString() == new FormatException().GetType().ToString()) ||
                             (e.GetType().ToString() == new OverflowException().GetType().ToString())
                           )
                        {
                            BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                        }
                        else
                        {
                            BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = e.Message;
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION,
                                                           "BioSCAN10_SetAcquisitionOptions");
                            BioSCAN10_NET_Globals.ObjToScan = 0;
                            BioSCAN10_NET_Globals.OptionMask = 0;
                            BioSCAN10_NET_Globals.DisplayOptionMask = 0;
                            BioSCAN10_NET_Globals.ContrastLimitToDisplay = 0;
                            BioSCAN10_NET_Globals.CompletenessLimitToDisplay = 0;
                            BioSCAN10_NET_Globals.ClipRegionW = 0;
                            BioSCAN10_NET_Globals.ClipRegionH = 0;
                            BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                            BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;
                            return false;
                        }
                    }
                }

                BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;

                // The artefact cleaning depth is read only when the settings object reports a roll
                // object.
                if (objScanSettingsRoutines.ROLL_OBJECT == true)
                {
                    try
                    {
                        byte ArtefactCleaningDepth = byte.Parse(ARTEFACT_CLEANING_DEPTH);
                        // Depths above the maximum are lowered to it, except the unlimited marker,
                        // which passes through; 0 is stored as is and makes the callback skip
                        // sending a depth.
                        if ((ArtefactCleaningDepth > BioSCAN10_NET_CleaningDepth.BioSCAN10_NET_ARTEFACT_CLEANING_DEPTH_MAX) && (ArtefactCleaningDepth != BioSCAN10_NET_CleaningDepth.BioSCAN10_NET_ARTEFACT_CLEANING_DEPTH_UNLIMITED))
                        {
                            ArtefactCleaningDepth = BioSCAN10_NET_CleaningDepth.BioSCAN10_NET_ARTEFACT_CLEANING_DEPTH_MAX;
                        }
                        BioSCAN10_NET_Globals.ArtefactCleaningDepth = ArtefactCleaningDepth;
                    }

                    catch (Exception e)
                    {
                        if ((e.GetType().ToString() == new ArgumentNullException().GetType().ToString()) ||
                             (e.GetType().ToString() == new FormatException().GetType().ToString()) ||
                             (e.GetType().ToString() == new OverflowException().GetType().ToString())
                           )
                        {
                            BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;
                        }
                        else
                        {
                            BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = e.Message;
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION,
                                                           "BioSCAN10_SetAcquisitionOptions");
                            BioSCAN10_NET_Globals.ObjToScan = 0;
                            BioSCAN10_NET_Globals.OptionMask = 0;
                            BioSCAN10_NET_Globals.DisplayOptionMask = 0;
                            BioSCAN10_NET_Globals.ContrastLimitToDisplay = 0;
                            BioSCAN10_NET_Globals.CompletenessLimitToDisplay = 0;
                            BioSCAN10_NET_Globals.ClipRegionW = 0;
                            BioSCAN10_NET_Globals.ClipRegionH = 0;
                            BioSCAN10_NET_Globals.RollPreviewTimeout = 0;
                            BioSCAN10_NET_Globals.ArtefactCleaningDepth = 0;
                            return false;
                        }
                    }
                }
                // Reaching here means every field either parsed or fell back to its default.
                return true;
            }
            catch (Exception e)
            {

                // Exceptions not handled above, for example from the device or object lookups, are
                // rethrown with the method name instead of returning false.
                throw new Exception("BioSCAN10_SetAcquisitionOptions: " + e.Message);
            }
        }

        /// <summary>
        /// Prepares a new acquisition for the picture box behind PictureBoxHandle and starts the
        /// timer that drives it; the scanner itself is started later by the state machine.
        /// BioSCAN10_SetAcquisitionOptions should run first, since the object, option mask and
        /// frame rate read here come from it. Image size errors other than the incompatible-format
        /// code are shown and end the method before the timer starts.
        /// </summary>
        public void BioSCAN10_StartAcquisition(long PictureBoxHandle)
        {
            try
            {
                IntPtr cPtr = (System.IntPtr)PictureBoxHandle;
                // Removing the handler from the previous picture box first keeps repeated starts
                // from stacking Paint handlers; delegates with the same target and method compare
                // equal, so the new delegate removes the old one.
                if (PrivatePicturebox != null) PrivatePicturebox.Paint -= new PaintEventHandler(PrivatePicturebox_Paint);
                PrivatePicturebox = (PictureBox)System.Windows.Forms.PictureBox.FromHandle(cPtr); 
	
                PrivatePicturebox.Paint += new PaintEventHandler(PrivatePicturebox_Paint);
                	
                // ObjName is used only in the incompatible-area messages below.
                string ObjName = BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanNameFromID(BioSCAN10_NET_Globals.ObjToScan);
                uint ObjectType = BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan);
                // An unrecognised object is only announced; setup continues with it.
                if (ObjectType == BioSCAN10_NET_Defines.BIOSCAN10_NET_UNKNOWN_OBJECT)
                {
                    MessageBox.Show("Object to scan not recognized", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // isflat selects the capture area for the size queries: a roll object uses the
                // roll area, a segment object uses it too when the flat-single-finger-on-roll-area
                // bit is set, and every other object uses the flat area.
                bool isflat;
                if (ObjectType == BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                {
                    isflat = false;
                }
                else if (ObjectType == BioSCAN10_NET_Defines.BIOSCAN10_NET_SEGMENT_OBJECT)
                {
                    if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_SINGLE_FINGER_ON_ROLL_AREA) != 0)
                    {
                        
                        isflat = false;
                    }
                    else
                    {
                        isflat = true;
                    }
                }
                else
                {
                    isflat = true;
                }


                int ErrorCode;

                // With full-resolution preview the third argument is false, the same value the
                // final image size query passes below, so preview frames then have the final
                // image's size; otherwise true is passed.
                if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_FULL_PREVIEW) != 0)
                {
                    ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(ObjectType, isflat, false,
                                                                    out BioSCAN10_NET_Globals.PreviewImSX, out BioSCAN10_NET_Globals.PreviewImSY);
                }
                else
                {
                    ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(ObjectType, isflat, true,
                                                                    out BioSCAN10_NET_Globals.PreviewImSX, out BioSCAN10_NET_Globals.PreviewImSY);
                }
                // The incompatible-format code is let through: the user is told which area cannot
                // take the object, but setup continues with the sizes returned.
                if ((ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR) &&
                    (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_IMAGE_FORMAT_NOT_COMPATIBLE) )
                {

                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrorCode, "BioSCAN10_StartAcquisition:BioSCAN10_NET_GetImageSize");
                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING , "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ErrorCode == BioSCAN10_NET_Defines.BIOSCAN10_NET_IMAGE_FORMAT_NOT_COMPATIBLE)
                {
                    string AreaType = (isflat == true) ? "FLAT AREA" : "ROLL AREA";
                    MessageBox.Show("The " + ObjName + " object cannot be scanned on the " + AreaType, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                // The bitmap uses the shared preview buffer as its pixel memory with a stride
                // equal to the width, one byte per pixel, so the buffer must hold at least
                // PreviewImSX times PreviewImSY bytes.
                PreviewImage = new Bitmap((int)BioSCAN10_NET_Globals.PreviewImSX,(int)BioSCAN10_NET_Globals.PreviewImSY,
											(int)BioSCAN10_NET_Globals.PreviewImSX,PixelFormat.Format8bppIndexed,
											BioSCAN10_NET_Globals.AcquisitionPreviewBuffer);
	
                if(PreviewImage == null)
                {
                    MessageBox.Show("BioSCAN10_StartAcquisition: Memory allocation failed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Bitmap.Palette hands back a copy, so the grey ramp is written into it and then
                // assigned back; index i maps to (i, i, i).
                ColorPalette tempPalette;
                tempPalette = PreviewImage.Palette;
                for (int i=0; i<tempPalette.Entries.Length; i++)
                {
                    tempPalette.Entries[i] = Color.FromArgb(255,i, i, i);
                }
                PreviewImage.Palette = tempPalette;

                // The full-resolution size is queried with false whatever the preview mode.
                ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetImageSize(ObjectType, isflat, false,
                                                                out BioSCAN10_NET_Globals.FullResImSX, out BioSCAN10_NET_Globals.FullResImSY);
                if ((ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR) &&
                    (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_IMAGE_FORMAT_NOT_COMPATIBLE))
                {

                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrorCode, "BioSCAN10_StartAcquisition:BioSCAN10_NET_GetImageSize");
                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING , "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (ErrorCode == BioSCAN10_NET_Defines.BIOSCAN10_NET_IMAGE_FORMAT_NOT_COMPATIBLE)
                {
                    string AreaType = (isflat == true) ? "FLAT AREA" : "ROLL AREA";
                    MessageBox.Show("The " + ObjName + " object cannot be scanned on the " + AreaType, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Same wrapping for the full-resolution buffer, which AcquisitionCallback fills
                // when a frame carries the final-resolution bit.
                FullResImage = new Bitmap((int)BioSCAN10_NET_Globals.FullResImSX, (int)BioSCAN10_NET_Globals.FullResImSY,
											(int)BioSCAN10_NET_Globals.FullResImSX, PixelFormat.Format8bppIndexed,
											BioSCAN10_NET_Globals.AcquisitionFullResBuffer);
                if (FullResImage == null)
                {
                    MessageBox.Show("BioSCAN10_StartAcquisition:Memory allocation failed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
	
                tempPalette = FullResImage.Palette;
                for (int i=0; i<tempPalette.Entries.Length; i++)
                {
                    tempPalette.Entries[i] = Color.FromArgb(255, i, i, i);
                }
                FullResImage.Palette = tempPalette;
			
                // The state machine begins in WAIT_START; the scanner is started from there on a
                // later tick.
                BioSCAN10_NET_Globals.AcquisitionStatus		  = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;
                BioSCAN10_NET_Globals.PreviousAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;  

                BioSCAN10_NET_Globals.LastErrorCode					= BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR;
                // Values left by an earlier scan are cleared so the paint handler, the LCD and
                // BioSCAN10_GetAcquisitionData show nothing stale before the first frame;
                // WAIT_START clears the same set again before each scan.
                BioSCAN10_NET_Globals.LastFrameSizeX					= 0;
                BioSCAN10_NET_Globals.LastFrameSizeY					= 0;
                BioSCAN10_NET_Globals.LastFrameCurrentFrameRate		= 0;
                BioSCAN10_NET_Globals.LastFrameNominalFrameRate		= 0;
                BioSCAN10_NET_Globals.AutoCapturePhase				= 0;
                BioSCAN10_NET_Globals.ClippingRegionPosX				= 0; 
                BioSCAN10_NET_Globals.ClippingRegionPosY				= 0; 
                BioSCAN10_NET_Globals.ClippingRegionSizeX			    = 0;
                BioSCAN10_NET_Globals.ClippingRegionSizeY			    = 0;
                BioSCAN10_NET_Globals.RolledArtefactSize				= 0;
                BioSCAN10_NET_Globals.MarkerFrame					= null;												
                BioSCAN10_NET_Globals.NotWipedArtefactFrame			= null;
                BioSCAN10_NET_Globals.FlatFingerprintSize			= 0;
                BioSCAN10_NET_Globals.ImageContrast					= 0;
                BioSCAN10_NET_Globals.ImageSize						= 0;
                BioSCAN10_NET_Globals.HalfLowerPalmCompleteness		= 0;

                // A pending skip from an earlier scan would otherwise swallow the first event of
                // this one.
                BioSCAN10_NET_Globals.SkipRequested = false;

                DrawRollInfo = false;

                // Starts the 1000 ms delay after which the timer presses the start button once.
                DelayBeforeStartTimer = DateTime.Now;
                FirstStart = true;

                // ScannerStarted is raised by the callback's started event and AcquisitionEnded by
                // its end event; both begin false.
                BioSCAN10_NET_Globals.ScannerStarted = false;
                BioSCAN10_NET_Globals.AcquisitionEnded	= false;

                // BusyFrame false lets the callback copy the first frame into the buffers.
                BioSCAN10_NET_Globals.BusyFrame	= false;
                BioSCAN10_NET_Globals.PreviewEnded = false;


                // A rate of 0, as left by BioSCAN10_SetAcquisitionOptions for other devices or
                // invalid input, means no SetFrameRate call is made.
                if (BioSCAN10_NET_Globals.FrameRate > 0)
                {
                    // The first argument is false for roll objects and for non-roll objects
                    // scanned with the flat-single-finger-on-roll-area bit, and true otherwise.
                    if (ObjectType == BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                    {
                        ErrorCode = BioSCAN10_NET_ScanSettingsRoutines.BioSCAN10_NET_SetFrameRate(false, BioSCAN10_NET_Globals.FrameRate);
                    }
                    else
                    {
                        if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_SINGLE_FINGER_ON_ROLL_AREA) != 0)
                        {
                            ErrorCode = BioSCAN10_NET_ScanSettingsRoutines.BioSCAN10_NET_SetFrameRate(false, BioSCAN10_NET_Globals.FrameRate);
                        }
                        else
                        {
                            ErrorCode = BioSCAN10_NET_ScanSettingsRoutines.BioSCAN10_NET_SetFrameRate(true, BioSCAN10_NET_Globals.FrameRate);
                        }
                    }
                }

                // From here each tick runs the state machine until the timer is stopped.
                AcquisitionTimer.Start();
            }
            catch (Exception e)
            {
                throw new Exception("BioSCAN10_StartAcquisition: " + e.Message);
            }
        }
        

        /// <summary>
        /// Draws overlays on each repaint of the picture box: the clipping region as a blue
        /// rectangle and, after a roll acquisition has ended, the artefact border pixels. Frame
        /// coordinates are scaled by the ratio of box size to last frame size on each axis.
        /// </summary>
        private void PrivatePicturebox_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //compute proportion for image drawing
                float imageXDrawingProportion = (float)PrivatePicturebox.Width / (float)BioSCAN10_NET_Globals.LastFrameSizeX;
                // For a 400 by 375 box showing an 800 by 750 frame both ratios are 0.5, so a
                // clipping corner at (100, 60) is drawn at (50, 30).
                float imageYDrawingProportion = (float)PrivatePicturebox.Height / (float)BioSCAN10_NET_Globals.LastFrameSizeY;

                // Counts repaints; WAIT_START resets it before each scan.
                BioSCAN10_NET_Globals.PaintNumber++;

                // Same presence test for a region as in BioSCAN10_GetLastAcquisitionImage.
                if ((BioSCAN10_NET_Globals.ClippingRegionPosX >= 0) && (BioSCAN10_NET_Globals.ClippingRegionPosY >= 0) &&
                    (BioSCAN10_NET_Globals.ClippingRegionSizeX != 0) && (BioSCAN10_NET_Globals.ClippingRegionSizeY != 0))
                {
                    float posX = BioSCAN10_NET_Globals.ClippingRegionPosX * imageXDrawingProportion;
                    float posY = BioSCAN10_NET_Globals.ClippingRegionPosY * imageYDrawingProportion;
                    float width = BioSCAN10_NET_Globals.ClippingRegionSizeX * imageXDrawingProportion;
                    float height = BioSCAN10_NET_Globals.ClippingRegionSizeY * imageYDrawingProportion;
                    // The region's size is scaled like its corner, so a 400 by 500 region on that
                    // 0.5 scale becomes a 200 by 250 rectangle drawn with a 3-pixel blue pen.
                    Pen myPen = new Pen(Color.Blue, 3);
                    e.Graphics.DrawRectangle(myPen, posX, posY, width, height);
                    myPen.Dispose();
                }

                // Marker drawing needs both DrawRollInfo, raised when an acquisition ends in
                // WAIT_ACQUISITION_END_STATUS, and the MarkerFrame filled by the roll composite
                // info at the end event.
                if (DrawRollInfo == true)
                {
                    if (BioSCAN10_NET_Globals.MarkerFrame != null)
                    {
                        Pen myPen1 = new Pen(Color.Red, 1);
                        Pen myPen2 = new Pen(Color.Green, 1);

                        // Visits every pixel of the last frame, so an 800 by 750 frame means
                        // 600,000 marker tests per repaint; MarkerFrame must hold at least
                        // LastFrameSizeX times LastFrameSizeY entries.
                        for (int x = 0; x < BioSCAN10_NET_Globals.LastFrameSizeX; x++)
                        {
                            for (int y = 0; y < BioSCAN10_NET_Globals.LastFrameSizeY; y++)
                            {
                                // Row-major index: pixel (3, 2) in an 800-wide frame is entry 3 +
                                // 2 * 800 = 1603.
                                int pos = x + y * BioSCAN10_NET_Globals.LastFrameSizeX;
                                // Pixels with the marked-border bit get a small green square and
                                // those with the wiped-border bit a red one; a pixel with both
                                // gets both, red drawn last.
                                if ((BioSCAN10_NET_Globals.MarkerFrame[pos] & BioSCAN10_NET_ArtefactRegionMarkers.BioSCAN10_NET_ARTEFACT_REGION_MARKED_BORDER) != 0)
                                {
                                    float posX = x * imageXDrawingProportion;
                                    float posY = y * imageYDrawingProportion;
                                    e.Graphics.DrawRectangle(myPen2, posX, posY, 2, 2);
                                }
                                if ((BioSCAN10_NET_Globals.MarkerFrame[pos] & BioSCAN10_NET_ArtefactRegionMarkers.BioSCAN10_NET_ARTEFACT_REGION_WIPED_BORDER) != 0)
                                {
                                    float posX = x * imageXDrawingProportion;
                                    float posY = y * imageYDrawingProportion;
                                    e.Graphics.DrawRectangle(myPen1, posX, posY, 2, 2);
                                }

                            }
                        }
                        myPen1.Dispose();
                        myPen2.Dispose();
                    }
                }
            }
            catch (Exception e1)
            {
                // A failed repaint stops the acquisition before the exception is rethrown.
                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                throw new Exception("PrivatePicturebox_Paint: " + e1.Message);
            }
        }

        
        /// <summary>
        /// Each tick first handles the delayed automatic start, then advances the acquisition state
        /// machine once.
        /// </summary>
        private void AcquisitionTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is paused while the tick runs, since the state machine can open
                // message boxes whose message loop would otherwise let further ticks run inside
                // this one. If anything throws, the catch does not restart the timer, so polling
                // ends.
                AcquisitionTimer.Stop();

                // Only after more than 1000 ms since BioSCAN10_StartAcquisition does the first
                // tick press the start button, once: a tick at 900 ms does nothing here, one at
                // 1100 ms presses it and clears FirstStart.
                TimeSpan s = DateTime.Now.Subtract(DelayBeforeStartTimer);
                if (s.TotalMilliseconds > 1000)
                {
                    if (FirstStart == true)
                    {
                        BioSCAN10_ManualStartStopAcquisition();
                        FirstStart = false;
                    }
                }

                // Runs on every tick, including those during the delay, when WAIT_START finds
                // FirstStart still true and waits.
                AcquisitionStateManagement();
                AcquisitionTimer.Start();
            }
            catch (Exception e0)
            {
                throw new Exception("AcquisitionTimer_Tick:" + e0.Message );
            }
        }


        /// <summary>
        /// Event handler passed to the SDK when a scan starts; it records what each event reports
        /// in BioSCAN10_NET_Globals for the timer's state machine and drives the buzzer, LED and
        /// live LCD values. An SDK call that fails stops the acquisition, leaves its code in
        /// LastErrorCode and returns 0; the state machine reports that code on its next tick.
        /// </summary>
        private int AcquisitionCallback(uint OccurredEventCode, int GetFrameErrorCode, uint EventInfo,
                                        byte[] FramePtr, int FrameSizeX, int FrameSizeY, double CurrentFrameRate, double NominalFrameRate,
                                        uint GB_Diagnostic, IntPtr UserDefinedParameters)
        {
            try
            {
            
                // A skip request drops exactly one event and is then cleared.
                if (BioSCAN10_NET_Globals.SkipRequested == true)
                {
                    BioSCAN10_NET_Globals.SkipRequested = false;
                    return 0;
                }
    
                uint ExternalDevices;
                // The equipment mask is read on every event; it decides between the buzzer and the
                // fallback beep, whether the pedal is read, and which LED and LCD updates apply.
                int ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExternalDevices);
                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                {
                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                    BioSCAN10_NET_Globals.LastErrorCode	= ErrorCode;
                    return 0;
                }
            
                // A frame error is recorded and signalled with a beep but does not stop the
                // acquisition here; the state machine shows it and returns to WAIT_START.
                if (GetFrameErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                {

                    bool PedalStatus = false;
                    if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_PEDAL_EQUIPMENT) != 0)
                    {
                        BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_CheckPedalState(out PedalStatus);
                    }
                    
                    BioSCAN10_NET_Globals.LastErrorCode = GetFrameErrorCode;
                    if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_BUZZER_EQUIPMENT) != 0)
                    {
                        BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_Sound(BioSCAN10_NET_Defines.BIOSCAN10_NET_BM_BUZZER_VOLUME_MEDIUM,
                                                           BioSCAN10_NET_Defines.BIOSCAN10_NET_BEEP, 1);
                    }
                    else
                    {
                        BioSCAN10_NET_Globals.DSBeep(4000, 200);
                    }

                    // Returns 1 here, whereas the failures that stop the acquisition return 0.
                    return 1;
                }

                switch (OccurredEventCode)
                {
                // On the started event the scanner receives the per-scan settings: the clipping
                // size, and for roll objects the preview timeout and the artefact cleaning depth.
                // ScannerStarted is raised only if every one of these calls succeeds.
                case BioSCAN10_NET_Defines.BIOSCAN10_NET_STARTED_EVENT:

                    // A clipping size is sent only when the width is positive and the height
                    // non-zero, as left by BioSCAN10_SetAcquisitionOptions.
                    if ((BioSCAN10_NET_Globals.ClipRegionW > 0) && (BioSCAN10_NET_Globals.ClipRegionH != 0))
                    {
                        ErrorCode = BioSCAN10_NET_ScannerStartedRoutines.BioSCAN10_NET_SetClippingRegionSize(BioSCAN10_NET_Globals.ClipRegionW,
                                                                           BioSCAN10_NET_Globals.ClipRegionH);
                        if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                            BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                            return 0;
                        }
                    }
                    if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                              BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                    {
                        if (BioSCAN10_NET_Globals.RollPreviewTimeout != 0)
                        {
                            ErrorCode = BioSCAN10_NET_ScannerStartedRoutines.BioSCAN10_NET_ROLL_SetPreviewTimeout(BioSCAN10_NET_Globals.RollPreviewTimeout);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode	= ErrorCode;
                                return 0;
                            }
                        }
                        if (BioSCAN10_NET_Globals.ArtefactCleaningDepth > 0)
                        {
                            ErrorCode = BioSCAN10_NET_ScannerStartedRoutines.BioSCAN10_NET_ROLL_SetArtefactCleaningDepth(BioSCAN10_NET_Globals.ArtefactCleaningDepth);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode	= ErrorCode;
                                return 0;
                            }
                        }
                    }
                        
                    // WAIT_SCANNER waits for this flag before moving on to WAIT_FIRST_FRAME.
                    BioSCAN10_NET_Globals.ScannerStarted = true;
                    break;

                // For roll objects the expiry is signalled with the buzzer or the fallback beep;
                // PreviewEnded is set for every object type.
                case BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_PREVIEW_TIMEOUT_EXPIRED_EVENT: //roll preview timeOut

                    if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                              BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                    {
                        if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_BUZZER_EQUIPMENT) != 0)
                        {
                            BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_Sound(BioSCAN10_NET_Defines.BIOSCAN10_NET_BM_BUZZER_VOLUME_MEDIUM,
                                                               BioSCAN10_NET_Defines.BIOSCAN10_NET_BEEP, 1);
                        }
                        else
                        {
                            BioSCAN10_NET_Globals.DSBeep(4000, 200);
                        }
                    }
                    BioSCAN10_NET_Globals.PreviewEnded = true;
                    break;


                // New frames pass through a one-slot handshake: the callback copies a frame only
                // while BusyFrame is false and then sets it, and the timer clears it after showing
                // the frame. Frames arriving in between are dropped, though their event info is
                // still stored.
                case BioSCAN10_NET_Defines.BIOSCAN10_NET_NEW_FRAME_ACQUIRED_EVENT:
                    BioSCAN10_NET_Globals.LastEventInfo = EventInfo;
                    
                    if (BioSCAN10_NET_Globals.BusyFrame == false)
                    {
                        // The final-resolution bit picks the destination buffer; FrameSizeX times
                        // FrameSizeY bytes are copied, so a 1600 by 1500 frame needs 2,400,000
                        // bytes in the chosen buffer.
                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                        {
                            System.Runtime.InteropServices.Marshal.Copy(FramePtr, 0, BioSCAN10_NET_Globals.AcquisitionPreviewBuffer, FrameSizeX * FrameSizeY);
                        }
                        else
                        {
                            System.Runtime.InteropServices.Marshal.Copy(FramePtr, 0, BioSCAN10_NET_Globals.AcquisitionFullResBuffer, FrameSizeX * FrameSizeY);
                        }

                        // FrameNumber counts copied frames only, not dropped ones; WAIT_START
                        // resets it.
                        BioSCAN10_NET_Globals.BusyFrame = true;
                        BioSCAN10_NET_Globals.FrameNumber++;

    
                        // A diagnostic of 0, or one with either extraction-not-achieved bit,
                        // blinks the specific yellow quality LED; any other diagnostic blinks the
                        // low-quality LED. Nothing blinks without the yellow LED equipment.
                        if ((GB_Diagnostic == 0) || (GB_Diagnostic & BioSCAN10_NET_Defines.BIOSCAN10_NET_DIAG_INFOS_EXTRACTION_NOT_ACHIEVED_ERR) != 0 || (GB_Diagnostic & BioSCAN10_NET_Defines.BIOSCAN10_NET_DIAG_INFOS_EXTRACTION_NOT_ACHIEVED_WARN) != 0)
                        {
                            if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_YELLOW_LED_QUALITY_EQUIPMENT) != 0)
                            {
                                BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_VUI_LED_BlinkDuringAcquisition(BioSCAN10_NET_Defines.BIOSCAN10_NET_SPECIFIC_YELLOW_QUALITY_LED);
                            }
                        }
                        else
                        {
                            if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_YELLOW_LED_QUALITY_EQUIPMENT) != 0)
                            {
                                BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_VUI_LED_BlinkDuringAcquisition(BioSCAN10_NET_Defines.BIOSCAN10_NET_LOW_LED_QUALITY);
                            }
                        }
                            
                        // Roll and universal objects skip the per-frame auto-capture, clipping and
                        // flat quality queries.
                        if ((BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) !=
                             BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT) && 
                             (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) !=
                                                                                                 BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT))
                        {

                            // The auto-capture phase is read only when auto capture was enabled in
                            // the option mask.
                            if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_ENABLE_AUTO_CAPTURE) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetAutoCapturePhase(out BioSCAN10_NET_Globals.AutoCapturePhase);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                                uint DeviceFeatures;
                                ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetDeviceFeatures(out DeviceFeatures);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                                // On devices that support releasing the auto-capture block, a
                                // non-zero diagnostic turns blocking on and overwrites the phase
                                // just read with -1; a zero diagnostic turns it off and keeps the
                                // phase.
                                if ((DeviceFeatures & BioSCAN10_NET_Defines.BIOSCAN10_NET_AUTO_CAPTURE_BLOCKING_RELEASE) != 0)
                                {
                                    if (GB_Diagnostic != 0)
                                    {
                                        BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_SetAutoCaptureBlocking(true);
                                        BioSCAN10_NET_Globals.AutoCapturePhase = -1;
                                    }
                                    else
                                    {
                                        BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_SetAutoCaptureBlocking(false);
                                    }
                                }
                            }
                            // The clipping position is read for each copied non-roll,
                            // non-universal frame, even with no clipping size configured; the
                            // paint handler and BioSCAN10_GetLastAcquisitionImage use it only when
                            // both sizes are non-zero.
                            ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetClippingRegionPosition(out BioSCAN10_NET_Globals.ClippingRegionPosX,
                                                                                 out BioSCAN10_NET_Globals.ClippingRegionPosY, out BioSCAN10_NET_Globals.ClippingRegionSizeX,
                                                                                 out BioSCAN10_NET_Globals.ClippingRegionSizeY);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }
                            uint AvailableImageInfo;
                            // The quality values the device offers for this object type decide
                            // whether contrast and size are requested.
                            ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetAvailableImageInfo(BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan),
                                                                   out AvailableImageInfo);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }
                            if ((AvailableImageInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_FINGERPRINT_CONTRAST_MASK) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetFingerprintContrast(out BioSCAN10_NET_Globals.ImageContrast);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                                // The live contrast goes to the LCD acquisition screen only with
                                // an LCD attached and contrast display enabled by
                                // BioSCAN10_SetAcquisitionOptions.
                                if (((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_CONTRAST) != 0) &&
                                     ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0) )
                                {

                                    ErrorCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetContrastValueOnAcquisitionScreen(
                                                                          BioSCAN10_NET_Globals.ImageContrast);
                                    if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                        BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                        return 0;
                                    }
                                }
                            }
                            // Fingerprint size is stored for the stop screen and
                            // BioSCAN10_GetAcquisitionData but not shown live.
                            if ((AvailableImageInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_FINGERPRINT_SIZE_MASK) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetFingerprintSize(out BioSCAN10_NET_Globals.ImageSize);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                            }
                        }
                        
                        // Half lower palm objects also report completeness, shown live on the LCD
                        // under the same two conditions as contrast.
                        if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                             BioSCAN10_NET_Defines.BIOSCAN10_NET_HL_PALM_OBJECT)
                        {

                            uint AvailableImageInfo;

                            ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetAvailableImageInfo(BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan),
                                                                                  out AvailableImageInfo);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }

                            if ((AvailableImageInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_LOWER_HALF_PALM_COMPLETENESS_MASK) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetLowerHalfPalmCompleteness(out BioSCAN10_NET_Globals.HalfLowerPalmCompleteness);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                                if (((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_COMPLETENESS) != 0) &&
                                     ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0))
                                {

                                    ErrorCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnAcquisitionScreen(BioSCAN10_NET_Globals.HalfLowerPalmCompleteness);
                                    if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                        BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                        return 0;
                                    }
                                }
                            }
                        }

                        // Size, rate and diagnostic globals are updated only for copied frames and
                        // only after every query succeeded; an early return above leaves the frame
                        // copied and BusyFrame set with the previous frame's sizes.
                        BioSCAN10_NET_Globals.LastFrameSizeX				 = FrameSizeX;
                        BioSCAN10_NET_Globals.LastFrameSizeY				 = FrameSizeY;

                        BioSCAN10_NET_Globals.LastFrameCurrentFrameRate   = CurrentFrameRate;
                        BioSCAN10_NET_Globals.LastFrameNominalFrameRate   = NominalFrameRate;

                        BioSCAN10_NET_Globals.LastDiagnosticValue = GB_Diagnostic;
                    }
                    break;



                // The end event records the final frame and its quality data whatever the
                // BusyFrame state.
                case BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_END_EVENT:

                    BioSCAN10_NET_Globals.LastEventInfo = EventInfo;

                    // Set before any query, so the state machine sees the end even if a query
                    // below fails.
                    BioSCAN10_NET_Globals.AcquisitionEnded = true;
                        
                    if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_BUZZER_EQUIPMENT) != 0)
                    {
                        BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_Sound(BioSCAN10_NET_Defines.BIOSCAN10_NET_BM_BUZZER_VOLUME_MEDIUM,
                                                           BioSCAN10_NET_Defines.BIOSCAN10_NET_BEEP, 1);
                    }
                    else
                    {
                        BioSCAN10_NET_Globals.DSBeep(4000, 200);
                    }
                        
                    

                    bool PedalStatus = false;
                    if ((ExternalDevices & BioSCAN10_NET_Defines.BIOSCAN10_NET_PEDAL_EQUIPMENT) != 0)
                    {
                        BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_CheckPedalState(out PedalStatus);
                    }

                    // Acquired and lost frame counts are gathered only here, so they keep their
                    // values until the next acquisition ends.
                    BioSCAN10_NET_EndAcquisitionRoutines.BioSCAN10_NET_GetFrameStatistic(out BioSCAN10_NET_Globals.AcquiredFramesNumber,
                                                                                      out BioSCAN10_NET_Globals.LostFramesNumber);

                    uint ObjType = BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan);
                    // For an unknown object none of the steps below run: no frame is copied and
                    // BusyFrame is not raised.
                    if (ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_UNKNOWN_OBJECT)
                    {
                        // An end caused by timeout skips finalization.
                        if ((GB_Diagnostic & BioSCAN10_NET_Defines.BIOSCAN10_NET_STOP_BY_TIMEOUT) == 0x00000000)
                        {
                            // Finalization runs on the SDK frame before it is copied: for
                            // final-resolution frames of objects that are neither roll nor
                            // universal, and for roll objects only when pedal manual stop is
                            // enabled.
                            if (((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) != 0) &&
                                    (ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT) &&
                                        (ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT))
                            {
                                BioSCAN10_NET_EndAcquisitionRoutines.BioSCAN10_NET_ImageFinalization(FramePtr);
                            }
                            else if (ObjType == BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                            {
                                if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_ACTIVATE_PEDAL_MANUAL_STOP) != 0)
                                {
                                    BioSCAN10_NET_EndAcquisitionRoutines.BioSCAN10_NET_ImageFinalization(FramePtr);
                                }
                            }
                        }

                        // The final frame is copied even while BusyFrame is still set, overwriting
                        // a frame the timer has not shown yet.
                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                        {
                            System.Runtime.InteropServices.Marshal.Copy(FramePtr, 0, BioSCAN10_NET_Globals.AcquisitionPreviewBuffer, FrameSizeX * FrameSizeY);
                        }
                        else
                        {
                            System.Runtime.InteropServices.Marshal.Copy(FramePtr, 0, BioSCAN10_NET_Globals.AcquisitionFullResBuffer, FrameSizeX * FrameSizeY);
                        }


                        // BusyFrame hands the final frame to the state machine, which acts on
                        // AcquisitionEnded together with it.
                        BioSCAN10_NET_Globals.BusyFrame = true;

                        BioSCAN10_NET_Globals.LastFrameSizeX = FrameSizeX;
                        BioSCAN10_NET_Globals.LastFrameSizeY = FrameSizeY;
    
                        BioSCAN10_NET_Globals.LastFrameCurrentFrameRate = CurrentFrameRate;
                        BioSCAN10_NET_Globals.LastFrameNominalFrameRate = NominalFrameRate;  
            
                        BioSCAN10_NET_Globals.LastDiagnosticValue = GB_Diagnostic;
            
                        uint AvailableImageInfo;

                        // For final-resolution frames of non-roll, non-universal objects the
                        // auto-capture phase is read once more; the state machine compares it with
                        // the best-image stop phase.
                        if (((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) != 0) &&
                             (ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT) && 
                             (ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT))
                        {
                            if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_ENABLE_AUTO_CAPTURE) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetAutoCapturePhase(out BioSCAN10_NET_Globals.AutoCapturePhase);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                            }
                        }

                        // At the end, the clipping position is re-read only when a clipping size
                        // was configured, unlike the per-frame path.
                        if ((ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT) && 
                             (BioSCAN10_NET_Globals.ClipRegionW > 0) && (BioSCAN10_NET_Globals.ClipRegionH != 0))
                        {
                            ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetClippingRegionPosition(out BioSCAN10_NET_Globals.ClippingRegionPosX,
                                                                                 out BioSCAN10_NET_Globals.ClippingRegionPosY, out BioSCAN10_NET_Globals.ClippingRegionSizeX,
                                                                                 out BioSCAN10_NET_Globals.ClippingRegionSizeY);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }
                        }
                        

                        // Contrast and fingerprint size are refreshed for non-roll, non-universal
                        // objects without LCD updates; the stop screen shows them later from these
                        // globals.
                        if ((ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT) && (ObjType != BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT))
                        {
                            ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetAvailableImageInfo(BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan),
                                out AvailableImageInfo);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }
                            if ((AvailableImageInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_FINGERPRINT_CONTRAST_MASK) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetFingerprintContrast(out BioSCAN10_NET_Globals.ImageContrast);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                            }
                            if ((AvailableImageInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_FLAT_FINGERPRINT_SIZE_MASK) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetFingerprintSize(out BioSCAN10_NET_Globals.ImageSize);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                            }
                        }
                        // Half lower palm completeness is refreshed the same way for the stop
                        // screen.
                        if (ObjType == BioSCAN10_NET_Defines.BIOSCAN10_NET_HL_PALM_OBJECT)
                        {
                            ErrorCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetAvailableImageInfo(BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan),
                                                              out AvailableImageInfo);
                            if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }
                            if ((AvailableImageInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_LOWER_HALF_PALM_COMPLETENESS_MASK) != 0)
                            {
                                ErrorCode = BioSCAN10_NET_ValidFrameAcquiredRoutines.BioSCAN10_NET_GetLowerHalfPalmCompleteness(out BioSCAN10_NET_Globals.HalfLowerPalmCompleteness);
                                if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                    return 0;
                                }
                            }
                        }
                        // Roll objects get the artefact size, the marker and not-wiped frames, the
                        // image size, contrast and the flat fingerprint size in one call; the
                        // MarkerFrame stored here drives the paint handler's border drawing.
                        if (ObjType == BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                        {
                            ErrorCode = BioSCAN10_NET_EndAcquisitionRoutines.BioSCAN10_NET_ROLL_GetCompositeImageInfo(out BioSCAN10_NET_Globals.RolledArtefactSize,
                                                                                                                      out BioSCAN10_NET_Globals.MarkerFrame,
                                                                                                                      out BioSCAN10_NET_Globals.NotWipedArtefactFrame,
                                                                                                                      out BioSCAN10_NET_Globals.ImageSize,
                                                                                                                      out BioSCAN10_NET_Globals.ImageContrast,
                                                                                                                      out BioSCAN10_NET_Globals.FlatFingerprintSize);
                            // A not-available code for the roll info is accepted and does not stop
                            // the acquisition.
                            if ((ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR) &&
                                 (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_INFO_NOT_AVAILABLE))
                            {
                                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                BioSCAN10_NET_Globals.LastErrorCode = ErrorCode;
                                return 0;
                            }
                        }
                    }

                    break;
                // The manual stop event takes no action here and returns 1.
                case BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT:
                    break;
                }

                return 1;
            }
            catch (Exception e0)
            {
                // Any exception stops the acquisition before it is rethrown out of the callback.
                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                throw new Exception("AcquisitionCallback:" + e0.Message );                
            }
        }


        /// <summary>
        /// Polled once per timer tick, with AcquisitionStatus selecting the step. WAIT_START waits
        /// for a start request and starts the SDK with the callback, WAIT_SCANNER waits for the
        /// started event, and the frame states show each frame the callback hands over and pick the
        /// next state from its event info, the auto-capture phase and the end flag. Every state
        /// after WAIT_START that finds LastErrorCode set shows it, clears it and returns to
        /// WAIT_START.
        /// </summary>
        private void AcquisitionStateManagement()
        {
            try
            {
                switch (BioSCAN10_NET_Globals.AcquisitionStatus)
                {
	                case BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START:


                    // While idle after the first start with no press pending, each tick sets
                    // AcquisitionEnded, which BioSCAN10_GetAcquisitionData then reports as an
                    // ended acquisition; during the start delay, or with a press pending, nothing
                    // changes.
                    if ((FirstStart == true) || (BioSCAN10_NET_Globals.AcquisitionButtonPressed == true))
                    {
                    }
                    else
                    {
                        BioSCAN10_NET_Globals.AcquisitionEnded = true;
                    }
                    
                    uint ExternalEquipments;
                    int Error;
                    
                    // If the equipment mask cannot be read, the error is shown and the tick
                    // carries on as if no pedal or LCD were attached.
                    Error = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExternalEquipments);
                    if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                    {
                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error,
                                                       "AcquisitionStateManagement:BioSCAN10_NET_GetOptionalExternalEquipment");
                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING,
                                       "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);	
                        ExternalEquipments = 0;
                    }
                    
                    bool PedalStatus = false;
                    if ((ExternalEquipments & BioSCAN10_NET_Defines.BIOSCAN10_NET_PEDAL_EQUIPMENT) != 0)
                    {
                        BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_CheckPedalState(out PedalStatus);
                    }
                        
                    byte PressedButton = 0;
                    // With an LCD the touch screen is polled each tick; a failed read shows the
                    // error and ends the tick without starting.
                    if ((ExternalEquipments & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                    {
                        
                        Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_GetPressedButton(out PressedButton);
                        if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error,
                                                           "AcquisitionStateManagement:BioSCAN10_NET_VUI_LCD_GetPressedButton");
                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);	
                            return;
                        }
                        // The exit button ends the tick without starting a scan.
                        if (PressedButton == BioSCAN10_NET_Defines.BIOSCAN10_NET_BUTTON_EXIT)
                        {
                            return;
                        }
                    }

                    // A scan starts on the button flag once FirstStart has cleared, on a pressed
                    // pedal, or on the LCD start or repeat button. On the tick at 1100 ms the Tick
                    // handler clears FirstStart and sets the button flag just before this check,
                    // so the scan starts on that same tick.
                    if ( ( (FirstStart == false) && (BioSCAN10_NET_Globals.AcquisitionButtonPressed == true) ) ||
                        (PedalStatus == true) || (PressedButton == BioSCAN10_NET_PressedButtonIDs.BioSCAN10_NET_VILCD_TOUCHSCREEN_START_BUTTON) || (PressedButton == BioSCAN10_NET_PressedButtonIDs.BioSCAN10_NET_VILCD_TOUCHSCREEN_REPEAT_BUTTON) )
                    {
                        // Every value the callback fills is cleared so the new scan reports only
                        // its own data.
                        BioSCAN10_NET_Globals.FrameNumber = 0;
                        BioSCAN10_NET_Globals.PaintNumber = 0;
                        BioSCAN10_NET_Globals.LastErrorCode					= BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR;
                        BioSCAN10_NET_Globals.BusyFrame						= false;                            
                        BioSCAN10_NET_Globals.LastFrameSizeX					= 0;
                        BioSCAN10_NET_Globals.LastFrameSizeY					= 0;
                        BioSCAN10_NET_Globals.LastFrameCurrentFrameRate		= 0;
                        BioSCAN10_NET_Globals.LastFrameNominalFrameRate		= 0;
                        BioSCAN10_NET_Globals.ClippingRegionPosX				= 0;
                        BioSCAN10_NET_Globals.ClippingRegionPosY				= 0;
                        BioSCAN10_NET_Globals.ClippingRegionSizeX			  = 0;
                        BioSCAN10_NET_Globals.ClippingRegionSizeY			  = 0;
                        BioSCAN10_NET_Globals.AutoCapturePhase				= 0; 
                        BioSCAN10_NET_Globals.RolledArtefactSize				= 0;
                        BioSCAN10_NET_Globals.MarkerFrame					= null;							  
                        BioSCAN10_NET_Globals.NotWipedArtefactFrame			= null;	
                        BioSCAN10_NET_Globals.FlatFingerprintSize			= 0;
                        BioSCAN10_NET_Globals.ImageContrast					= 0;
                        BioSCAN10_NET_Globals.ImageSize						= 0;
                        BioSCAN10_NET_Globals.HalfLowerPalmCompleteness		= 0;

                        BioSCAN10_NET_Globals.ScannerStarted	= false;
                        BioSCAN10_NET_Globals.AcquisitionEnded	= false;
				
                        BioSCAN10_NET_Globals.SkipRequested = false;
                        BioSCAN10_NET_Globals.PreviewEnded = false;

                        DrawRollInfo = false;
                        // The SDK receives the object, the option and display masks and the
                        // display limits from BioSCAN10_SetAcquisitionOptions, with
                        // AcquisitionCallback wrapped in a new delegate.
                        int ErrorCode = BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StartAcquisition(BioSCAN10_NET_Globals.ObjToScan,
                                                            BioSCAN10_NET_Globals.OptionMask,
                                                            new BioSCAN10_NET_AcquisitionEventsManagerCallback(AcquisitionCallback),
                                                            IntPtr.Zero,
                                                            BioSCAN10_NET_Globals.DisplayOptionMask,
                                                            BioSCAN10_NET_Globals.ContrastLimitToDisplay, BioSCAN10_NET_Globals.CompletenessLimitToDisplay);
                        // On failure the state stays WAIT_START, so a later press retries.
                        if (ErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrorCode, "WAIT_START_STATUS");
                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_SCANNER;
                        }
                        // The press is consumed whether or not the start succeeded.
                        BioSCAN10_NET_Globals.AcquisitionButtonPressed = false;
                    }

                    break;

	                // Waits for the started event; an error or an end reported before it returns
	                // the machine to WAIT_START.
	                case BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_SCANNER:

                            
                        if ((BioSCAN10_NET_Globals.LastErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                || (BioSCAN10_NET_Globals.AcquisitionEnded == true))
                        {
                            // The stop-screen message is the preloaded stop notice unless an error
                            // was reported, in which case a mask of 0 selects the "ERROR IN
                            // ACQUISITION" text below.
                            byte AcquisitionMask = BioSCAN10_NET_Defines.BIOSCAN10_NET_INFO_STOP;
                            if (BioSCAN10_NET_Globals.LastErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_Globals.LastErrorCode, "WAIT_SCANNER_STATUS");
                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                AcquisitionMask = 0;
                            }
                                
                            // Clearing the error here keeps the next state from reporting it
                            // again.
                            BioSCAN10_NET_Globals.LastErrorCode = BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR;
                            BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;


                            // The LCD is updated only when the acquisition has ended; an error
                            // alone shows only the message box.
                            if (BioSCAN10_NET_Globals.AcquisitionEnded == true)
                            {
                                // The timeout warning needs both the motion-stop bit and the
                                // timeout bit in the last event info.
                                if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_MOTION_MASK) == 0x00000000)
                                {
                                }
                                else
                                {
                                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_TIMEOUT_MASK) != 0)
                                    {
                                        MessageBox.Show("ACQUISITION TIMEOUT HAS EXPIRED", "Information",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                // Error and ExternalEquipments were declared in the WAIT_START
                                // section; switch sections share one scope, and the out argument
                                // assigns ExternalEquipments before it is read here.
                                Error = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExternalEquipments);
                                if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_SCANNER_STATUS");
                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ExternalEquipments = 0;
                                }
                                if ((ExternalEquipments & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                                {
                                    // With the stop-screen option the LCD enables its OK button
                                    // and shows either the stop notice or the error text; without
                                    // it the logo screen with a Start button is shown.
                                    if ((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED) != 0)
                                    {
                                        Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen();
                                        if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                        {
                                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_SCANNER_STATUS");
                                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }

                                        if (AcquisitionMask != 0)
                                        {
                                            Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetPreloadedMessageOnStopScreen(AcquisitionMask, BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_DISPLAY_VALUE);
                                            if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_SCANNER_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCustomerMessageOnStopScreen("ERROR IN ACQUISITION", BioSCAN10_NET_Defines.BIOSCAN10_NET_ALIGNMENT_INTEGRITY_LEFT);
                                            if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_SCANNER_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);	
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen();
                                        if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                        {
                                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_SCANNER_STATUS");
                                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);	
                                        }
                                            
                                    }
                                }
                            }
                        }
                        else
                        {   

                            // Without error or end, the state waits here until the callback
                            // reports the scanner started.
                            if (BioSCAN10_NET_Globals.ScannerStarted == true) 
                            {
                                // With full-resolution preview, preview frames have the final
                                // image size, so the preview bitmap is rebuilt over the same
                                // preview buffer with the full-resolution sizes; the buffer must
                                // be large enough for them.
                                if ((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_FULL_PREVIEW) != 0)
                                {

                                    PreviewImage = new Bitmap((int)BioSCAN10_NET_Globals.FullResImSX, (int)BioSCAN10_NET_Globals.FullResImSY,
                                                (int)BioSCAN10_NET_Globals.FullResImSX, PixelFormat.Format8bppIndexed,
                                                BioSCAN10_NET_Globals.AcquisitionPreviewBuffer);

                                    if (PreviewImage == null)
                                    {
                                        MessageBox.Show("AcquisitionForm Constructor: Memory allocation failed", "FATAL ERROR");
                                    }
                                    ColorPalette tempPalette;
                                    tempPalette = PreviewImage.Palette;
                                    for (int h = 0; h < tempPalette.Entries.Length; h++)
                                    {
                                        tempPalette.Entries[h] = Color.FromArgb(255, h, h, h);
                                    }
                                    PreviewImage.Palette = tempPalette;
                                }

                                BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_FIRST_FRAME;

                            }

                        }
	                    break;

	            // Waits for the first frame or a stop request, handling errors and the end as
	            // WAIT_SCANNER does.
	            case BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_FIRST_FRAME:
                            
                        if ((BioSCAN10_NET_Globals.LastErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                || (BioSCAN10_NET_Globals.AcquisitionEnded == true))
                        {

                            byte AcquisitionMask = BioSCAN10_NET_Defines.BIOSCAN10_NET_INFO_STOP;
                            if (BioSCAN10_NET_Globals.LastErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                            {
                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_Globals.LastErrorCode, "WAIT_FIRST_FRAME_STATUS");
                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                AcquisitionMask = 0;
                            }


                            BioSCAN10_NET_Globals.LastErrorCode = BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR;
                            BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;

                            if (BioSCAN10_NET_Globals.AcquisitionEnded == true)
                            {
                                if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_MOTION_MASK) == 0x00000000)
                                {
                                }
                                else
                                {
                                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_TIMEOUT_MASK) != 0)
                                    {
                                        MessageBox.Show("ACQUISITION TIMEOUT HAS EXPIRED", "WARNING");
                                    }
                                }
                                Error = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExternalEquipments);
                                if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                {
                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_FIRST_FRAME_STATUS");
                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ExternalEquipments = 0;
                                }
                                if ((ExternalEquipments & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                                {
                                    if ((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED) != 0)
                                    {
                                        Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen();
                                        if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                        {
                                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_FIRST_FRAME_STATUS");
                                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }

                                        if (AcquisitionMask != 0)
                                        {
                                            Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetPreloadedMessageOnStopScreen(AcquisitionMask, BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_DISPLAY_VALUE);
                                            if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_FIRST_FRAME_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCustomerMessageOnStopScreen("ERROR IN ACQUISITION", BioSCAN10_NET_Defines.BIOSCAN10_NET_ALIGNMENT_INTEGRITY_LEFT);
                                            if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_FIRST_FRAME_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);	
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Error = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen();
                                        if (Error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                        {
                                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(Error, "WAIT_FIRST_FRAME_STATUS");
                                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);	
                                        }
                                        
                                    }
                                }
                            }
                        }
                        else
                        {

                            // A press while scanning means stop: for a roll object with pedal
                            // manual stop only the roll preview is stopped, and the whole
                            // acquisition if that fails; otherwise the acquisition is stopped. The
                            // state is left as it is; the end flag or an error moves it on later.
                            if (BioSCAN10_NET_Globals.AcquisitionButtonPressed == true)
                            {
                                if (((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_ACTIVATE_PEDAL_MANUAL_STOP) != 0) && 
                                    (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                          BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT))
                                {
			                        int error = BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_ROLL_StopPreview();
			                        if (error != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
			                        {
				                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
			                        }
		                        }
		                        else
		                        {
			                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
		                        }
                                BioSCAN10_NET_Globals.AcquisitionButtonPressed = false;
                            }
                            else if (BioSCAN10_NET_Globals.BusyFrame == true)
                            {

                                // A frame handed over by the callback is shown: the preview bitmap
                                // for a preview frame, leading to WAIT_PREVIEW_END, or the
                                // full-resolution bitmap for a final frame, leading to
                                // WAIT_ACQUISITION_END_STATUS.
                                uint NextAcquisitionStatus;
                                
                                if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                                {
                                    PrivatePicturebox.Image = PreviewImage;
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_PREVIEW_END;
                                    
                                }
                                else
                                {
                                    PrivatePicturebox.Image = FullResImage;
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
                                }

                                // The best-image stop phase forces WAIT_ACQUISITION_END_STATUS
                                // even after a preview frame.
                                if (BioSCAN10_NET_Globals.AutoCapturePhase == BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_BEST_IMAGE_STOP)
                                {
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
                                }

                                // Clearing BusyFrame lets the callback copy its next frame.
                                BioSCAN10_NET_Globals.BusyFrame = false;
                                BioSCAN10_NET_Globals.AcquisitionStatus = NextAcquisitionStatus;
                            }
                        }
                        break;

	            // Shows preview frames until the acquisition ends, stops on request, and fills the
	            // LCD stop screen with the results when the end arrives with a frame.
	            case BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_PREVIEW_END:
                        uint ExtEquipments;
                        int ErrCode;
                        // The equipment mask is read before the error check so the error path can
                        // update the LCD too; a failed read counts as no equipment.
                        ErrCode = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExtEquipments);
                        if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                            ExtEquipments = 0;
                        }
                        // An error shows the message, returns to WAIT_START and puts the error
                        // text on the LCD stop screen, or the logo screen without the stop-screen
                        // option.
                        if (BioSCAN10_NET_Globals.LastErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_Globals.LastErrorCode, "WAIT_PREVIEW_END_STATUS");
                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                            BioSCAN10_NET_Globals.LastErrorCode = BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR;
                            BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;
                            if ((ExtEquipments & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                            {
                                if ((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED) != 0)
                                {
                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen();
                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                    }
                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCustomerMessageOnStopScreen("ERROR IN ACQUISITION", BioSCAN10_NET_Defines.BIOSCAN10_NET_ALIGNMENT_INTEGRITY_LEFT);
                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                MessageBoxButtons.OK ,MessageBoxIcon.Information);	
                                    }
                                }
                                else
                                {
                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen();
                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                    }
                                }
                            }

                        }
                        else
                        {

                            // Unlike WAIT_FIRST_FRAME, a stop here moves to
                            // WAIT_ACQUISITION_END_STATUS whenever the whole acquisition is
                            // stopped; a successful roll preview stop leaves the state unchanged.
                            if (BioSCAN10_NET_Globals.AcquisitionButtonPressed == true)
                            {
                                if (((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_ACTIVATE_PEDAL_MANUAL_STOP) != 0) && 
                                    (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                            BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT))
                                {
			                        int errorcode = BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_ROLL_StopPreview();
			                        if (errorcode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
			                        {
				                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                        BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
			                        }
		                        }
		                        else
		                        {
			                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
		                        }
                                BioSCAN10_NET_Globals.AcquisitionButtonPressed = false;
                            }
                            else if (BioSCAN10_NET_Globals.BusyFrame == true)
                            {
                                // Same hand-over of a pending frame as in WAIT_FIRST_FRAME.
                                uint NextAcquisitionStatus;
                                if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                                {
                                    PrivatePicturebox.Image = PreviewImage;
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_PREVIEW_END;
                                }
                                else
                                {
                                    PrivatePicturebox.Image = FullResImage;
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
                                }

                                if (BioSCAN10_NET_Globals.AutoCapturePhase == BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_BEST_IMAGE_STOP)
                                {
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
                                }

                                // The end overrides the next state with WAIT_START; it is acted on
                                // only together with a pending frame, which the end event raises
                                // for known objects.
                                if (BioSCAN10_NET_Globals.AcquisitionEnded == true)
                                {
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;
                                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_MOTION_MASK) == 0x00000000)
                                    {

                                    }
                                    else
                                    {
                                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_TIMEOUT_MASK) != 0)
                                        {
                                            MessageBox.Show("ACQUISITION TIMEOUT HAS EXPIRED", "WARNING");
                                        }
                                    }
                                    if ((ExtEquipments & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                                    {
                                        if ((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED) != 0)
                                        {
                                            // With the stop-screen option, roll results go to the
                                            // LCD as the default artefact limit with the measured
                                            // artefact size, then the default quality limit with a
                                            // quality value.
                                            if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                                BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                                            {
                                                ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetArtefactLimitOnStopScreen(BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_ARTEFACT_LIMIT,
                                                                                                  BioSCAN10_NET_Defines.BIOSCAN10_NET_ARTEFACT_QUALITY_NOT_AVAILABLE_WARN);
                                                if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }
                                                ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetArtefactOnStopScreen(
                                                                                                                    (int)BioSCAN10_NET_Globals.RolledArtefactSize);
                                                if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }

                                                ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetQualityLimitOnStopScreen(
                                                                      BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_QUALITY_LIMIT, BioSCAN10_NET_Defines.BIOSCAN10_NET_NFIQ_QUALITY_VALUE_WARN);
                                                if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }

                                                // The quality value is the contrast divided by 2.56
                                                // and truncated to a byte: a contrast of 200 gives
                                                // 78, and 255 gives 99.
                                                ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetQualityOnStopScreen((byte)(BioSCAN10_NET_Globals.ImageContrast / 2.56));
                                                if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                // Other objects, except universal ones, show the
                                                // default contrast limit with the measured contrast;
                                                // half lower palms also show the default
                                                // completeness limit with the measured completeness.
                                                if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) !=
                                                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT)
                                                {
                                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetContrastLimitOnStopScreen(
                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_CONTRAST_LIMIT);
                                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                    }
                                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetContrastValueOnStopScreen(
                                                                     BioSCAN10_NET_Globals.ImageContrast);
                                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                    }
                                                }
                                                if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_HL_PALM_OBJECT)
                                                {
                                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCompletenessLimitOnStopScreen(
                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_COMPLETENESS_LIMIT);
                                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    }
                                                    ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnStopScreen(
                                                                     BioSCAN10_NET_Globals.HalfLowerPalmCompleteness);
                                                    if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                    }
                                                }
                                            }
                                            // Here the OK button is enabled after the values and
                                            // before the stop notice; WAIT_ACQUISITION_END_STATUS
                                            // sends the notice first.
                                            ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen();
                                            if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                            }
                                            
                                            ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetPreloadedMessageOnStopScreen(BioSCAN10_NET_Defines.BIOSCAN10_NET_INFO_STOP, BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_DISPLAY_VALUE);
                                            if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            // Without the stop-screen option the LCD returns to
                                            // the logo screen with its Start button.
                                            ErrCode = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen();
                                            if (ErrCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode, "WAIT_PREVIEW_END_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                            }

                                        }
                                    }
                                }

                                // The frame is consumed and the chosen state applied, WAIT_START
                                // if the acquisition ended.
                                BioSCAN10_NET_Globals.BusyFrame = false;
                                BioSCAN10_NET_Globals.AcquisitionStatus = NextAcquisitionStatus;
                            }
                        }
                        break;


	            // Shows final-resolution frames until the acquisition ends; a preview frame
	            // arriving here stops the acquisition and returns to WAIT_START, and the end
	            // raises DrawRollInfo for the paint overlay.
	            case BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS:
                        uint ExtEquipments1;
                        int ErrCode1;
                        ErrCode1 = BioSCAN10_NET_DeviceCharacteristicsRoutines.BioSCAN10_NET_GetOptionalExternalEquipment(out ExtEquipments1);
                        if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                            ExtEquipments1 = 0;
                        }
                        // Errors are handled as in WAIT_PREVIEW_END.
                        if (BioSCAN10_NET_Globals.LastErrorCode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                        {
                            BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_Globals.LastErrorCode, "WAIT_ACQUISITION_END_STATUS");
                            MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                            BioSCAN10_NET_Globals.LastErrorCode = BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR;
                            BioSCAN10_NET_Globals.AcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;

                            if ((ExtEquipments1 & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                            {
                                if ((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED) != 0)
                                {
                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen();
                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                    }
                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCustomerMessageOnStopScreen("ERROR IN ACQUISITION", BioSCAN10_NET_Defines.BIOSCAN10_NET_ALIGNMENT_INTEGRITY_LEFT);
                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen();
                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                    {
                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                    }
                                }
                            }

                        }
                        else
                        {

                            // A stop request here leaves the state unchanged; the end event or an
                            // error moves it on.
                            if (BioSCAN10_NET_Globals.AcquisitionButtonPressed == true)
                            {
                                if (((BioSCAN10_NET_Globals.OptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_ACTIVATE_PEDAL_MANUAL_STOP) != 0) && 
                                    (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                         BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT))
                                {
			                        int errorcode = BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_ROLL_StopPreview();
			                        if (errorcode != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
			                        {
				                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
			                        }
		                        }
		                        else
		                        {
			                        BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
		                        }
                                BioSCAN10_NET_Globals.AcquisitionButtonPressed = false;
                            }
                            else if (BioSCAN10_NET_Globals.BusyFrame == true)
                            {
                                uint NextAcquisitionStatus;
                                // A preview frame in this state is shown and the acquisition
                                // stopped at once, returning to WAIT_START; a final frame keeps
                                // waiting for the end.
                                if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                                {
                                    PrivatePicturebox.Image = PreviewImage;
                                    BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;
                                }
                                else
                                {
                                    PrivatePicturebox.Image = FullResImage;
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
                                }

                                // The best-image stop phase keeps this state, even after a preview
                                // frame has stopped the acquisition.
                                if (BioSCAN10_NET_Globals.AutoCapturePhase == BioSCAN10_NET_AutoCapturePhase.BioSCAN10_NET_ACP_BEST_IMAGE_STOP)
                                {
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_ACQUISITION_END_STATUS;
                                }

                                // The end overrides both with WAIT_START.
                                if (BioSCAN10_NET_Globals.AcquisitionEnded == true)
                                {
                                    NextAcquisitionStatus = BioSCAN10_NET_Defines.BIOSCAN10_NET_WAIT_START;
                                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_MOTION_MASK) == 0x00000000)
                                    {

                                    }
                                    else
                                    {
                                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_TIMEOUT_MASK) != 0)
                                        {
                                            MessageBox.Show("ACQUISITION TIMEOUT HAS EXPIRED", "WARNING");
                                        }
                                    }
                                    // Until the next scan starts, the paint handler draws the
                                    // artefact borders whenever MarkerFrame was filled.
                                    DrawRollInfo = true;
                                    if ((ExtEquipments1 & BioSCAN10_NET_Defines.BIOSCAN10_NET_LCD_EQUIPMENT) != 0)
                                    {
                                        if ((BioSCAN10_NET_Globals.DisplayOptionMask & BioSCAN10_NET_Defines.BIOSCAN10_NET_DISPLAY_WHEN_ACQUISITION_ENDED) != 0)
                                        {
                                            // The stop notice is sent first here, then the
                                            // per-object values, then the OK button.
                                            ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetPreloadedMessageOnStopScreen(
                                                                                 BioSCAN10_NET_Defines.BIOSCAN10_NET_INFO_STOP, BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_DISPLAY_VALUE);
                                            if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                            }
                                            if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                            BioSCAN10_NET_Defines.BIOSCAN10_NET_ROLL_OBJECT)
                                            {
                                                ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetArtefactLimitOnStopScreen(BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_ARTEFACT_LIMIT,
                                                                                                  BioSCAN10_NET_Defines.BIOSCAN10_NET_ARTEFACT_QUALITY_NOT_AVAILABLE_WARN);
                                                if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }
                                                ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetArtefactOnStopScreen(
                                                                                                                    (int)BioSCAN10_NET_Globals.RolledArtefactSize);
                                                if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }

                                                ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetQualityLimitOnStopScreen(
                                                                      BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_QUALITY_LIMIT, BioSCAN10_NET_Defines.BIOSCAN10_NET_NFIQ_QUALITY_VALUE_WARN);
                                                if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }

                                                // Same contrast-to-quality conversion as in
                                                // WAIT_PREVIEW_END: a contrast of 100 gives 39.
                                                ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetQualityOnStopScreen((byte)(BioSCAN10_NET_Globals.ImageContrast / 2.56));
                                                if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                {
                                                    BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                    MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) !=
                                                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_UNIVERSAL_OBJECT)
                                                {
                                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetContrastLimitOnStopScreen(
                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_CONTRAST_LIMIT);
                                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                    }
                                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetContrastValueOnStopScreen(
                                                                        BioSCAN10_NET_Globals.ImageContrast);
                                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                    }
                                                }
                                                if (BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Globals.ObjToScan) ==
                                                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_HL_PALM_OBJECT)
                                                {
                                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCompletenessLimitOnStopScreen(
                                                                    BioSCAN10_NET_Defines.BIOSCAN10_NET_DEFAULT_COMPLETENESS_LIMIT);
                                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    }
                                                    ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetCompletenessValueOnStopScreen(
                                                                    BioSCAN10_NET_Globals.HalfLowerPalmCompleteness);
                                                    if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                                    {
                                                        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                        MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                        MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                                    }
                                                }
                                            }
                                            ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableOKButtonOnStopScreen();
                                            if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            ErrCode1 = BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_EnableStartButtonOnLogoScreen();
                                            if (ErrCode1 != BioSCAN10_NET_Defines.BIOSCAN10_NET_NO_ERROR)
                                            {
                                                BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(ErrCode1, "WAIT_ACQUISITION_END_STATUS");
                                                MessageBox.Show(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING, "Information",
                                                                    MessageBoxButtons.OK ,MessageBoxIcon.Information);
                                            }
                                        }
                                    }
                                }

                                BioSCAN10_NET_Globals.BusyFrame = false;
                                BioSCAN10_NET_Globals.AcquisitionStatus = NextAcquisitionStatus;
                            }
                        }
                        break;

	
                // The STOP status has no handling; the timer keeps ticking without change.
                case BioSCAN10_NET_Defines.BIOSCAN10_NET_STOP:
                    break;

                }
            }
            catch (Exception e0)
            {
                
                // Any exception stops the acquisition before being rethrown, and since the Tick
                // handler does not restart the timer after an exception, polling stops as well.
                BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
                throw new Exception("Exception in AcquisitionStateManagement: " + e0.Message);
            }
        }


        /// <summary>
        /// Stops the acquisition and the polling timer and puts the LCD logo screen back;
        /// BioSCAN10_StartAcquisition must be called again to resume.
        /// </summary>
        public void BioSCAN10_ReleaseResources()
        {
            BioSCAN10_NET_ScanningRoutines.BioSCAN10_NET_StopAcquisition();
            AcquisitionTimer.Stop();

            BioSCAN10_NET_ExternalDevicesControlRoutines.BioSCAN10_NET_VUI_LCD_SetLogoScreen();
        }
    
        /// <summary>
        /// Only raises a flag, read at the next tick: in WAIT_START it starts a scan once
        /// FirstStart has cleared, and in the frame states it stops one. WAIT_SCANNER ignores it,
        /// so a press there stays pending and becomes a stop request once WAIT_FIRST_FRAME is
        /// reached.
        /// </summary>
        public void BioSCAN10_ManualStartStopAcquisition()
        {
            try
            {
                BioSCAN10_NET_Globals.AcquisitionButtonPressed = true;
            }
            catch (Exception e)
            {
                throw new Exception("BioSCAN10_AcquisitionButtonPressed: " + e.Message);
            }
        }

        /// <summary>
        /// Refreshes the static strings behind the read-only properties from the globals and
        /// returns the diagnostic texts for the last stored diagnostic value. Both branches fill
        /// the same fields; only the stop type differs, empty while running and manual or automatic
        /// once ended.
        /// </summary>
        public string[] BioSCAN10_GetAcquisitionData()
        {
            try
            {
                // Unless a non-empty diagnostic list replaces it below, the caller gets this array
                // of 255 null entries.
                string[] DiagnosticStrings = new string[255];
                // The ended flag is snapshotted here for the ACQUISITION_END property.
                prAcquisitionEnd = BioSCAN10_NET_Globals.AcquisitionEnded;
                if (BioSCAN10_NET_Globals.AcquisitionEnded == false)
                {
                    // Preview frames read "LOW PREVIEW RES", or "FULL PREVIEW RES" with the
                    // clipped bit set; final-resolution frames read "NA".
                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                    {
                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_CLIPPED_EVENT_MASK) == 0x00000000)
                        {
                            prImageResolution = "LOW PREVIEW RES";
                        }
                        else
                        {
                            prImageResolution = "FULL PREVIEW RES";
                        }
                    }
                    else
                    {
                        prImageResolution = "NA";
                    }
                    // No stop type while the acquisition is still running.
                    prStopType = "";
                    prImageSizeX = BioSCAN10_NET_Globals.LastFrameSizeX.ToString();
                    prImageSizeY = BioSCAN10_NET_Globals.LastFrameSizeY.ToString();
                    // Two decimals in the current culture, so 7.5 gives "7.50".
                    prCurrentFrameRate = BioSCAN10_NET_Globals.LastFrameCurrentFrameRate.ToString("F2");
                    prNominalFrameRate = BioSCAN10_NET_Globals.LastFrameNominalFrameRate.ToString("F2");
                    prAutoCapturePhase = BioSCAN10_NET_Util.BioSCAN10_NET_GetAutoCapturePhaseStringFromValue(BioSCAN10_NET_Globals.AutoCapturePhase);
                    prContrast = BioSCAN10_NET_Globals.ImageContrast.ToString();
                    prFingerprintSize = BioSCAN10_NET_Globals.ImageSize.ToString();
                    prHLPCompleteness = BioSCAN10_NET_Globals.HalfLowerPalmCompleteness.ToString();
                    prArtefactsSize = BioSCAN10_NET_Globals.RolledArtefactSize.ToString();
                        
                    // These counts come from the last end event and are not reset when a scan
                    // starts, so while scanning they describe the previous acquisition.
                    prAcquiredFrameNumber = BioSCAN10_NET_Globals.AcquiredFramesNumber.ToString();
                    prLostFrameNumber = BioSCAN10_NET_Globals.LostFramesNumber.ToString();

                    // A zero diagnostic, or an empty or null list from the helper, leaves the
                    // 255-entry default array.
                    if (BioSCAN10_NET_Globals.LastDiagnosticValue != 0x00000000)
                    {
                        List<string> ListDiagString = BioSCAN10_NET_Util.BioSCAN10_NET_GetDiagStringsFromDiagMask(BioSCAN10_NET_Globals.LastDiagnosticValue);
                        if ((ListDiagString != null) && ListDiagString.Count > 0)
                        {
                            // The result is sized to the list, so a list of three texts gives a
                            // three-entry array.
                            DiagnosticStrings = new string[ListDiagString.Count];
                            for (int h = 0; h < ListDiagString.Count; h++)
                            {
                                DiagnosticStrings[h] = ListDiagString[h];
                            }
                        }

                    }
                }
                else
                {
                    // Same resolution text as in the running branch.
                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_FINAL_PREVIEW_RES_EVENT_MASK) == 0x00000000)
                    {
                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_ACQUISITION_CLIPPED_EVENT_MASK) == 0x00000000)
                        {
                            prImageResolution = "LOW PREVIEW RES";
                        }
                        else
                        {
                            prImageResolution = "FULL PREVIEW RES";
                        }
                    }
                    else
                    {
                        prImageResolution = "NA";
                    }

                    // A clear motion bit reads as a manual stop; with it set the stop is
                    // automatic, and the timeout bit also pops up a warning on every call while
                    // those bits stay set.
                    if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_MOTION_MASK) == 0x00000000)
                    {
                        prStopType = "MANUAL STOP";
                    }
                    else
                    {
                        prStopType = "AUTO STOP";
                        if ((BioSCAN10_NET_Globals.LastEventInfo & BioSCAN10_NET_Defines.BIOSCAN10_NET_MANUAL_STOP_EVENT_TIMEOUT_MASK) != 0)
                        {
                            MessageBox.Show("ACQUISITION TIMEOUT HAS EXPIRED", "WARNING");
                        }
                    }
                    // The remaining fields are filled exactly as in the running branch.
                    prImageSizeX = BioSCAN10_NET_Globals.LastFrameSizeX.ToString();
                    prImageSizeY = BioSCAN10_NET_Globals.LastFrameSizeY.ToString();
                    prCurrentFrameRate = BioSCAN10_NET_Globals.LastFrameCurrentFrameRate.ToString("F2");
                    prNominalFrameRate = BioSCAN10_NET_Globals.LastFrameNominalFrameRate.ToString("F2");
                    prAutoCapturePhase = BioSCAN10_NET_Util.BioSCAN10_NET_GetAutoCapturePhaseStringFromValue(BioSCAN10_NET_Globals.AutoCapturePhase);
                    prContrast = BioSCAN10_NET_Globals.ImageContrast.ToString();
                    prFingerprintSize = BioSCAN10_NET_Globals.ImageSize.ToString();
                    prHLPCompleteness = BioSCAN10_NET_Globals.HalfLowerPalmCompleteness.ToString();
                    prArtefactsSize = BioSCAN10_NET_Globals.RolledArtefactSize.ToString();
                    prAcquiredFrameNumber = BioSCAN10_NET_Globals.AcquiredFramesNumber.ToString();
                    prLostFrameNumber = BioSCAN10_NET_Globals.LostFramesNumber.ToString();
                    
                    if (BioSCAN10_NET_Globals.LastDiagnosticValue != 0x00000000)
                    {
                        // Diagnostic texts are built the same way as in the running branch.
                        List<string> ListDiagString = BioSCAN10_NET_Util.BioSCAN10_NET_GetDiagStringsFromDiagMask(BioSCAN10_NET_Globals.LastDiagnosticValue);
                        if ((ListDiagString != null) && ListDiagString.Count > 0)
                        {
                            DiagnosticStrings = new string[ListDiagString.Count];
                            for (int h = 0; h < ListDiagString.Count; h++)
                            {
                                DiagnosticStrings[h] = ListDiagString[h];
                            }
                        }

                    }
                }
                return DiagnosticStrings;
            }
            catch (Exception e)
            {
                throw new Exception("BioSCAN10_GetAcquisitionData: " + e.Message);
            }
        }
    }
}
