/*
 * Checks the static BioSCAN10_NET_Util helpers with no scanner involved: lookups from ID to name
 * and back, lists built from bit masks, the text ManageErrors stores in the static
 * BioSCAN10_NET_ErrorCodes strings, and the region copy in CutImage. Unknown names map to 0 rather
 * than throwing. The error tests share static strings, so each test asserts only on text that its
 * own call put there.
 */
using System.Linq;
using BioBSPCOMM.BioSCAN10.BioSCAN10_Defines;
using BioBSPCOMM.BioSCAN10.BioSCAN10_LibraryFunctions;
using Xunit;

// The library's own name and id mappings, the error message it leaves, and the clipping cut.
public class BioSCAN10UtilTests
{
    [Fact]
    public void ScannerNamesAndIdsMapBothWays()
    {
        Assert.Equal("DactyScan40I", BioSCAN10_NET_Util.BioSCAN10_NET_GetDevNameFromDevID(BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS40I));
        Assert.Equal(BioSCAN10_NET_DeviceName.BioSCAN10_NET_DN_DS26, BioSCAN10_NET_Util.BioSCAN10_NET_GetDevIDFromDevName("DactyScan26"));
        // An unknown device name maps to 0 rather than throwing.
        Assert.Equal(0, BioSCAN10_NET_Util.BioSCAN10_NET_GetDevIDFromDevName("NoSuchScanner"));
    }

    [Fact]
    public void ObjectNamesAndIdsMapBothWaysAndListByType()
    {
        // The name is taken from the ID and converted back, so the test does not depend on the
        // exact display text.
        string name = BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanNameFromID(BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_2_INDEXES);
        Assert.Equal(BioSCAN10_NET_ScannableObjects.BioSCAN10_NET_SO_SLAP_2_INDEXES, BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanIDFromName(name));
        Assert.Equal(0u, BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanIDFromName("NOT AN OBJECT"));

        // A return of 0 is success here, and every listed name must map back to an object of type
        // 1.
        Assert.Equal(0, BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectsToScanListFromObjectType(BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_ROLL_SINGLE_FINGER, out string[] rolls));
        Assert.Equal(10, rolls.Length);
        Assert.All(rolls, r => Assert.Equal(1u, BioSCAN10_NET_ScanObjectsUtilities.BioSCAN10_NET_GetTypeFromObject(BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectToScanIDFromName(r))));
        // Mask 3 has two bits set, and for it the call must return nonzero.
        Assert.NotEqual(0, BioSCAN10_NET_Util.BioSCAN10_NET_GetObjectsToScanListFromObjectType(3, out _));
    }

    [Fact]
    public void MasksGiveTheirTypeAndDiagnosticStrings()
    {
        // Each set bit in the mask yields one string, in the order asserted.
        Assert.Equal(new[] { "FLAT 2 INDEXES", "PHOTO" },
            BioSCAN10_NET_Util.BioSCAN10_NET_GetScannableTypesListFromMask(BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_FLAT_INDEXES_2 | BioSCAN10_NET_ScannableBiometricTypes.BioSCAN10_NET_SBT_PHOTO));
        // 0x80000002 sets bit 31 and bit 1, and each of the two bits gives its own string.
        Assert.Equal(new[] { "SCANNER FAILURE", "VSROLL ROLL DIRECTION LEFT" },
            BioSCAN10_NET_Util.BioSCAN10_NET_GetDiagStringsFromDiagMask(0x80000002).ToArray());
        Assert.Equal("BEST IMAGE STOP", BioSCAN10_NET_Util.BioSCAN10_NET_GetAutoCapturePhaseStringFromValue(3));
        // A negative phase value is expected to map to BLOCKED.
        Assert.Equal("BLOCKED", BioSCAN10_NET_Util.BioSCAN10_NET_GetAutoCapturePhaseStringFromValue(-1));
    }

    [Fact]
    public void ManageErrorsSaysWhereAndWhatFailed()
    {
        // The stored message must name both the calling function and the text for code 2.
        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(2, "BioSCAN10_InitializeDevice");
        Assert.Contains("BioSCAN10_InitializeDevice", BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING);
        Assert.Contains("DEVICE NOT FOUND", BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING);

        // For the exception code, the message takes its detail from EXCEPTION_STRING, so that
        // string is set before the call.
        BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION_STRING = "disk on fire";
        BioSCAN10_NET_Util.BioSCAN10_NET_ManageErrors(BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_EXCEPTION, "Save");
        Assert.Contains("disk on fire", BioSCAN10_NET_ErrorCodes.BioSCAN10_NET_ERROR_CODE_ERROR_STRING);
    }

    [Fact]
    public void CutImageCopiesTheRegionAndLeavesOutsideZero()
    {
        // Values run row by row, so the pixel at column x, row y holds 4y + x.
        byte[] image = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray(); // 4 x 4
        // A 2 x 2 region starting at (1,1) covers rows 1 and 2 and columns 1 and 2, giving 5, 6, 9
        // and 10.
        Assert.Equal(new byte[] { 5, 6, 9, 10 }, BioSCAN10_NET_Util.CutImage(image, 4, 4, 1, 1, 2, 2));
        // Starting at (3,3), only pixel 15 lies inside the image; the three cells past the edges
        // stay 0.
        Assert.Equal(new byte[] { 15, 0, 0, 0 }, BioSCAN10_NET_Util.CutImage(image, 4, 4, 3, 3, 2, 2));
    }
}
