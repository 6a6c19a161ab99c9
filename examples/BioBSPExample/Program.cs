/*
 * What a caller of BioBSPCOMM.BioBSP does: opens the reader, enrolls a finger, verifies it and
 * another finger, keeps two users in the index-search database, identifies one, and saves and
 * reloads the database. On the reader stand-in, NBIOBSP_FINGER names the finger on the sensor.
 */
using System;
using System.IO;
using BioBSPCOMM;

static class Program
{
    static void PutFinger(string finger) { Environment.SetEnvironmentVariable("NBIOBSP_FINGER", finger); }

    static void Main()
    {
        var bsp = new BioBSP();
        // Attached before the reader is opened, so it is in place for every capture the example
        // makes.
        bsp.OnCaptureEvent += quality => Console.WriteLine("  capture event: quality " + quality);

        bsp.Enumerate();
        Console.WriteLine("Devices: " + bsp.EnumCount + ", first: " + bsp.get_EnumDeviceName(0) + " (id " + bsp.get_EnumDeviceID(0) + ")");
        bsp.Open(bsp.get_EnumDeviceID(0));
        // OpenedDeviceID is read back after Open and used for every later device call, including
        // Close.
        Console.WriteLine("Opened device " + bsp.OpenedDeviceID + ", image " + bsp.get_ImageWidth(bsp.OpenedDeviceID) + "x" + bsp.get_ImageHeight(bsp.OpenedDeviceID) + ", error " + bsp.ErrorCode);

        PutFinger("alice right index");
        bsp.Enroll("alice");
        // Results come back in properties such as FIR, not as return values, so the template is
        // copied into alice before a later capture replaces FIR.
        object alice = bsp.FIR;
        Console.WriteLine("Enrolled alice: FIR of " + bsp.FIRLength + " bytes, quality " + bsp.GetQuality + ", error " + bsp.ErrorCode);

        bsp.Verify(alice);
        Console.WriteLine("Verify alice with alice's finger: match " + bsp.MatchingResult + ", score " + bsp.MatchScore + ", payload '" + bsp.TextEncodePayload + "'");
        PutFinger("bob left thumb");
        bsp.Verify(alice);
        Console.WriteLine("Verify alice with bob's finger:   match " + bsp.MatchingResult + ", score " + bsp.MatchScore);

        bsp.Capture(1);
        object bob = bsp.FIR;
        bsp.AddFIR(alice, 1);
        bsp.AddFIR(bob, 2);
        Console.WriteLine("Index database: " + bsp.Count + " templates");
        bsp.Capture(1);
        // Passes the FIR of the capture just made; with bob's finger still set, the expected user
        // is 2.
        bsp.IdentifyUser(bsp.FIR, 5);
        Console.WriteLine("Identify bob's finger: user " + bsp.UserID + ", finger " + bsp.FingerID + ", error " + bsp.ErrorCode);

        string db = Path.Combine(Path.GetTempPath(), "bioBSP-example.db");
        bsp.SaveDBToFile(db);
        // Clearing between save and load makes the printed count show that the reload, not
        // leftover state, brings the templates back.
        bsp.ClearDB();
        Console.WriteLine("Saved and cleared: " + bsp.Count + " templates");
        bsp.LoadDBFromFile(db);
        PutFinger("alice right index");
        bsp.Capture(1);
        bsp.IdentifyUser(bsp.FIR, 5);
        Console.WriteLine("Reloaded: " + bsp.Count + " templates; identify alice's finger: user " + bsp.UserID);

        // carol was never added to the database, so this identify exercises the case with no
        // enrolled match and prints what UserID, ErrorCode and ErrorDescription hold then.
        PutFinger("carol");
        bsp.Capture(1);
        bsp.IdentifyUser(bsp.FIR, 5);
        Console.WriteLine("Identify carol's finger: user " + bsp.UserID + ", error " + bsp.ErrorCode + " (" + bsp.ErrorDescription + ")");
        bsp.Close(bsp.OpenedDeviceID);
    }
}
