/*
 * Wraps one NBioBSP SDK NBioAPI object behind a public class of the same shape. Each instance
 * method forwards its arguments unchanged to that object and returns its result, with out and ref
 * parameters passed straight through. The constructor creates the wrapped object and points its
 * skin resource at a DLL in the system folder. Nested IndexSearch, NSearch and Export classes are
 * built from an existing BioAPI and create their SDK engines over that same wrapped object. Error
 * re-declares the numeric result codes by group and forwards the description lookup. No method
 * here catches exceptions, so anything the SDK throws reaches the caller.
 */
using System;

namespace RenbeVex.SDK.BioEnBSP
{
    /// <summary>
    /// Its only state is BioSDK, so every call made through one instance, and through any
    /// IndexSearch, NSearch or Export built from it, reaches the same SDK object.
    /// </summary>
    public class BioAPI
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced. The nested classes read it
        /// directly, which C# allows because they are declared inside BioAPI.
        /// </summary>
        private NITGEN.SDK.NBioBSP.NBioAPI BioSDK;

        public BioAPI ()
        {
            // Created first, so the skin call below and every later method have an object to work
            // on.
            BioSDK = new NITGEN.SDK.NBioBSP.NBioAPI ();
            // GetFolderPath returns the system directory without a trailing separator, so the
            // literal supplies the backslash: C:\Windows\System32 becomes
            // C:\Windows\System32\NBSP2Eng.dll.
            string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.System);
            // The Boolean result is discarded, so construction goes on whatever it returns; the
            // public SetSkinResource below passes that result back to a caller who needs it.
            BioSDK.SetSkinResource (path + "\\NBSP2Eng.dll");

        }
        
        
        
        // open device
        public UInt32 OpenDevice (short DeviceID)
        {
            // Returns the SDK's UInt32 result unchanged, as every status-returning method here
            // does. The codes in Error below name its values; for example, DEVICE_ALREADY_OPENED
            // is 256 + 4 = 260.
            return BioSDK.OpenDevice (DeviceID);
        }
        
        // adjust window of device
        public UInt32 AdjustDevice (NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // The window option is forwarded untouched; no default is applied at this layer.
            return BioSDK.AdjustDevice(WindowOption); 
        }
        
        
        
        // Capture finger print
        public UInt32 Capture (out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR)
        {	
            // This overload passes no timeout or window option. CapturedFIR is out, so on a normal
            // return the caller's variable holds whatever handle the SDK assigned.
            return BioSDK.Capture (out CapturedFIR); 
        }
        public UInt32 Capture (out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // Timeout and WindowOption are forwarded as given; no range or default is applied
            // here.
            return BioSDK.Capture (out CapturedFIR, Timeout, WindowOption); 
        }
        public UInt32 Capture (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE Purpose, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        { 
            // Adds a FIR_PURPOSE and an AuditData handle around the timeout. The argument order
            // matches the SDK overload exactly, so a parameter added here must be added to the
            // forwarding call in step.
            return BioSDK.Capture (Purpose, out CapturedFIR, Timeout, AuditData, WindowOption); 
        }
        
        
        
        // Check Finger
        public UInt32 CheckFinger (out Boolean bExistFinger)
        {
            // The flag comes back through bExistFinger and the status through the return value.
            // They are separate outputs, so the flag is meaningful only alongside the status.
            return BioSDK.CheckFinger (out bExistFinger);
        }
        
        
        
        // Close device
        public UInt32 CloseDevice (short DeviceID)
        {
            // Takes the same short device ID as OpenDevice. This class keeps no record of which ID
            // is open, so the ID given is exactly what reaches the SDK.
            return BioSDK.CloseDevice (DeviceID);
        }
        
        
        
        // Create template
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // The ten CreateTemplate overloads cover all nine pairings of FIR, FIR_TEXTENCODE and
            // HFIR for the captured and stored inputs, plus one taking INPUT_FIR for both. C#
            // picks the overload from the arguments' static types, and each forwards to the SDK
            // overload with the same types.
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // FIR, FIR_TEXTENCODE and HFIR are reference types (FreeFir below assigns null to
            // each), so a bare null argument fits several overloads and the compiler rejects it as
            // ambiguous; cast the null to the intended type to choose one.
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // From here the captured input is FIR_TEXTENCODE, then HFIR further on; within each
            // group the stored template runs FIR, FIR_TEXTENCODE, HFIR.
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload);
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        { 
            // First of the three overloads whose captured input is an HFIR handle.
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
        }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload);
         }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
         {
             return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload); 
         }
        public UInt32 CreateTemplate (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // The INPUT_FIR overload takes that type for both inputs; there is no overload mixing
            // INPUT_FIR with another form.
            return BioSDK.CreateTemplate (CapturedFIR, StoredTemplate, out NewTemplate, Payload);
        }

        

        // DeviceIOControl
        public UInt32 DeviceIoControl (UInt32 dwIoControlCode, byte[] lpInBuffer, out byte[] lpOutBuffer)
        {
            // lpInBuffer goes in as the caller built it, and lpOutBuffer is whatever array the SDK
            // hands back; this wrapper neither sizes nor checks either buffer.
            return BioSDK.DeviceIoControl (dwIoControlCode, lpInBuffer, out lpOutBuffer); 
        }
        
        
        
        // enrollment
        public UInt32 Enroll (out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // The shortest Enroll: only the new template out and a payload, with no stored
            // template, timeout, audit data or window option.
            return BioSDK.Enroll (out NewTemplate, Payload);
        }
        public UInt32 Enroll (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // INPUT_FIR is taken by value here, while the FIR, FIR_TEXTENCODE and HFIR forms below
            // are taken by ref.
            return BioSDK.Enroll (StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption); 
        }
        public UInt32 Enroll (ref NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // ref forwards the caller's own variable, so an object the SDK assigns to
            // StoredTemplate replaces the caller's. Unlike an out argument, a ref argument must be
            // assigned before the call.
            return BioSDK.Enroll (ref StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption);
        }
        public UInt32 Enroll (ref NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // Same ref rule for the text-encoded form: the caller's variable must be assigned
            // first and may be replaced.
            return BioSDK.Enroll (ref StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption); 
        }
        public UInt32 Enroll (ref NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR NewTemplate, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // Same ref rule for a handle.
            return BioSDK.Enroll (ref StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption);
        }

        
        
        // enumerate device
        public UInt32 EnumerateDevice (out UInt32 NumDevice, out short[] DeviceID)
        {
            // NumDevice and the DeviceID array come back as separate outputs; nothing here checks
            // the count against the array's Length.
            return BioSDK.EnumerateDevice (out NumDevice, out DeviceID); 
        }
        public UInt32 EnumerateDevice (out UInt32 NumDevice, out short[] DeviceID, out NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_INFO_EX[] DeviceInfoEx)
        {
            // Adds a DEVICE_INFO_EX array alongside the IDs; all three outputs are whatever the
            // SDK assigns.
            return BioSDK.EnumerateDevice (out NumDevice, out DeviceID, out DeviceInfoEx);
        }
        
        
        
        // get information about device
        public UInt32 GetDeviceInfo (short DeviceID, out NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_INFO_0 DeviceInfo)
        {
            // DeviceID is a short, as in OpenDevice; DeviceInfo is out, so any value the caller
            // held is replaced on a normal return.
            return BioSDK.GetDeviceInfo (DeviceID, out DeviceInfo); 
        }

        
        
        // get fir from handle
        public UInt32 GetFIRFromHandle (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR FIR)
        {
            // This overload passes no format; the one below adds a FIR_FORMAT.
            return BioSDK.GetFIRFromHandle (hFIR, out FIR);
        }
        public UInt32 GetFIRFromHandle (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR FIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_FORMAT Format)
        {
            // The FIR_FORMAT is forwarded exactly as given.
            return BioSDK.GetFIRFromHandle (hFIR, out FIR, Format); 
        }

        
        
        // get header from fir
        public UInt32 GetHeaderFromHandle (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_HEADER Header)
        {
            // Header-only counterpart of GetFIRFromHandle, with the same pair of overloads,
            // without and with a FIR_FORMAT.
            return BioSDK.GetHeaderFromHandle (hFIR, out Header); 
        }
        public UInt32 GetHeaderFromHandle (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_HEADER Header, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_FORMAT Format)
        {
            return BioSDK.GetHeaderFromHandle (hFIR, out Header, Format); 
        }
        
        
        
        // get information about nbiobsp
        public UInt32 GetInitInfo (out NITGEN.SDK.NBioBSP.NBioAPI.Type.INIT_INFO_0 InitInfo)
        {
            // Reads back the INIT_INFO_0 type that SetInitInfo below takes.
            return BioSDK.GetInitInfo (out InitInfo); 
        }
        
        

        // get opened device id
        public short GetOpenedDeviceID ()
        {
            // Returns a short device ID directly instead of a UInt32 status, so its result can't
            // be compared with the codes in Error.
            return BioSDK.GetOpenedDeviceID (); 
        }
        
        
        
        // get quality information of finger print
        public UInt32 GetQualityInfo (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedAudit, out NITGEN.SDK.NBioBSP.NBioAPI.Type.QUALITY_INFO_0 QualityInfo)
        {
            // Both inputs are INPUT_FIR; this class offers no FIR, FIR_TEXTENCODE or HFIR overload
            // for this call.
            return BioSDK.GetQualityInfo (CapturedFIR, CapturedAudit, out QualityInfo); 
        }
        
        
        
        // get text fir from handle
        public UInt32 GetTextFIRFromHandle (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE TextFIR, Boolean bIsWide)
        {
            // bIsWide is forwarded unchanged; this overload passes no format.
            return BioSDK.GetTextFIRFromHandle (hFIR, out TextFIR, bIsWide);
        }
        public UInt32 GetTextFIRFromHandle (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR hFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE TextFIR, Boolean bIsWide, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_FORMAT Format)
        {
            // Same as above, with a FIR_FORMAT as the last argument.
            return BioSDK.GetTextFIRFromHandle (hFIR, out TextFIR, bIsWide, Format);
        }
        
        
        
        // get version
        public UInt32 GetVersion (out NITGEN.SDK.NBioBSP.NBioAPI.Type.VERSION Version)
        {
            // VERSION is out, so on a normal return it holds what the SDK assigned.
            return BioSDK.GetVersion (out Version);
        }
        
        
        
        // Process
        public UInt32 Process (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
        {
            // There are four Process overloads, one for each input form (FIR, FIR_TEXTENCODE, HFIR
            // and INPUT_FIR); each returns its result as an HFIR through ProcessedFIR.
            return BioSDK.Process (CapturedFIR, out ProcessedFIR);
        }
        public UInt32 Process (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
        {
            return BioSDK.Process (CapturedFIR, out ProcessedFIR);
        }
        public UInt32 Process (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
        {
            return BioSDK.Process (CapturedFIR, out ProcessedFIR);
        }
        public UInt32 Process (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
        {
            return BioSDK.Process (CapturedFIR, out ProcessedFIR);
        }
        
       
        
        // read data from device
        public UInt32 ReadDataFromDevice (Byte nIndex, out Byte nData)
        {
            // nIndex and nData are single bytes; WriteDataToDevice below takes the same index
            // type.
            return BioSDK.ReadDataFromDevice (nIndex, out nData);   
        }
        
        
        
        // roll capture
        public UInt32 RollCapture (out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, Int32 Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            // RollCapture mirrors the longer Capture overloads: timeout and window option here,
            // with purpose and audit data added in the second form. There is no roll-capture
            // overload without arguments.
            return BioSDK.RollCapture (out CapturedFIR, Timeout, WindowOption);
        }
        public UInt32 RollCapture (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE Purpose, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, Int32 Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            return BioSDK.RollCapture (Purpose, out CapturedFIR, Timeout, AuditData, WindowOption);
        }
        
        
        
        // set information of device
        public UInt32 SetDeviceInfo (short DeviceID, NITGEN.SDK.NBioBSP.NBioAPI.Type.DEVICE_INFO_0 DeviceInfo)
        {
            // The device info goes in by value, keyed by a short device ID, matching GetDeviceInfo
            // above.
            return BioSDK.SetDeviceInfo (DeviceID, DeviceInfo);
        }
        
        
        
        // set information of nbiobsp
        public UInt32 SetInitInfo (NITGEN.SDK.NBioBSP.NBioAPI.Type.INIT_INFO_0 InitInfo)
        {
            // Pairs with GetInitInfo above; the INIT_INFO_0 is forwarded as given.
            return BioSDK.SetInitInfo (InitInfo);
        }
        
        

        // set skin resource
        public Boolean SetSkinResource (String szResPath)
        {
            // Returns the SDK's Boolean rather than a status code; this is the call whose result
            // the constructor drops.
            return BioSDK.SetSkinResource (szResPath);
        }
        
        
        
        // verify
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // The eight Verify overloads take only a stored template, in each of the four forms,
            // with no captured FIR argument; the first four stop at the payload.
            return BioSDK.Verify (StoredTemplate, out Result, Payload);
        }
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload);
        }
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload);
        }
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload);
        }
        /// <summary>
        /// The last four Verify overloads add timeout, AuditData and window option, in the same
        /// order as Capture.
        /// </summary>
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload, Timeout, AuditData, WindowOption); 
        }
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload, Timeout, AuditData, WindowOption); 
        }
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload, Timeout, AuditData, WindowOption); 
        }
        public UInt32 Verify (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, int Timeout, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditData, NITGEN.SDK.NBioBSP.NBioAPI.Type.WINDOW_OPTION WindowOption)
        {
            return BioSDK.Verify (StoredTemplate, out Result, Payload, Timeout, AuditData, WindowOption); 
        }
        
        
        
        // verify match
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // VerifyMatch takes a captured FIR and a stored template and repeats CreateTemplate's
            // ten overloads: nine pairings of FIR, FIR_TEXTENCODE and HFIR, then one INPUT_FIR
            // pair. Result and the returned status are separate outputs.
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        { 
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        { 
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        { 
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        { 
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        public UInt32 VerifyMatch (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload)
        {
            // As elsewhere, the INPUT_FIR overload needs INPUT_FIR on both sides.
            return BioSDK.VerifyMatch (CapturedFIR, StoredTemplate, out Result, Payload); 
        }
        
        
        
        // verify match with option
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            // VerifyMatchEx repeats VerifyMatch's ten overloads, with a MATCH_OPTION_0 as the last
            // argument, forwarded as given.
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        public UInt32 VerifyMatchEx (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR StoredTemplate, out Boolean Result, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PAYLOAD Payload, NITGEN.SDK.NBioBSP.NBioAPI.Type.MATCH_OPTION_0 MatchOption0)
        {
            // Last of the ten VerifyMatchEx overloads, for INPUT_FIR on both sides.
            return BioSDK.VerifyMatchEx (CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0); 
        }
        
        
        
        // write
        public UInt32 WriteDataToDevice (Byte nIndex, Byte nData)
        {
            // The write counterpart of ReadDataFromDevice, with both the index and the value as
            // bytes; only a status comes back.
            return BioSDK.WriteDataToDevice (nIndex, nData);  
        }
        
        
        /// <summary>
        /// Nested inside BioAPI so that its constructor can read BioAPI's private BioSDK; it is
        /// tied only to the BioAPI passed to it.
        /// </summary>
        public class IndexSearch
        {
            
            /// <summary>
            /// Assigned once in the constructor; every method forwards to it.
            /// </summary>
            private NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch BioIndex;

            // constructor
            public IndexSearch (BioAPI bioAPI)
            {
                // Builds the SDK's IndexSearch over the same SDK object the given BioAPI wraps; a
                // null bioAPI throws NullReferenceException here, when BioSDK is read.
                BioIndex = new NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch (bioAPI.BioSDK);
            }
            
            private void FreeFir(NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR1, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR2)
            {
            	CapturedFIR = null;
            	CapturedFIR1 = null;
            	CapturedFIR2 = null;
            }

            // add data in DB
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO[] SampleInfo)
            {
                return BioIndex.AddFIR (CapturedFIR, UserID, out SampleInfo);
            }
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO[] SampleInfo)
            {
                return BioIndex.AddFIR (CapturedFIR, UserID, out SampleInfo);
            }
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO[] SampleInfo)
            {
                // Unlike the other three AddFIR overloads, this one holds the result in ret so
                // that FreeFir runs after the SDK call and before the return.
                UInt32 ret = 0;
    	        ret = BioIndex.AddFIR(CapturedFIR, UserID, out SampleInfo);
    	        FreeFir(null, CapturedFIR, null);
                return ret;
            }
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO[] SampleInfo)
            {
                // SampleInfo is the FP_INFO array the SDK assigns; the wrapper does not inspect
                // it.
                return BioIndex.AddFIR (CapturedFIR, UserID, out SampleInfo);
            }
            
            // check data
            public UInt32 CheckDataExist (NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO FpInfo, out Boolean Exist)
            {
                // Takes a single FP_INFO, the element type that AddFIR returns in SampleInfo.
                return BioIndex.CheckDataExist (FpInfo, out Exist); 
            }
            
            // clear DB
            public UInt32 ClearDB ()
            {
                // Takes no arguments; the status is the only result.
                return BioIndex.ClearDB (); 
            }

            // get data
            public UInt32 GetDataCount (out UInt32 DataCount)
            {
                // DataCount is out, so on a normal return it holds the SDK's count.
                return BioIndex.GetDataCount (out DataCount);
            }
            
            // get init info
            public UInt32 GetInitInfo (out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.INIT_INFO_0 InitInfo0)
            {
                // Reads the engine's INIT_INFO_0, IndexSearch's own nested type, which is separate
                // from BioAPI's INIT_INFO_0.
                return BioIndex.GetInitInfo (out InitInfo0);
            }

            // identify
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO FpInfo, NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.CALLBACK_INFO_0 CallbackInfo)
            {
                // IndexSearch's IdentifyData takes a CALLBACK_INFO_0 as the last argument in all
                // four forms; NSearch's version below has no such argument.
                return BioIndex.IdentifyData (CapturedFIR, SecuLevel, out FpInfo, CallbackInfo);
            }
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO FpInfo, NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.CALLBACK_INFO_0 CallbackInfo)
            {
                return BioIndex.IdentifyData (CapturedFIR, SecuLevel, out FpInfo, CallbackInfo);
            }
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO FpInfo, NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.CALLBACK_INFO_0 CallbackInfo)
            {
                return BioIndex.IdentifyData (CapturedFIR, SecuLevel, out FpInfo, CallbackInfo);
            }
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO FpInfo, NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.CALLBACK_INFO_0 CallbackInfo)
            {
                return BioIndex.IdentifyData (CapturedFIR, SecuLevel, out FpInfo, CallbackInfo);
            }

            // init engine
            public UInt32 InitEngine ()
            {
                // Takes no arguments and returns only a status; TerminateEngine below is its
                // counterpart.
                return BioIndex.InitEngine();
            }

            // load db
            public UInt32 LoadDBFromFile (String szFilepath)
            {
                // The path is forwarded as given; SaveDBToFile below takes the same kind of path.
                return BioIndex.LoadDBFromFile (szFilepath);
            }
            
            // remove
            public UInt32 RemoveData (NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.FP_INFO FpInfo)
            {
                // Takes an FP_INFO; the next overload takes the user ID, finger ID and sample
                // number as separate values.
                return BioIndex.RemoveData (FpInfo);
            }
            public UInt32 RemoveData (UInt32 UserID, Byte FingerID, Byte SampleNumber)
            {
                return BioIndex.RemoveData (UserID, FingerID, SampleNumber);
            }
            
            // remove
            public UInt32 RemoveUser (UInt32 nUserID)
            {
                // Takes only the user ID, unlike RemoveData's three-part key.
                return BioIndex.RemoveUser (nUserID);
            }
            
            // save DB
            public UInt32 SaveDBToFile (String szFilepath)
            {
                return BioIndex.SaveDBToFile (szFilepath);
            }
            
            // set init info
            public UInt32 SetInitInfo (NITGEN.SDK.NBioBSP.NBioAPI.IndexSearch.INIT_INFO_0 InitInfo0)
            {
                // Pairs with GetInitInfo above, using the same IndexSearch INIT_INFO_0 type.
                return BioIndex.SetInitInfo (InitInfo0);
            }
            
            // terminate engine
            public UInt32 TerminateEngine ()
            {
                // Takes no arguments; the status is the only result.
                return BioIndex.TerminateEngine ();
            }
        }

        /// <summary>
        /// Same pattern as IndexSearch, built over the SDK object wrapped by the BioAPI given to
        /// its constructor, with NSearch's own FP_INFO and INIT_INFO_0 types.
        /// </summary>
        public class NSearch
        {
            
            /// <summary>
            /// Assigned once in the constructor; every method forwards to it.
            /// </summary>
            private NITGEN.SDK.NBioBSP.NBioAPI.NSearch BioNSearch;

            // constructor
            public NSearch (BioAPI bioAPI)
            {
                // Like IndexSearch, reads the given BioAPI's private BioSDK, so a null bioAPI
                // throws here.
                BioNSearch = new NITGEN.SDK.NBioBSP.NBioAPI.NSearch (bioAPI.BioSDK);
            }
            
            // add data to DB
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO[] SampleInfo)
            {
                return BioNSearch.AddFIR (CapturedFIR, UserID, out SampleInfo);
            }
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO[] SampleInfo)
            {
                return BioNSearch.AddFIR (CapturedFIR, UserID, out SampleInfo); 
            }
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO[] SampleInfo)
            {
                // Unlike IndexSearch's HFIR overload, this one returns the SDK's code directly and
                // calls nothing afterwards.
                return BioNSearch.AddFIR (CapturedFIR, UserID, out SampleInfo); 
            }
            public UInt32 AddFIR (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, UInt32 UserID, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO[] SampleInfo)
            {
                return BioNSearch.AddFIR (CapturedFIR, UserID, out SampleInfo);
            }
            
            // check data
            public UInt32 CheckDataExist (NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO FpInfo, out Boolean Exist)
            {
                // Takes NSearch's FP_INFO, which is a different type from IndexSearch's.
                return BioNSearch.CheckDataExist (FpInfo, out Exist); 
            }
            
            // clear DB
            public UInt32 ClearDB ()
            {
                return BioNSearch.ClearDB ();
            }
            
            // get data
            public UInt32 GetDataCount (out UInt32 DataCount)
            {
                return BioNSearch.GetDataCount (out DataCount); 
            }
            
            // get init info
            public UInt32 GetInitInfo (out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.INIT_INFO_0 InitInfo0)
            {
                return BioNSearch.GetInitInfo (out InitInfo0);
            }
            
            // identify
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO FpInfo)
            {
                // Takes no callback argument, unlike IndexSearch.IdentifyData.
                return BioNSearch.IdentifyData (CapturedFIR, SecuLevel, out FpInfo);
            }
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO FpInfo)
            {
                return BioNSearch.IdentifyData (CapturedFIR, SecuLevel, out FpInfo); 
            }
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO FpInfo)
            {
                return BioNSearch.IdentifyData (CapturedFIR, SecuLevel, out FpInfo); 
            }
            public UInt32 IdentifyData (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, UInt32 SecuLevel, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO FpInfo)
            {
                return BioNSearch.IdentifyData (CapturedFIR, SecuLevel, out FpInfo);
            }
            
            // import search db
            public UInt32 ImportIndexSearchDB (String szFilepath)
            {
                // Takes a file path and forwards it as given; IndexSearch has no counterpart to
                // this method.
                return BioNSearch.ImportIndexSearchDB (szFilepath);
            }
            
            // init engine
            public UInt32 InitEngine ()
            {
                return BioNSearch.InitEngine ();
            }
            
            // load db
            public UInt32 LoadDBFromFile (String szFilepath)
            {
                return BioNSearch.LoadDBFromFile (szFilepath);
            }

            // remove
            public UInt32 RemoveData (NITGEN.SDK.NBioBSP.NBioAPI.NSearch.FP_INFO FpInfo)
            {
                return BioNSearch.RemoveData (FpInfo);
            }
            /// <summary>
            /// The three-part key mirrors IndexSearch.RemoveData: user ID, finger ID and sample
            /// number.
            /// </summary>
            public UInt32 RemoveData (UInt32 UserID, Byte FingerID, Byte SampleNumber)
            {
                return BioNSearch.RemoveData (UserID, FingerID, SampleNumber); 
            }
                        
            // remove user
            public UInt32 RemoveUser (UInt32 nUserID)
            {
                return BioNSearch.RemoveUser (nUserID);
            }
            
            // save db
            public UInt32 SaveDBToFile (String szFilepath)
            {
                return BioNSearch.SaveDBToFile (szFilepath);
            }

            // search
            public UInt32 SearchData (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.CANDIDATE[] Candidate)
            {
                // SearchData returns a CANDIDATE array rather than IdentifyData's single FP_INFO;
                // there are four overloads, one for each input form.
                return BioNSearch.SearchData (CapturedFIR, out Candidate);
            }
            public UInt32 SearchData (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.CANDIDATE[] Candidate)
            {
                return BioNSearch.SearchData (CapturedFIR, out Candidate); 
            }
            public UInt32 SearchData (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.CANDIDATE[] Candidate)
            {
                return BioNSearch.SearchData (CapturedFIR, out Candidate); 
            }
            public UInt32 SearchData (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.NSearch.CANDIDATE[] Candidate)
            {
                return BioNSearch.SearchData (CapturedFIR, out Candidate);
            }
            
            // set init info
            public UInt32 SetInitInfo (NITGEN.SDK.NBioBSP.NBioAPI.NSearch.INIT_INFO_0 InitInfo0)
            {
                // Pairs with GetInitInfo above, using NSearch's INIT_INFO_0.
                return BioNSearch.SetInitInfo (InitInfo0);
            }
            
            // terminate engine
            public UInt32 TerminateEngine ()
            {
                // Takes no arguments; InitEngine above is its counterpart.
                return BioNSearch.TerminateEngine (); 
            }
        }

        /// <summary>
        /// Wraps the SDK's Export helper over the given BioAPI's SDK object, so it uses the same
        /// SDK object as that BioAPI.
        /// </summary>
        public class Export
        {

            /// <summary>
            /// Assigned once in the constructor; every conversion forwards to it.
            /// </summary>
            private NITGEN.SDK.NBioBSP.NBioAPI.Export BioExport;

            // constructor
            public Export (BioAPI bioAPI)
            {
                // Reads the given BioAPI's private BioSDK, so a null bioAPI throws
                // NullReferenceException here.
                BioExport = new NITGEN.SDK.NBioBSP.NBioAPI.Export (bioAPI.BioSDK);
            }
            
            // fdx to nbiobsp
            public UInt32 FDxToNBioBSP (Byte[] FDxData, NITGEN.SDK.NBioBSP.NBioAPI.Type.MINCONV_DATA_TYPE FDxDataType, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE Purpose, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
            {
                // FDxData is passed along with FDxDataType and Purpose; the result comes back
                // through the out HFIR.
                return BioExport.FDxToNBioBSP (FDxData, FDxDataType, Purpose, out ProcessedFIR); 
            }
            public UInt32 FDxToNBioBSPEx (Byte[] FDxData, UInt32 FDxTemplateSize, NITGEN.SDK.NBioBSP.NBioAPI.Type.MINCONV_DATA_TYPE FDxDataType, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE Purpose, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
            {
                // The Ex form adds FDxTemplateSize between the data and its type; nothing here
                // checks it against FDxData.Length.
                return BioExport.FDxToNBioBSPEx (FDxData, FDxTemplateSize, FDxDataType, Purpose, out ProcessedFIR); 
            }

            // image to nbiobsp
            public UInt32 ImageToNBioBSP (NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_AUDIT_DATA ExportAuditData, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditFIR)
            {
                // Takes an EXPORT_AUDIT_DATA and returns an HFIR; NBioBSPToImage below goes the
                // other way.
                return BioExport.ImageToNBioBSP (ExportAuditData, out AuditFIR);
            }
            
            // import opaque data to fir handle
            public UInt32 ImportBioAPIOpaqueToFIRHandle (Byte[] BioAPIOpaqueData, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR FIR)
            {
                // The byte array goes in as given, and the handle comes back through FIR.
                return BioExport.ImportBioAPIOpaqueToFIRHandle (BioAPIOpaqueData, out FIR);
            }

            // import data to nbiobsp
            public UInt32 ImportDataToNBioBSP (NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_DATA ExportData, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE Purpose, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
            {
                // Takes an EXPORT_DATA, the type NBioBSPToFDx below produces; the Ex form adds a
                // FIR_DATA_TYPE before the out handle.
                return BioExport.ImportDataToNBioBSP (ExportData, Purpose, out ProcessedFIR); 
            }
            public UInt32 ImportDataToNBioBSPEx (NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_DATA ExportData, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_PURPOSE Purpose, NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_DATA_TYPE DataType, out NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR ProcessedFIR)
            {
                return BioExport.ImportDataToNBioBSPEx (ExportData, Purpose, DataType, out ProcessedFIR);
            }

            // nbiobsp to fdx
            public UInt32 NBioBSPToFDx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_DATA ExportData, NITGEN.SDK.NBioBSP.NBioAPI.Type.MINCONV_DATA_TYPE ExportType)
            {
                // There are four overloads, one for each input form; ExportData is out, and
                // ExportType is the last argument.
                return BioExport.NBioBSPToFDx (CapturedFIR, out ExportData, ExportType);
            }
            public UInt32 NBioBSPToFDx (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_DATA ExportData, NITGEN.SDK.NBioBSP.NBioAPI.Type.MINCONV_DATA_TYPE ExportType)
            {
                return BioExport.NBioBSPToFDx (CapturedFIR, out ExportData, ExportType);
            }
            public UInt32 NBioBSPToFDx (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_DATA ExportData, NITGEN.SDK.NBioBSP.NBioAPI.Type.MINCONV_DATA_TYPE ExportType)
            {
                return BioExport.NBioBSPToFDx (CapturedFIR, out ExportData, ExportType); 
            }
            public UInt32 NBioBSPToFDx (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR CapturedFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_DATA ExportData, NITGEN.SDK.NBioBSP.NBioAPI.Type.MINCONV_DATA_TYPE ExportType)
            {
                return BioExport.NBioBSPToFDx (CapturedFIR, out ExportData, ExportType);
            }
            
            // nbiobsp to image
            public UInt32 NBioBSPToImage (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR AuditFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_AUDIT_DATA ExportAuditData)
            {
                // There are four overloads, one for each input form, each returning an
                // EXPORT_AUDIT_DATA, the type ImageToNBioBSP above accepts.
                return BioExport.NBioBSPToImage (AuditFIR, out ExportAuditData); 
            }
            public UInt32 NBioBSPToImage (NITGEN.SDK.NBioBSP.NBioAPI.Type.FIR_TEXTENCODE AuditFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_AUDIT_DATA ExportAuditData)
            {
                return BioExport.NBioBSPToImage (AuditFIR, out ExportAuditData); 
            }
            public UInt32 NBioBSPToImage (NITGEN.SDK.NBioBSP.NBioAPI.Type.HFIR AuditFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_AUDIT_DATA ExportAuditData)
            {
                return BioExport.NBioBSPToImage (AuditFIR, out ExportAuditData); 
            }
            public UInt32 NBioBSPToImage (NITGEN.SDK.NBioBSP.NBioAPI.Type.INPUT_FIR AuditFIR, out NITGEN.SDK.NBioBSP.NBioAPI.Export.EXPORT_AUDIT_DATA ExportAuditData)
            {
                return BioExport.NBioBSPToImage (AuditFIR, out ExportAuditData);
            }
        }
        
        
        
        /// <summary>
        /// Holds the result codes as int constants plus a static description lookup; the values are
        /// written here, not read from the SDK. Wrapper results are UInt32 while these constants
        /// are int, yet ret == Error.NONE still compiles and compares correctly, because both sides
        /// widen to long.
        /// </summary>
        public class Error
        {
        
            // Error Code
        	protected const int BASE_GENERAL = 0;
        	/// <summary>
        	/// Each group starts at a multiple of 256: general 0, device 256, UI 512, search 768,
        	/// image conversion 1024, index search 1280. A code is its group base plus a small
        	/// offset, so DEVICE_NOT_OPENED is 256 + 5 = 261.
        	/// </summary>
        	protected const int BASE_DEVICE = 256;
        	protected const int BASE_UI = 512;
        	protected const int BASE_SEARCH = 768;
        	protected const int BASE_IMGCONV = 1024;
        	protected const int BASE_INDEXSEARCH = 1280;
        
        	// common
        	public const int NONE = 0;
        	/// <summary>
        	/// Declaration order differs from value order in several groups; here FUNCTION_FAIL,
        	/// offset 4, is declared last among the general codes.
        	/// </summary>
        	public const int INVALID_HANDLE     = BASE_GENERAL + 1;
        	public const int INVALID_POINTER    = BASE_GENERAL + 2;
        	public const int INVALID_TYPE       = BASE_GENERAL + 3;
        	public const int STRUCTTYPE_NOT_MATCHED	= BASE_GENERAL + 5;
        	public const int ALREADY_PROCESSED	= BASE_GENERAL + 6;
        	public const int EXTRACTION_OPEN_FAIL	= BASE_GENERAL + 7;
        	public const int VERIFICATION_OPEN_FAIL	= BASE_GENERAL + 8;
        	public const int DATA_PROCESS_FAIL = BASE_GENERAL + 9;
        	public const int MUST_BE_PROCESSED_DATA = BASE_GENERAL + 10;
        	public const int INTERNAL_CHECKSUM_FAIL = BASE_GENERAL + 11;
        	public const int ENCRYPTED_DATA_ERROR = BASE_GENERAL + 12;
        	public const int UNKNOWN_FORMAT = BASE_GENERAL + 13;
        	public const int UNKNOWN_VERSION = BASE_GENERAL + 14;
        	public const int VALIDITY_FAIL = BASE_GENERAL + 15;
        	public const int INIT_MAXFINGER = BASE_GENERAL + 16;
        	public const int INIT_SAMPLESPERFINGER = BASE_GENERAL + 17;
        	public const int INIT_ENROLLQUALITY = BASE_GENERAL + 18;
        	public const int INIT_VERIFYQUALITY = BASE_GENERAL + 19;
        	public const int INIT_IDENTIFYQUALITY = BASE_GENERAL + 20;
        	public const int INIT_SECURITYLEVEL = BASE_GENERAL + 21;
        	public const int INVALID_MINSIZE = BASE_GENERAL + 22;
        	public const int INVALID_TEMPLATE = BASE_GENERAL + 23;
        	public const int EXPIRED_VERSION = BASE_GENERAL + 24;
        	public const int INVALID_SAMPLESPERFINGER = BASE_GENERAL + 25;
        	public const int UNKNOWN_INPUTFORMAT = BASE_GENERAL + 26;
        	public const int INIT_ENROLLSECURITYLEVEL = BASE_GENERAL + 27;
        	public const int INIT_NECESSARYENROLLNUM = BASE_GENERAL + 28;
        	public const int INIT_RESERVED1 = BASE_GENERAL + 29;
        	public const int INIT_RESERVED2 = BASE_GENERAL + 30;
        	public const int INIT_RESERVED3 = BASE_GENERAL + 31;
        	public const int INIT_RESERVED4 = BASE_GENERAL + 32;
        	public const int INIT_RESERVED5 = BASE_GENERAL + 33;
        	public const int INIT_RESERVED6 = BASE_GENERAL + 34;
        	public const int INIT_RESERVED7 = BASE_GENERAL + 35;
        	/// <summary>
        	/// Fills the gap between INVALID_TYPE (3) and STRUCTTYPE_NOT_MATCHED (5). General codes
        	/// use every offset from 1 to 35, so a new general code would take 36.
        	/// </summary>
        	public const int FUNCTION_FAIL = BASE_GENERAL + 4;
        
        	// device
            public const int DEVICE_OPEN_FAIL = BASE_DEVICE + 1;
            /// <summary>
            /// Device codes run from 257 to 267 with no gaps; WRONG_DEVICE_ID (259) and
            /// LOWVERSION_DRIVER (265) are declared out of order.
            /// </summary>
            public const int INVALID_DEVICE_ID = BASE_DEVICE + 2;
            public const int DEVICE_ALREADY_OPENED = BASE_DEVICE + 4;
            public const int DEVICE_NOT_OPENED = BASE_DEVICE + 5;
            public const int WRONG_DEVICE_ID = BASE_DEVICE + 3;
            public const int DEVICE_BRIGHTNESS = BASE_DEVICE + 6;
            public const int DEVICE_CONTRAST = BASE_DEVICE + 7;
            public const int DEVICE_GAIN = BASE_DEVICE + 8;
            public const int DEVICE_INIT_FAIL = BASE_DEVICE + 10;
            public const int LOWVERSION_DRIVER = BASE_DEVICE + 9;
            public const int DEVICE_LOST_DEVICE = BASE_DEVICE + 11;
            
        	// UI
        	public const int CAPTURE_FAKE_SUSPICIOUS = BASE_UI + 4;
        	/// <summary>
        	/// UI codes run from 513 to 522: USER_CANCEL is 512 + 1 = 513, and CAPTURE_TIMEOUT is
        	/// 515.
        	/// </summary>
        	public const int CAPTURE_TIMEOUT = BASE_UI + 3;
        	public const int USER_CANCEL = BASE_UI + 1;
        	public const int USER_BACK = BASE_UI + 2;
        	public const int ENROLL_EVENT_PLACE = BASE_UI + 5;
        	public const int ENROLL_EVENT_HOLD = BASE_UI + 6;
        	public const int ENROLL_EVENT_REMOVE = BASE_UI + 7;
        	public const int ENROLL_EVENT_PLACE_AGAIN = BASE_UI + 8;
        	public const int ENROLL_EVENT_EXTRACT = BASE_UI + 9;
        	public const int ENROLL_EVENT_MATCH_FAILED = BASE_UI + 10;
        
        	// search(No limit)
        	public const int NSEARCH_INIT_FAIL = BASE_SEARCH + 3;
        	/// <summary>
        	/// Search codes run from 769, INIT_MAXCANDIDATE, to 782, NSEARCH_INVALID_ID, with no
        	/// gaps.
        	/// </summary>
        	public const int NSEARCH_MEM_OVERFLOW = BASE_SEARCH + 4;
        	public const int NSEARCH_OPEN_FAIL = BASE_SEARCH + 2;
        	public const int INIT_MAXCANDIDATE = BASE_SEARCH + 1;
        	public const int NSEARCH_SAVE_DB = BASE_SEARCH + 5;
        	public const int NSEARCH_LOAD_DB = BASE_SEARCH + 6;
        	public const int NSEARCH_INVALD_TEMPLATE = BASE_SEARCH + 7;
        	public const int NSEARCH_IDENTIFY_FAIL = BASE_SEARCH + 9;
        	public const int NSEARCH_OVER_LIMIT = BASE_SEARCH + 8;
        	public const int NSEARCH_LICENSE_LOAD = BASE_SEARCH + 10;
        	public const int NSEARCH_LICENSE_KEY = BASE_SEARCH + 11;
        	public const int NSEARCH_LICENSE_EXPIRED = BASE_SEARCH + 12;
        	public const int NSEARCH_DUPLICATED_ID = BASE_SEARCH + 13;
        	public const int NSEARCH_INVALID_ID = BASE_SEARCH + 14;
        
        	// IMG_Convert
        	public const int IMGCONV_INVALID_PARAM = BASE_IMGCONV + 1;
        	/// <summary>
        	/// Image conversion codes run from 1025 to 1028.
        	/// </summary>
        	public const int IMGCONV_MEMALLOC_FAIL = BASE_IMGCONV + 2;
        	public const int IMGCONV_FILEOPEN_FAIL = BASE_IMGCONV + 3;
        	public const int IMGCONV_FILEWRITE_FAIL = BASE_IMGCONV + 4;
        
        	// indexSearch
        	public const int INDEXSEARCH_INIT_FAIL = BASE_INDEXSEARCH + 2;
        	public const int INDEXSEARCH_SAVE_DB = BASE_INDEXSEARCH + 3;
        	public const int INDEXSEARCH_LOAD_DB = BASE_INDEXSEARCH + 4;
        	public const int INDEXSEARCH_UNKNOWN_VER = BASE_INDEXSEARCH + 5;
        	/// <summary>
        	/// Index search codes run from 1281 to 1288; INIT_PRESEARCHRATE is 1281, though it is
        	/// declared fifth.
        	/// </summary>
        	public const int INIT_PRESEARCHRATE = BASE_INDEXSEARCH + 1;
        	public const int INDEXSEARCH_IDENTIFY_FAIL = BASE_INDEXSEARCH + 6;
        	public const int INDEXSEARCH_DUPLICATED_ID = BASE_INDEXSEARCH + 7;
        	public const int INDEXSEARCH_IDENTIFY_STOP = BASE_INDEXSEARCH + 8;
        	
			private NITGEN.SDK.NBioBSP.NBioAPI.Error BioError;
            // constructor
            public Error()
            {
                BioError = new NITGEN.SDK.NBioBSP.NBioAPI.Error();
            }
            
            /// <summary>
            /// Static, so no Error instance is needed. A status from any wrapper method passes in
            /// directly as UInt32, and a constant such as Error.USER_CANCEL converts implicitly
            /// because it is a non-negative constant int.
            /// </summary>
            public static string GetErrorDescription(UInt32 ret)
            {
                // The text comes from the SDK's own static lookup, not from the constants above.
                return NITGEN.SDK.NBioBSP.NBioAPI.Error.GetErrorDescription(ret);
            }
        }
    }
}
