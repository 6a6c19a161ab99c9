/*
 * Tests the BioAPI wrapper from outside: device enumeration and settings, enrolment and matching,
 * init settings, the IndexSearch and NSearch engines, template and image export, and error
 * descriptions. Every case checks the returned uint codes, where 0 means success and failures
 * equal BioAPI.Error constants. Capture and Enroll read the NBIOBSP_FINGER environment variable,
 * so each test sets it before scanning. Fingers with the same name are expected to match and
 * different names are not.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using NITGEN.SDK.NBioBSP;
using RenbeVex.SDK.BioEnBSP;
using Xunit;
using T = NITGEN.SDK.NBioBSP.NBioAPI.Type;

// RenbeVex BioAPI's jobs on the reader SDK stand-in; NBIOBSP_FINGER names the finger on the sensor.
[Collection("Reader")]
public class BioAPITests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test starts with its own unopened
    /// BioAPI.
    /// </summary>
    readonly BioAPI api = new BioAPI();
    short device;

    /// <summary>
    /// Opens the first enumerated reader and keeps its id in device for later calls. It throws if
    /// the reader list is empty.
    /// </summary>
    BioAPI Opened()
    {
        api.EnumerateDevice(out uint count, out short[] ids);
        device = ids[0];
        Assert.Equal(0u, api.OpenDevice(device));
        return api;
    }

    /// <summary>
    /// Sets the finger before capturing, so the returned handle stands for that name.
    /// </summary>
    T.HFIR Capture(string finger)
    {
        Environment.SetEnvironmentVariable("NBIOBSP_FINGER", finger);
        Assert.Equal(0u, api.Capture(out T.HFIR fir));
        return fir;
    }

    [Fact]
    public void DevicesOpenReportAdjustAndRefuseUnknownIds()
    {
        api.EnumerateDevice(out uint count, out short[] ids, out T.DEVICE_INFO_EX[] infos);
        Assert.Equal(1u, count);
        Assert.Equal(ids[0], infos[0].DeviceID);
        // One past the only listed id is not a known reader and must be refused.
        Assert.Equal((uint)BioAPI.Error.DEVICE_OPEN_FAIL, api.OpenDevice((short)(ids[0] + 1)));
        // Finger checks need an open device, so they fail before Opened().
        Assert.Equal((uint)BioAPI.Error.DEVICE_NOT_OPENED, api.CheckFinger(out bool finger));

        Opened();
        // The next assertion checks that building a second BioAPI leaves the first instance's
        // opened device unchanged.
        new BioAPI();
        Assert.Equal(device, api.GetOpenedDeviceID());
        api.GetDeviceInfo(device, out T.DEVICE_INFO_0 info);
        info.Brightness = 20;
        Assert.Equal(0u, api.SetDeviceInfo(device, info));
        Assert.Equal(0u, api.AdjustDevice(null));
        api.GetDeviceInfo(device, out info);
        Assert.True(info.Brightness > 20);
        // A contrast of 101 must be rejected and leave the call with DEVICE_CONTRAST.
        info.Contrast = 101;
        Assert.Equal((uint)BioAPI.Error.DEVICE_CONTRAST, api.SetDeviceInfo(device, info));
        Assert.Equal(0u, api.WriteDataToDevice(5, 77));
        api.ReadDataFromDevice(5, out byte data);
        Assert.Equal(77, data);
        Assert.Equal((uint)BioAPI.Error.WRONG_DEVICE_ID, api.CloseDevice((short)(device + 1)));
        Assert.Equal(0u, api.CloseDevice(device));
    }

    [Fact]
    public void EnrollAndVerifyInEveryInputForm()
    {
        Opened();
        // Set by hand because Enroll captures by itself instead of going through Capture.
        Environment.SetEnvironmentVariable("NBIOBSP_FINGER", "eve");
        Assert.Equal(0u, api.Enroll(out T.HFIR stored, new T.FIR_PAYLOAD { Text = "eve" }));
        api.GetFIRFromHandle(stored, out T.FIR full);
        api.GetTextFIRFromHandle(stored, out T.FIR_TEXTENCODE text, false);
        var input = new T.INPUT_FIR();
        input.SetFIRHandle(stored);
        T.HFIR same = Capture("eve"), other = Capture("fay");

        var payload = new T.FIR_PAYLOAD();
        // A match also returns the payload stored at enrolment, so "eve" comes back.
        Assert.Equal(0u, api.VerifyMatch(same, full, out bool result, payload));
        Assert.True(result);
        Assert.Equal("eve", payload.Text);
        api.VerifyMatch(same, text, out result, null);
        Assert.True(result);
        var probe = new T.INPUT_FIR();
        probe.SetFIRHandle(other);
        api.VerifyMatch(probe, input, out result, null);
        Assert.False(result);
        // Even the lowest security level must not let a different finger match.
        api.VerifyMatchEx(other, stored, out result, null, new T.MATCH_OPTION_0 { SecurityLevel = 1 });
        Assert.False(result);

        Environment.SetEnvironmentVariable("NBIOBSP_FINGER", "eve");
        Assert.Equal(0u, api.Verify(text, out result, null));
        Assert.True(result);

        // Processing the raw capture gives the form that CreateTemplate merges into the stored
        // template. The merged header keeps the ENROLL purpose.
        Assert.Equal(0u, api.Process(same, out T.HFIR processed));
        Assert.Equal(0u, api.CreateTemplate(processed, stored, out T.HFIR merged, null));
        api.GetHeaderFromHandle(merged, out T.FIR_HEADER header);
        Assert.Equal((ushort)T.FIR_PURPOSE.ENROLL, header.Purpose);
        Assert.Equal(0u, api.Enroll(null, out T.HFIR again, new T.FIR_PAYLOAD { Text = "p4" }, 0, null, null));
        api.VerifyMatch(same, again, out result, payload);
        Assert.Equal("p4", payload.Text);
        api.GetQualityInfo(input, null, out T.QUALITY_INFO_0 quality);
        Assert.InRange(quality.Quality[0], 1, 100);
        // A default HFIR holds no data and must be reported as an invalid handle.
        Assert.Equal((uint)BioAPI.Error.INVALID_HANDLE, api.VerifyMatch(new T.HFIR(), stored, out result, null));
    }

    [Fact]
    public void InitInfoRoundTripsAndIsChecked()
    {
        api.GetInitInfo(out T.INIT_INFO_0 init);
        init.SecurityLevel = 9;
        Assert.Equal(0u, api.SetInitInfo(init));
        api.GetInitInfo(out T.INIT_INFO_0 back);
        Assert.Equal(9u, back.SecurityLevel);
        back.SecurityLevel = 10;
        Assert.Equal((uint)BioAPI.Error.INIT_SECURITYLEVEL, api.SetInitInfo(back));
        Assert.Equal(0u, api.GetVersion(out T.VERSION version));
    }

    [Fact]
    public void IndexSearchIdentifiesAndRoundTripsItsDatabase()
    {
        Opened();
        var index = new BioAPI.IndexSearch(api);
        // Adding data before InitEngine must fail.
        Assert.Equal((uint)BioAPI.Error.INDEXSEARCH_INIT_FAIL, index.AddFIR(Capture("gil"), 1, out NBioAPI.IndexSearch.FP_INFO[] info));
        index.InitEngine();
        index.ClearDB();
        Assert.Equal(0u, index.AddFIR(Capture("gil"), 1, out info));
        Assert.Equal(0u, index.AddFIR(Capture("hal"), 2, out info));
        index.CheckDataExist(info[0], out bool exists);
        Assert.True(exists);

        Assert.Equal(0u, index.IdentifyData(Capture("hal"), 5, out NBioAPI.IndexSearch.FP_INFO found, null));
        Assert.Equal(2u, found.ID);
        // "ivy" was never added, so identification fails.
        Assert.Equal((uint)BioAPI.Error.INDEXSEARCH_IDENTIFY_FAIL, index.IdentifyData(Capture("ivy"), 5, out found, null));

        string file = Path.GetTempFileName();
        index.SaveDBToFile(file);
        // Both removals target user 2, which leaves only gil's entry and gives a count of 1.
        // Loading the saved file brings the count back to 2, not 3, so the load replaces the
        // database rather than adding to it.
        index.RemoveUser(2);
        index.RemoveData(info[0]);
        index.GetDataCount(out uint count);
        Assert.Equal(1u, count);
        Assert.Equal(0u, index.LoadDBFromFile(file));
        index.GetDataCount(out count);
        Assert.Equal(2u, count);
        Assert.Equal((uint)BioAPI.Error.INDEXSEARCH_LOAD_DB, index.LoadDBFromFile(file + ".missing"));
        index.TerminateEngine();
    }

    [Fact]
    public void NSearchRefusesWithoutALicence()
    {
        var nsearch = new BioAPI.NSearch(api);
        // With no licence, InitEngine fails, and later calls report that the engine is not
        // initialised.
        Assert.Equal((uint)BioAPI.Error.NSEARCH_LICENSE_LOAD, nsearch.InitEngine());
        Assert.Equal((uint)BioAPI.Error.NSEARCH_INIT_FAIL, nsearch.AddFIR(new T.HFIR(), 1, out NBioAPI.NSearch.FP_INFO[] info));
        Assert.Equal((uint)BioAPI.Error.NSEARCH_INIT_FAIL, nsearch.SearchData(new T.HFIR(), out NBioAPI.NSearch.CANDIDATE[] candidates));
    }

    [Fact]
    public void ExportConvertsTemplatesAndImagesBothWays()
    {
        Opened();
        var export = new BioAPI.Export(api);
        var audit = new T.HFIR();
        Environment.SetEnvironmentVariable("NBIOBSP_FINGER", "joe");
        // The audit handle receives the raw image alongside the processed template.
        api.Capture(T.FIR_PURPOSE.VERIFY, out T.HFIR joe, 0, audit, null);

        export.NBioBSPToFDx(joe, out NBioAPI.Export.EXPORT_DATA data, T.MINCONV_DATA_TYPE.FDA);
        Assert.Equal(0u, export.FDxToNBioBSP(data.FingerData[0].Template, T.MINCONV_DATA_TYPE.FDA, T.FIR_PURPOSE.VERIFY, out T.HFIR fromFDx));
        Assert.Equal(0u, export.ImportDataToNBioBSP(data, T.FIR_PURPOSE.VERIFY, out T.HFIR imported));
        // Data exported as FDA must not be readable as FDP.
        Assert.Equal((uint)BioAPI.Error.UNKNOWN_FORMAT, export.FDxToNBioBSP(data.FingerData[0].Template, T.MINCONV_DATA_TYPE.FDP, T.FIR_PURPOSE.VERIFY, out T.HFIR wrong));

        Assert.Equal(0u, export.NBioBSPToImage(audit, out NBioAPI.Export.EXPORT_AUDIT_DATA image));
        Assert.Equal(0u, export.ImageToNBioBSP(image, out T.HFIR audit2));
        // The image round trip gives back a raw FIR, so it is processed before matching.
        api.Process(audit2, out T.HFIR fromImage);
        api.GetFIRFromHandle(joe, out T.FIR full);
        Assert.Equal(0u, export.ImportBioAPIOpaqueToFIRHandle(full.Data, out T.HFIR opaque));

        // Each of the four conversions must still match the original capture.
        foreach (T.HFIR fir in new[] { fromFDx, imported, fromImage, opaque })
        {
            api.VerifyMatch(fir, joe, out bool result, null);
            Assert.True(result);
        }
    }

    [Fact]
    public void EveryListedErrorCodeHasADescription()
    {
        // The constants are read as int and then cast to uint, because unboxing must use their
        // declared int type.
        var codes = typeof(BioAPI.Error).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral).Select(f => (uint)(int)f.GetValue(null)).ToList();
        Assert.True(codes.Count > 80);
        Assert.All(codes, code => Assert.DoesNotContain("Unknown error", BioAPI.Error.GetErrorDescription(code)));
        // 999 is not a listed code, so it gets the fallback text.
        Assert.Contains("Unknown error", BioAPI.Error.GetErrorDescription(999));
    }
}
