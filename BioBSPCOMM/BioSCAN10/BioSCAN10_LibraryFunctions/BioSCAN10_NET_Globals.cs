/*
 * The acquisition state that the routines share between the acquisition callback, the timer's
 * state machine, the image utilities and the forms: frame buffers, the last frame and its event
 * info, the clipping region, the options of the next acquisition, counters and flags.
 */
using System;

namespace BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions
{
    internal class BioSCAN10_NET_Globals
    {
        // Frame buffers, allocated at the device's maximum image size
        public static IntPtr AcquisitionPreviewBuffer = IntPtr.Zero;
        public static IntPtr AcquisitionFullResBuffer = IntPtr.Zero;
        public static uint PreviewImSX, PreviewImSY, FullResImSX, FullResImSY;

        // Options of the next acquisition
        public static uint ObjToScan;
        public static uint OptionMask;
        public static uint DisplayOptionMask;
        public static byte ContrastLimitToDisplay;
        public static byte CompletenessLimitToDisplay;
        public static uint ClipRegionW, ClipRegionH;
        public static uint RollPreviewTimeout;
        public static byte ArtefactCleaningDepth;
        public static double FrameRate;

        // State machine
        public static uint AcquisitionStatus, PreviousAcquisitionStatus;
        public static bool AcquisitionButtonPressed, ScannerStarted, AcquisitionEnded, PreviewEnded, BusyFrame, SkipRequested;
        public static int FrameNumber, PaintNumber;

        // Last frame and its results
        public static int LastErrorCode;
        public static uint LastEventInfo;
        public static int LastFrameSizeX, LastFrameSizeY;
        public static double LastFrameCurrentFrameRate, LastFrameNominalFrameRate;
        public static uint LastDiagnosticValue;
        public static int AutoCapturePhase;
        public static int ClippingRegionPosX, ClippingRegionPosY;
        public static uint ClippingRegionSizeX, ClippingRegionSizeY;
        public static byte ImageContrast;
        public static uint ImageSize;
        public static byte HalfLowerPalmCompleteness;
        public static uint RolledArtefactSize, FlatFingerprintSize;
        public static byte[] MarkerFrame, NotWipedArtefactFrame;
        public static uint AcquiredFramesNumber, LostFramesNumber;

        public static void InitGlobalAcqOptions()
        {
            ObjToScan = 0;
            OptionMask = 0;
            DisplayOptionMask = 0;
            ContrastLimitToDisplay = 0;
            CompletenessLimitToDisplay = 0;
            ClipRegionW = 0;
            ClipRegionH = 0;
            RollPreviewTimeout = 0;
            ArtefactCleaningDepth = 0;
            FrameRate = 0;
        }

        // Beeps on the computer when the scanner has no buzzer
        public static void DSBeep(int frequency, int duration)
        {
            try
            {
                Console.Beep(frequency, duration);
            }
            catch (Exception)
            {
                System.Media.SystemSounds.Beep.Play();
            }
        }
    }
}
