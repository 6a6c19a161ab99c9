/*
 * Runs the BioBSP object through device, enrollment, database, conversion and error jobs, with one
 * fresh instance per test. Opened enumerates and opens the first device, PutFinger chooses which
 * finger the next capture or verify reads, and Capture combines the two and returns the FIR of a
 * new capture. Every test except the error test opens a device first. The error test relies on
 * nothing being opened. Because the finger choice is process-wide environment state, the Reader
 * collection keeps these tests from running in parallel with each other.
 */
using System;
using System.IO;
using System.Linq;
using BioBSPCOMM;
using Xunit;

// BioBSPCOMM.BioBSP's jobs on the reader SDK stand-in; NBIOBSP_FINGER names the finger on the sensor.
[Collection("Reader")]
public class BioBSPTests
{
    /// <summary>
    /// xUnit builds a new test class instance for each test, so each test starts from an unopened
    /// BioBSP.
    /// </summary>
    readonly BioBSP bsp = new BioBSP();

    /// <summary>
    /// The variable is process-wide, so the choice holds for every later capture, enroll and verify
    /// until it is set again.
    /// </summary>
    static void PutFinger(string finger) { Environment.SetEnvironmentVariable("NBIOBSP_FINGER", finger); }

    /// <summary>
    /// Uses the ID of enumeration index 0 rather than a fixed number, so it opens whatever single
    /// device the enumeration reports.
    /// </summary>
    BioBSP Opened()
    {
        bsp.Enumerate();
        bsp.Open(bsp.get_EnumDeviceID(0));
        return bsp;
    }

    /// <summary>
    /// Returns the FIR property as that capture left it.
    /// </summary>
    object Capture(string finger)
    {
        PutFinger(finger);
        bsp.Capture(1);
        return bsp.FIR;
    }

    [Fact]
    public void DevicesEnumerateOpenAdjustAndClose()
    {
        bsp.Enumerate();
        Assert.Equal(1, bsp.EnumCount);
        // One past the only enumerated ID must fail, with a description that mentions no device.
        bsp.Open(bsp.get_EnumDeviceID(0) + 1);
        Assert.NotEqual(0, bsp.ErrorCode);
        Assert.Contains("no device", bsp.ErrorDescription);

        int id = bsp.get_EnumDeviceID(0);
        bsp.Open(id);
        Assert.Equal(id, bsp.OpenedDeviceID);
        // Brightness starts low at 10 so that the rise Adjust makes is visible.
        bsp.set_Brightness(id, 10);
        bsp.Adjust();
        Assert.True(bsp.get_Brightness(id) > 10);
        // The 42 written at address 3 must read back directly and also appear as an Int32 at byte
        // offset 12 of the DeviceIoControl(0) reply.
        bsp.WriteData(3, 42);
        Assert.Equal(42, bsp.ReadData(3));
        Assert.Equal(42, BitConverter.ToInt32((byte[])bsp.DeviceIoControl(0, null), 12));
        PutFinger("none");
        Assert.Equal(0, bsp.CheckFinger);
        bsp.Close(id);
        Assert.Equal(0, bsp.OpenedDeviceID);
    }

    [Fact]
    public void EnrollVerifyAndMatchRaiseTheEvents()
    {
        // The handlers are attached before Enroll, so one enrollment must count exactly one
        // capture event and one enroll event.
        int captures = 0, enrolls = 0;
        bsp.OnCaptureEvent += q => captures++;
        bsp.OnEnrollEvent += q => enrolls++;
        Opened();
        PutFinger("ann");
        // The payload travels inside the FIR; a later successful Verify hands it back through
        // TextEncodePayload.
        bsp.Enroll("ann's payload");
        object stored = bsp.FIR;
        Assert.Equal(bsp.FIRLength, ((byte[])stored).Length);
        Assert.Equal((1, 1), (captures, enrolls));
        Assert.True(bsp.GetQuality > 0);

        // The finger set is still ann, so this verify must match, while ben's must not.
        bsp.Verify(stored);
        Assert.Equal(1, bsp.MatchingResult);
        Assert.Equal("ann's payload", bsp.TextEncodePayload);
        PutFinger("ben");
        bsp.Verify(stored);
        Assert.Equal(0, bsp.MatchingResult);

        // Both FIRs are captured first; VerifyMatch and CompareTwo are then given two existing
        // FIRs to compare.
        object ann = Capture("ann"), ben = Capture("ben");
        bsp.VerifyMatch(ann, stored);
        Assert.Equal(1, bsp.MatchingResult);
        bsp.CompareTwo(ben, stored);
        Assert.Equal(0, bsp.MatchingResult);
    }

    [Fact]
    public void IndexSearchIdentifiesRemovesAndRoundTripsItsDatabase()
    {
        Opened();
        // ClearDB makes the count start from an empty database.
        bsp.ClearDB();
        bsp.AddFIR(Capture("ann"), 1);
        // Ben is added twice under ID 2, and both entries count toward the total of 3.
        bsp.AddFIR(Capture("ben"), 2);
        bsp.AddFIR(Capture("ben"), 2);
        Assert.Equal(3, bsp.Count);
        Assert.Equal(1, bsp.get_CheckDataExistFromDB(2, 1, 2));
        Assert.NotNull(bsp[2]);

        bsp.IdentifyUser(Capture("ben"), 5);
        Assert.Equal((2, 1), (bsp.UserID, bsp.FingerID));
        // An unknown finger leaves UserID at 0 and sets a nonzero ErrorCode instead of naming a
        // user.
        bsp.IdentifyUser(Capture("cat"), 5);
        Assert.Equal(0, bsp.UserID);
        Assert.NotEqual(0, bsp.ErrorCode);

        // The file is saved before the removals, so loading it must bring back all three entries
        // and let ann be identified again.
        string file = Path.GetTempFileName();
        bsp.SaveDBToFile(file);
        bsp.RemoveUser(2);
        bsp.RemoveData(1, 1, 1);
        Assert.Equal(0, bsp.Count);
        bsp.LoadDBFromFile(file);
        Assert.Equal(3, bsp.Count);
        bsp.IdentifyUser(Capture("ann"), 5);
        Assert.Equal(1, bsp.UserID);
    }

    [Fact]
    public void FingerprintDataAndImagesConvertBothWays()
    {
        Opened();
        object captured = Capture("dan");
        // The raw image holds one byte per pixel, so its length is width times height.
        bsp.Export();
        byte[] raw = (byte[])bsp.get_RawData(1);
        Assert.Equal(bsp.ImageWidth * bsp.ImageHeight, raw.Length);

        // ImportImage rebuilds bsp.FIR from the raw pixels, and the rebuilt FIR must still match
        // dan's capture.
        bsp.ImportImage(bsp.ImageWidth, bsp.ImageHeight, raw);
        bsp.VerifyMatch(bsp.FIR, captured);
        Assert.Equal(1, bsp.MatchingResult);

        // The exported data for dan's FIR is imported back and made into a template; the resulting
        // FIR must still compare equal to the capture.
        bsp.Export(captured, 0);
        byte[] data = (byte[])bsp.get_FPData(1, 0);
        Assert.Equal(data.Length, bsp.get_FPDataSize(1));
        bsp.Import(1, 1, 1, 0, data.Length, data);
        bsp.CreateTemplate(bsp.FIR, null, "dan");
        bsp.CompareTwo(bsp.FIR, captured);
        Assert.Equal(1, bsp.MatchingResult);

        // The WSQ round trip at 0.75 must return the raw bytes unchanged and report the original
        // width.
        byte[] wsq = (byte[])bsp.ConvertRawToWsq(bsp.ImageWidth, bsp.ImageHeight, raw, 0.75f);
        Assert.Equal(raw, (byte[])bsp.ConvertWsqToRaw(wsq.Length, wsq));
        Assert.Equal(bsp.ImageWidth, bsp.ConvertImageWidth);

        string bmp = Path.GetTempFileName();
        // Save writes a bitmap file, so the file must begin with the BM signature.
        bsp.Save(bmp, 1, 1);
        Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(bmp), 0, 2));
    }

    [Fact]
    public void ErrorCodeAndDescriptionComeFromTheObjectThatFailed()
    {
        // Nothing is opened in this test, so Capture fails with this exact description.
        bsp.Capture(1);
        Assert.NotEqual(0, bsp.ErrorCode);
        Assert.Equal("Device is not opened", bsp.ErrorDescription);
        // Five bytes cannot fill a 10 x 10 image, so the import must fail.
        bsp.ImportImage(10, 10, new byte[5]);
        Assert.NotEqual(0, bsp.ErrorCode);

        // ErrorCode follows the most recent call: after a failed Open, a successful property set
        // or read brings it back to 0.
        bsp.Open(-1);
        Assert.NotEqual(0, bsp.ErrorCode);
        bsp.SetProperty_WindowOption(1, 2);
        Assert.Equal(0, bsp.ErrorCode);
        bsp.Open(-1);
        Assert.Equal(2, bsp.get_WindowOption(1));
        Assert.Equal(0, bsp.ErrorCode);
    }
}
