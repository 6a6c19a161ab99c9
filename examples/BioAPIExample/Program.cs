/*
 * What a caller of RenbeVex.SDK.BioEnBSP.BioAPI does: opens the reader, enrolls a finger, verifies it
 * and another finger, identifies through IndexSearch, tries NSearch, exports a template to FDx and
 * imports it back. On the reader stand-in, NBIOBSP_FINGER names the finger on the sensor.
 */
using System;
using RenbeVex.SDK.BioEnBSP;
using NITGEN.SDK.NBioBSP;

static class Program
{
    /// <summary>
    /// The variable is set for the whole process and stays until the next call, so every capture
    /// after it reads the same finger. The Capture for bob and the probe capture both run while it
    /// still names bob's left thumb.
    /// </summary>
    static void PutFinger(string finger) { Environment.SetEnvironmentVariable("NBIOBSP_FINGER", finger); }
    static string Say(uint ret) { return ret + " (" + BioAPI.Error.GetErrorDescription(ret) + ")"; }

    static void Main()
    {
        var api = new BioAPI();
        api.EnumerateDevice(out uint count, out short[] ids, out NBioAPI.Type.DEVICE_INFO_EX[] infos);
        // Needs at least one listed device, since ids[0] and infos[0] are read without checking
        // count.
        Console.WriteLine("Devices: " + count + ", first: " + infos[0].Name + " (id " + ids[0] + ")");
        // Results are printed, not checked, so the run goes on to open the first listed device
        // whatever this call returns.
        Console.WriteLine("Open device 7: " + Say(api.OpenDevice(7)));
        Console.WriteLine("Open device " + ids[0] + ": " + Say(api.OpenDevice(ids[0])) + ", opened " + api.GetOpenedDeviceID());

        PutFinger("alice right index");
        api.Enroll(out NBioAPI.Type.HFIR alice, new NBioAPI.Type.FIR_PAYLOAD { Text = "alice" });
        api.GetTextFIRFromHandle(alice, out NBioAPI.Type.FIR_TEXTENCODE aliceText, false);
        Console.WriteLine("Enrolled alice: text FIR of " + aliceText.TextFIR.Length + " characters");

        // One payload object serves both verifies, so after the second one its Text may still hold
        // what the first wrote; the second line prints only the match flag.
        var payload = new NBioAPI.Type.FIR_PAYLOAD();
        api.Verify(alice, out bool match, payload);
        Console.WriteLine("Verify alice with alice's finger: " + match + ", payload '" + payload.Text + "'");
        PutFinger("bob left thumb");
        api.Verify(aliceText, out match, payload);
        Console.WriteLine("Verify alice with bob's finger:   " + match);

        var index = new BioAPI.IndexSearch(api);
        index.InitEngine();
        api.Capture(out NBioAPI.Type.HFIR bob);
        index.AddFIR(alice, 1, out NBioAPI.IndexSearch.FP_INFO[] added);
        index.AddFIR(bob, 2, out added);
        index.GetDataCount(out uint templates);
        api.Capture(out NBioAPI.Type.HFIR probe);
        // The probe is bob's finger, and bob was added under user ID 2, so that is the ID the
        // identify should report in found.
        uint ret = index.IdentifyData(probe, 5, out NBioAPI.IndexSearch.FP_INFO found, new NBioAPI.IndexSearch.CALLBACK_INFO_0());
        Console.WriteLine("IndexSearch: " + templates + " templates; identify bob's finger: user " + found.ID + ", " + Say(ret));

        var nsearch = new BioAPI.NSearch(api);
        Console.WriteLine("NSearch InitEngine: " + Say(nsearch.InitEngine()));

        var export = new BioAPI.Export(api);
        export.NBioBSPToFDx(alice, out NBioAPI.Export.EXPORT_DATA fdx, NBioAPI.Type.MINCONV_DATA_TYPE.FDA);
        // The EXPORT_DATA carries its DataType, so the import is handed back the same FDA type
        // that the export was asked for.
        export.ImportDataToNBioBSP(fdx, NBioAPI.Type.FIR_PURPOSE.VERIFY, out NBioAPI.Type.HFIR imported);
        api.VerifyMatch(imported, alice, out match, null);
        Console.WriteLine("Exported alice to a " + fdx.FingerData[0].Template.Length + "-byte FDx template; imported back, matches alice: " + match);
        Console.WriteLine("Close device: " + Say(api.CloseDevice(ids[0])));
    }
}
