/*
 * STAND-IN for the reader SDK's .NET API NITGEN.SDK.NBioBSP, which no registry serves. Written from
 * the calls RenbeVex.SDK.BioEnBSP.BioAPI makes, not from the maker's code. It drives the same simulated
 * reader as the COM stand-in (stubs/NBioBSPCOMLib): one attached reader, the finger on it named by
 * NBIOBSP_FINGER. FIRs, FDx templates and audit images are this stand-in's own formats. The NSearch
 * engine needs a licence that cannot be had here: its InitEngine always answers NSEARCH_LICENSE_LOAD.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NBioBSPCOMLib;

namespace NITGEN.SDK.NBioBSP
{
    public class NBioAPI
    {
        public class Type
        {
            /// <summary>Handle to a FIR held by the API; an audit handle holds a captured image instead.</summary>
            public class HFIR
            {
                internal byte[] Data;
                internal byte[] Image;
                internal int Width, Height;
            }
            public class FIR { public FIR_HEADER Header; public byte[] Data; }
            public class FIR_TEXTENCODE { public bool IsWideChar; public string TextFIR; }
            public class FIR_HEADER { public uint DataLength; public ushort Purpose; public ushort Quality; public byte FingerID; }
            public class FIR_PAYLOAD { public string Text; }
            public class WINDOW_OPTION { public uint WindowStyle; }
            public class INPUT_FIR
            {
                internal byte[] Data;
                public void SetFIRHandle(HFIR hFIR) { Data = hFIR == null ? null : hFIR.Data; }
                public void SetFullFIR(FIR FIR) { Data = FIR == null ? null : FIR.Data; }
                public void SetTextFIR(FIR_TEXTENCODE TextFIR) { Data = TextOf(TextFIR); }
            }
            public enum FIR_PURPOSE : ushort { VERIFY = 1, IDENTIFY = 2, ENROLL = 3, ENROLL_FOR_VERIFICATION_ONLY = 4, ENROLL_FOR_IDENTIFICATION_ONLY = 5, AUDIT = 6, UPDATE = 16 }
            public enum FIR_FORMAT : uint { STANDARD = 1 }
            public enum MINCONV_DATA_TYPE : uint { FDP = 0, FDU = 1, FDA = 2, OLD_FDA = 3, FDAC = 4, FIM10_HV = 5, FIM10_LV = 6, FIM01_HV = 7, FDA_WEIGHT = 8 }
            public enum FIR_DATA_TYPE : ushort { RAW = 0, INTERMEDIATE = 1, PROCESSED = 2 }
            public class DEVICE_INFO_0 { public uint ImageWidth, ImageHeight, Brightness, Contrast, Gain; }
            public class DEVICE_INFO_EX { public short DeviceID; public string Name, Description, Dll, Sys; public uint AutoOn, Brightness, Contrast, Gain; }
            public class INIT_INFO_0 { public uint MaxFingersForEnroll, SamplesPerFinger, DefaultTimeout, EnrollImageQuality, VerifyImageQuality, IdentifyImageQuality, SecurityLevel; }
            public class QUALITY_INFO_0 { public byte[] Quality; }
            public class VERSION { public ushort Major, Minor; }
            public class MATCH_OPTION_0 { public uint SecurityLevel; }
        }

        internal readonly NBioBSPClass Reader = new NBioBSPClass();
        IDevice Device { get { return (IDevice)Reader.Device; } }
        IExtraction Extraction { get { return (IExtraction)Reader.Extraction; } }

        internal static byte[] TextOf(Type.FIR_TEXTENCODE text)
        {
            try { return text == null ? null : NBioBSPClass.ReadFIR(text.TextFIR); } catch (ArgumentException) { return null; }
        }

        /// <summary>The FIR bytes of any FIR form (handle, full FIR, text FIR, input FIR), or null.</summary>
        internal static byte[] BytesOf(object fir)
        {
            byte[] data = fir is Type.HFIR ? ((Type.HFIR)fir).Data : fir is Type.FIR ? ((Type.FIR)fir).Data
                : fir is Type.INPUT_FIR ? ((Type.INPUT_FIR)fir).Data : TextOf(fir as Type.FIR_TEXTENCODE);
            return NBioBSPClass.ReadFIR(data);
        }

        static uint Code(ErrorHolder holder) { return (uint)holder.ErrorCode; }
        uint DeviceCode { get { return Code((ErrorHolder)Reader.Device); } }

        // Devices
        public uint EnumerateDevice(out uint NumDevice, out short[] DeviceID)
        {
            Device.Enumerate();
            NumDevice = (uint)Device.EnumCount;
            DeviceID = Enumerable.Range(0, Device.EnumCount).Select(i => (short)Device.get_EnumDeviceID(i)).ToArray();
            return Error.NONE;
        }

        public uint EnumerateDevice(out uint NumDevice, out short[] DeviceID, out Type.DEVICE_INFO_EX[] DeviceInfoEx)
        {
            EnumerateDevice(out NumDevice, out DeviceID);
            DeviceInfoEx = Enumerable.Range(0, Device.EnumCount).Select(i => new Type.DEVICE_INFO_EX
            {
                DeviceID = (short)Device.get_EnumDeviceID(i), Name = Device.get_EnumDeviceName(i), Description = Device.get_EnumDeviceDescription(i),
                Dll = Device.get_EnumDeviceDll(i), Sys = Device.get_EnumDeviceSys(i), AutoOn = (uint)Device.get_EnumDeviceAutoOn(i),
                Brightness = (uint)Device.get_EnumDeviceBrightness(i), Contrast = (uint)Device.get_EnumDeviceContrast(i), Gain = (uint)Device.get_EnumDeviceGain(i)
            }).ToArray();
            return Error.NONE;
        }

        public uint OpenDevice(short DeviceID) { Device.Open(DeviceID); return DeviceCode; }

        public uint CloseDevice(short DeviceID)
        {
            if (Reader.OpenedDevice != 0 && DeviceID != Reader.OpenedDevice && DeviceID != NBioBSPClass.AutoDeviceID) return Error.WRONG_DEVICE_ID;
            Device.Close(DeviceID);
            return DeviceCode;
        }

        public short GetOpenedDeviceID() { return (short)Reader.OpenedDevice; }

        public uint GetDeviceInfo(short DeviceID, out Type.DEVICE_INFO_0 DeviceInfo)
        {
            DeviceInfo = new Type.DEVICE_INFO_0
            {
                ImageWidth = (uint)Device.get_ImageWidth(DeviceID), ImageHeight = (uint)Device.get_ImageHeight(DeviceID),
                Brightness = (uint)Device.get_Brightness(DeviceID), Contrast = (uint)Device.get_Contrast(DeviceID), Gain = (uint)Device.get_Gain(DeviceID)
            };
            return DeviceCode == Error.INVALID_POINTER ? Error.WRONG_DEVICE_ID : DeviceCode;
        }

        public uint SetDeviceInfo(short DeviceID, Type.DEVICE_INFO_0 DeviceInfo)
        {
            if (DeviceInfo == null) return Error.INVALID_POINTER;
            Device.set_Brightness(DeviceID, (int)DeviceInfo.Brightness);
            if (DeviceCode != Error.NONE) return DeviceCode == Error.INVALID_POINTER ? Error.DEVICE_BRIGHTNESS : DeviceCode;
            Device.set_Contrast(DeviceID, (int)DeviceInfo.Contrast);
            if (DeviceCode != Error.NONE) return Error.DEVICE_CONTRAST;
            Device.set_Gain(DeviceID, (int)DeviceInfo.Gain);
            return DeviceCode == Error.NONE ? Error.NONE : Error.DEVICE_GAIN;
        }

        /// <summary>
        /// The window option is ignored and no window is shown, unlike the SDK, whose AdjustDevice
        /// opens a dialog in which the user sets the reader's brightness.
        /// </summary>
        public uint AdjustDevice(Type.WINDOW_OPTION WindowOption) { Device.Adjust(); return DeviceCode; }

        public uint CheckFinger(out bool bExistFinger)
        {
            bExistFinger = Reader.OpenedDevice != 0 && Device.CheckFinger == 1;
            return Reader.OpenedDevice == 0 ? Error.DEVICE_NOT_OPENED : Error.NONE;
        }

        public uint ReadDataFromDevice(byte nIndex, out byte nData) { nData = (byte)Device.ReadData(nIndex); return DeviceCode; }
        public uint WriteDataToDevice(byte nIndex, byte nData) { Device.WriteData(nIndex, nData); return DeviceCode; }

        public uint DeviceIoControl(uint dwIoControlCode, byte[] lpInBuffer, out byte[] lpOutBuffer)
        {
            object result = Device.DeviceIoControl((int)dwIoControlCode, lpInBuffer);
            lpOutBuffer = result as byte[] ?? new byte[0];
            return DeviceCode;
        }

        // Capture, enroll and processing
        uint CaptureInto(Type.FIR_PURPOSE Purpose, out Type.HFIR CapturedFIR, Type.HFIR AuditData, byte[] Payload, bool Enroll)
        {
            CapturedFIR = null;
            if (!Reader.CaptureFIR((int)Purpose, Payload, Enroll)) return Code((ErrorHolder)Reader);
            CapturedFIR = new Type.HFIR { Data = Reader.LastFIR };
            if (AuditData != null) { AuditData.Image = Reader.LastImage; AuditData.Width = NBioBSPClass.Width; AuditData.Height = NBioBSPClass.Height; }
            return Error.NONE;
        }

        public uint Capture(out Type.HFIR CapturedFIR) { return CaptureInto(Type.FIR_PURPOSE.VERIFY, out CapturedFIR, null, null, false); }
        /// <summary>
        /// Timeout and WindowOption are ignored: this capture neither waits nor shows a window. The
        /// SDK's Capture shows its capture window and gives up with a timeout error when no finger
        /// comes in time.
        /// </summary>
        public uint Capture(out Type.HFIR CapturedFIR, int Timeout, Type.WINDOW_OPTION WindowOption) { return Capture(out CapturedFIR); }
        public uint Capture(Type.FIR_PURPOSE Purpose, out Type.HFIR CapturedFIR, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            return CaptureInto(Purpose, out CapturedFIR, AuditData, null, false);
        }

        /// <summary>
        /// A plain capture stands in for a rolled one, and Timeout and WindowOption are ignored.
        /// The SDK's RollCapture takes a rolled fingerprint.
        /// </summary>
        public uint RollCapture(out Type.HFIR CapturedFIR, int Timeout, Type.WINDOW_OPTION WindowOption) { return Capture(out CapturedFIR); }
        public uint RollCapture(Type.FIR_PURPOSE Purpose, out Type.HFIR CapturedFIR, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            return CaptureInto(Purpose, out CapturedFIR, AuditData, null, false);
        }

        static byte[] PayloadBytes(Type.FIR_PAYLOAD Payload) { return Payload == null || Payload.Text == null ? null : System.Text.Encoding.UTF8.GetBytes(Payload.Text); }

        public uint Enroll(out Type.HFIR NewTemplate, Type.FIR_PAYLOAD Payload)
        {
            return CaptureInto(Type.FIR_PURPOSE.ENROLL, out NewTemplate, null, PayloadBytes(Payload), true);
        }

        /// <summary>Enrolls again over a stored template: the new template merges both.</summary>
        public uint Enroll(object StoredTemplate, out Type.HFIR NewTemplate, Type.FIR_PAYLOAD Payload, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            uint ret = CaptureInto(Type.FIR_PURPOSE.ENROLL, out NewTemplate, AuditData, PayloadBytes(Payload), true);
            return ret != Error.NONE || StoredTemplate == null ? ret : CreateTemplate(NewTemplate, StoredTemplate, out NewTemplate, Payload);
        }

        public uint Enroll(ref Type.FIR StoredTemplate, out Type.HFIR NewTemplate, Type.FIR_PAYLOAD Payload, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            return Enroll((object)StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption);
        }

        public uint Enroll(ref Type.FIR_TEXTENCODE StoredTemplate, out Type.HFIR NewTemplate, Type.FIR_PAYLOAD Payload, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            return Enroll((object)StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption);
        }

        public uint Enroll(ref Type.HFIR StoredTemplate, out Type.HFIR NewTemplate, Type.FIR_PAYLOAD Payload, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            return Enroll((object)StoredTemplate, out NewTemplate, Payload, Timeout, AuditData, WindowOption);
        }

        /// <summary>Turns a captured FIR, or an audit handle's image, into a processed FIR.</summary>
        public uint Process(object CapturedFIR, out Type.HFIR ProcessedFIR)
        {
            ProcessedFIR = null;
            Type.HFIR audit = CapturedFIR as Type.HFIR;
            byte[] fir = audit != null && audit.Image != null
                ? NBioBSPClass.MakeFIR(NBioBSPClass.Features(audit.Image, audit.Width, audit.Height), 1, (int)Type.FIR_PURPOSE.VERIFY, NBioBSPClass.Quality(audit.Image), null)
                : BytesOf(CapturedFIR);
            if (fir == null) return Error.INVALID_HANDLE;
            fir = (byte[])fir.Clone();
            fir[5] |= 0x80;
            ProcessedFIR = new Type.HFIR { Data = fir };
            return Error.NONE;
        }

        public uint CreateTemplate(object CapturedFIR, object StoredTemplate, out Type.HFIR NewTemplate, Type.FIR_PAYLOAD Payload)
        {
            var fpData = (IFPData)Reader.FPData;
            fpData.CreateTemplate(BytesOf(CapturedFIR), BytesOf(StoredTemplate), PayloadBytes(Payload));
            NewTemplate = fpData.ErrorCode == 0 ? new Type.HFIR { Data = Reader.LastFIR } : null;
            return fpData.ErrorCode == 0 ? Error.NONE : Error.INVALID_HANDLE;
        }

        // FIR handles
        public uint GetFIRFromHandle(Type.HFIR hFIR, out Type.FIR FIR) { return GetFIRFromHandle(hFIR, out FIR, Type.FIR_FORMAT.STANDARD); }
        public uint GetFIRFromHandle(Type.HFIR hFIR, out Type.FIR FIR, Type.FIR_FORMAT Format)
        {
            Type.FIR_HEADER header;
            uint ret = GetHeaderFromHandle(hFIR, out header, Format);
            FIR = ret == Error.NONE ? new Type.FIR { Header = header, Data = (byte[])hFIR.Data.Clone() } : null;
            return ret;
        }

        public uint GetHeaderFromHandle(Type.HFIR hFIR, out Type.FIR_HEADER Header) { return GetHeaderFromHandle(hFIR, out Header, Type.FIR_FORMAT.STANDARD); }
        public uint GetHeaderFromHandle(Type.HFIR hFIR, out Type.FIR_HEADER Header, Type.FIR_FORMAT Format)
        {
            byte[] fir = BytesOf(hFIR);
            Header = fir == null ? null : new Type.FIR_HEADER { DataLength = (uint)fir.Length, FingerID = fir[4], Purpose = (ushort)(fir[5] & 0x7F), Quality = fir[6] };
            return fir == null ? Error.INVALID_HANDLE : Error.NONE;
        }

        public uint GetTextFIRFromHandle(Type.HFIR hFIR, out Type.FIR_TEXTENCODE TextFIR, bool bIsWide) { return GetTextFIRFromHandle(hFIR, out TextFIR, bIsWide, Type.FIR_FORMAT.STANDARD); }
        public uint GetTextFIRFromHandle(Type.HFIR hFIR, out Type.FIR_TEXTENCODE TextFIR, bool bIsWide, Type.FIR_FORMAT Format)
        {
            byte[] fir = BytesOf(hFIR);
            TextFIR = fir == null ? null : new Type.FIR_TEXTENCODE { IsWideChar = bIsWide, TextFIR = Convert.ToBase64String(fir) };
            return fir == null ? Error.INVALID_HANDLE : Error.NONE;
        }

        /// <summary>Quality of each finger in the FIR, as its header holds it; the audit data is not read.</summary>
        public uint GetQualityInfo(Type.INPUT_FIR CapturedFIR, Type.INPUT_FIR CapturedAudit, out Type.QUALITY_INFO_0 QualityInfo)
        {
            byte[] fir = BytesOf(CapturedFIR);
            QualityInfo = fir == null ? null : new Type.QUALITY_INFO_0 { Quality = new[] { fir[6] } };
            return fir == null ? Error.INVALID_HANDLE : Error.NONE;
        }

        // Settings
        public uint GetInitInfo(out Type.INIT_INFO_0 InitInfo)
        {
            InitInfo = new Type.INIT_INFO_0
            {
                MaxFingersForEnroll = (uint)Extraction.MaxFingerForEnroll, SamplesPerFinger = (uint)Extraction.SamplesPerFinger, DefaultTimeout = (uint)Extraction.DefaultTimeout,
                EnrollImageQuality = (uint)Extraction.EnrollImageQuality, VerifyImageQuality = (uint)Extraction.VerifyImageQuality,
                IdentifyImageQuality = (uint)Extraction.IdentifyImageQuality, SecurityLevel = (uint)Extraction.SecurityLevel
            };
            return Error.NONE;
        }

        public uint SetInitInfo(Type.INIT_INFO_0 InitInfo)
        {
            if (InitInfo == null) return Error.INVALID_POINTER;
            if (InitInfo.MaxFingersForEnroll < 1 || InitInfo.MaxFingersForEnroll > 10) return Error.INIT_MAXFINGER;
            if (InitInfo.SamplesPerFinger < 1 || InitInfo.SamplesPerFinger > 2) return Error.INIT_SAMPLESPERFINGER;
            if (InitInfo.EnrollImageQuality > 100) return Error.INIT_ENROLLQUALITY;
            if (InitInfo.VerifyImageQuality > 100) return Error.INIT_VERIFYQUALITY;
            if (InitInfo.IdentifyImageQuality > 100) return Error.INIT_IDENTIFYQUALITY;
            if (InitInfo.SecurityLevel < 1 || InitInfo.SecurityLevel > 9) return Error.INIT_SECURITYLEVEL;
            Extraction.MaxFingerForEnroll = (int)InitInfo.MaxFingersForEnroll;
            Extraction.SamplesPerFinger = (int)InitInfo.SamplesPerFinger;
            Extraction.DefaultTimeout = (int)InitInfo.DefaultTimeout;
            Extraction.EnrollImageQuality = (int)InitInfo.EnrollImageQuality;
            Extraction.VerifyImageQuality = (int)InitInfo.VerifyImageQuality;
            Extraction.IdentifyImageQuality = (int)InitInfo.IdentifyImageQuality;
            Extraction.SecurityLevel = (int)InitInfo.SecurityLevel;
            return Error.NONE;
        }

        public uint GetVersion(out Type.VERSION Version)
        {
            Version = new Type.VERSION { Major = ushort.Parse(Reader.MajorVersion), Minor = ushort.Parse(Reader.MinorVersion) };
            return Error.NONE;
        }

        /// <summary>The skin is a resource file of the SDK's windows: true when the file is there.</summary>
        public bool SetSkinResource(string szResPath) { return !string.IsNullOrEmpty(szResPath) && File.Exists(szResPath); }

        // Matching
        uint Match(object CapturedFIR, object StoredTemplate, out bool Result, Type.FIR_PAYLOAD Payload, uint SecurityLevel)
        {
            byte[] captured = BytesOf(CapturedFIR), stored = BytesOf(StoredTemplate);
            Result = false;
            if (captured == null || stored == null) return Error.INVALID_HANDLE;
            int level = SecurityLevel != 0 ? (int)SecurityLevel : Extraction.SecurityLevel;
            Result = NBioBSPClass.Matches(NBioBSPClass.Score(NBioBSPClass.FeaturesOf(captured), NBioBSPClass.FeaturesOf(stored)), level);
            if (Result && Payload != null) Payload.Text = System.Text.Encoding.UTF8.GetString(NBioBSPClass.PayloadOf(stored));
            return Error.NONE;
        }

        public uint Verify(object StoredTemplate, out bool Result, Type.FIR_PAYLOAD Payload) { return Verify(StoredTemplate, out Result, Payload, 0, null, null); }
        /// <summary>
        /// As in Capture, Timeout and WindowOption are ignored here, whereas the SDK's Verify shows
        /// its capture window and times out when no finger is placed.
        /// </summary>
        public uint Verify(object StoredTemplate, out bool Result, Type.FIR_PAYLOAD Payload, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            Type.HFIR captured;
            Result = false;
            uint ret = CaptureInto(Type.FIR_PURPOSE.VERIFY, out captured, AuditData, null, false);
            return ret != Error.NONE ? ret : Match(captured, StoredTemplate, out Result, Payload, 0);
        }

        public uint VerifyMatch(object CapturedFIR, object StoredTemplate, out bool Result, Type.FIR_PAYLOAD Payload) { return Match(CapturedFIR, StoredTemplate, out Result, Payload, 0); }
        public uint VerifyMatchEx(object CapturedFIR, object StoredTemplate, out bool Result, Type.FIR_PAYLOAD Payload, Type.MATCH_OPTION_0 MatchOption0)
        {
            return Match(CapturedFIR, StoredTemplate, out Result, Payload, MatchOption0 == null ? 0 : MatchOption0.SecurityLevel);
        }

        /// <summary>The IndexSearch engine, over the simulated reader's index database.</summary>
        public class IndexSearch
        {
            public class FP_INFO { public uint ID; public byte FingerID; public byte SampleNumber; }
            public class INIT_INFO_0 { public uint PresearchRate; public uint MaxSearchTime; }
            public class CALLBACK_INFO_0 { public uint CallBackType; }

            readonly IIndexSearch db;
            bool initialized;
            public IndexSearch(NBioAPI NBioAPI) { db = (IIndexSearch)NBioAPI.Reader.IndexSearch; }

            uint Check(bool ok) { return !initialized ? Error.INDEXSEARCH_INIT_FAIL : ok ? Error.NONE : (uint)db.ErrorCode; }
            public uint InitEngine() { initialized = true; return Error.NONE; }
            public uint TerminateEngine() { initialized = false; return Error.NONE; }

            public uint AddFIR(object CapturedFIR, uint UserID, out FP_INFO[] SampleInfo)
            {
                SampleInfo = new FP_INFO[0];
                if (!initialized) return Error.INDEXSEARCH_INIT_FAIL;
                db.AddFIR(BytesOf(CapturedFIR), (int)UserID);
                if (db.ErrorCode != 0) return BytesOf(CapturedFIR) == null ? Error.INVALID_HANDLE : Error.INVALID_POINTER;
                var added = (IndexSearchRecord)db[db.Count - 1];
                SampleInfo = new[] { new FP_INFO { ID = UserID, FingerID = (byte)added.FingerID, SampleNumber = (byte)added.SampleNumber } };
                return Error.NONE;
            }

            public uint CheckDataExist(FP_INFO FpInfo, out bool Exist)
            {
                Exist = initialized && db.get_CheckDataExistFromDB((int)FpInfo.ID, FpInfo.FingerID, FpInfo.SampleNumber) == 1;
                return Check(true);
            }

            public uint IdentifyData(object CapturedFIR, uint SecuLevel, out FP_INFO FpInfo, CALLBACK_INFO_0 CallbackInfo)
            {
                FpInfo = new FP_INFO();
                if (!initialized) return Error.INDEXSEARCH_INIT_FAIL;
                db.IdentifyUser(BytesOf(CapturedFIR), (int)SecuLevel);
                FpInfo = new FP_INFO { ID = (uint)db.UserID, FingerID = (byte)db.FingerID, SampleNumber = (byte)db.SampleNumber };
                return (uint)db.ErrorCode;
            }

            public uint ClearDB() { if (initialized) db.ClearDB(); return Check(true); }
            public uint GetDataCount(out uint DataCount) { DataCount = initialized ? (uint)db.Count : 0; return Check(true); }
            public uint RemoveData(FP_INFO FpInfo) { return RemoveData(FpInfo.ID, FpInfo.FingerID, FpInfo.SampleNumber); }
            public uint RemoveData(uint UserID, byte FingerID, byte SampleNumber) { if (initialized) db.RemoveData((int)UserID, FingerID, SampleNumber); return Check(db.ErrorCode == 0); }
            public uint RemoveUser(uint nUserID) { if (initialized) db.RemoveUser((int)nUserID); return Check(db.ErrorCode == 0); }
            public uint SaveDBToFile(string szFilepath) { if (initialized) db.SaveDBToFile(szFilepath); return !initialized ? Error.INDEXSEARCH_INIT_FAIL : db.ErrorCode == 0 ? Error.NONE : Error.INDEXSEARCH_SAVE_DB; }
            public uint LoadDBFromFile(string szFilepath) { if (initialized) db.LoadDBFromFile(szFilepath); return !initialized ? Error.INDEXSEARCH_INIT_FAIL : db.ErrorCode == 0 ? Error.NONE : Error.INDEXSEARCH_LOAD_DB; }
            public uint GetInitInfo(out INIT_INFO_0 InitInfo0) { InitInfo0 = new INIT_INFO_0 { PresearchRate = (uint)db.PresearchRate, MaxSearchTime = (uint)db.MaxSearchTime }; return Error.NONE; }

            public uint SetInitInfo(INIT_INFO_0 InitInfo0)
            {
                if (InitInfo0 == null || InitInfo0.PresearchRate > 100) return Error.INIT_PRESEARCHRATE;
                db.PresearchRate = (int)InitInfo0.PresearchRate;
                db.MaxSearchTime = (int)InitInfo0.MaxSearchTime;
                return Error.NONE;
            }
        }

        /// <summary>The NSearch engine needs a licence; none can be had here, so it never initialises.</summary>
        public class NSearch
        {
            public class FP_INFO { public uint ID; public byte FingerID; public byte SampleNumber; }
            public class INIT_INFO_0 { public uint MaxCandidateNumber; }
            public class CANDIDATE { public uint ID; public byte FingerID; public uint ConfidenceLevel; }

            public NSearch(NBioAPI NBioAPI) { }

            public uint InitEngine() { return Error.NSEARCH_LICENSE_LOAD; }
            public uint TerminateEngine() { return Error.NSEARCH_INIT_FAIL; }
            public uint AddFIR(object CapturedFIR, uint UserID, out FP_INFO[] SampleInfo) { SampleInfo = new FP_INFO[0]; return Error.NSEARCH_INIT_FAIL; }
            public uint CheckDataExist(FP_INFO FpInfo, out bool Exist) { Exist = false; return Error.NSEARCH_INIT_FAIL; }
            public uint ClearDB() { return Error.NSEARCH_INIT_FAIL; }
            public uint GetDataCount(out uint DataCount) { DataCount = 0; return Error.NSEARCH_INIT_FAIL; }
            public uint GetInitInfo(out INIT_INFO_0 InitInfo0) { InitInfo0 = new INIT_INFO_0(); return Error.NSEARCH_INIT_FAIL; }
            public uint SetInitInfo(INIT_INFO_0 InitInfo0) { return Error.NSEARCH_INIT_FAIL; }
            public uint IdentifyData(object CapturedFIR, uint SecuLevel, out FP_INFO FpInfo) { FpInfo = new FP_INFO(); return Error.NSEARCH_INIT_FAIL; }
            public uint SearchData(object CapturedFIR, out CANDIDATE[] Candidate) { Candidate = new CANDIDATE[0]; return Error.NSEARCH_INIT_FAIL; }
            public uint ImportIndexSearchDB(string szFilepath) { return Error.NSEARCH_INIT_FAIL; }
            public uint LoadDBFromFile(string szFilepath) { return Error.NSEARCH_INIT_FAIL; }
            public uint SaveDBToFile(string szFilepath) { return Error.NSEARCH_INIT_FAIL; }
            public uint RemoveData(FP_INFO FpInfo) { return Error.NSEARCH_INIT_FAIL; }
            public uint RemoveData(uint UserID, byte FingerID, byte SampleNumber) { return Error.NSEARCH_INIT_FAIL; }
            public uint RemoveUser(uint nUserID) { return Error.NSEARCH_INIT_FAIL; }
        }

        /// <summary>Conversions between FIRs and the FDx templates and images of other systems.</summary>
        public class Export
        {
            public class FINGER_DATA { public byte FingerID; public byte[] Template; }
            public class EXPORT_DATA { public Type.MINCONV_DATA_TYPE DataType; public FINGER_DATA[] FingerData; }
            public class EXPORT_AUDIT_DATA { public uint ImageWidth, ImageHeight; public byte[] ImageData; }

            public Export(NBioAPI NBioAPI) { }

            // An FDx template here: "FDX", the data type, the finger id, then the features.
            const int FDxHeader = 5;

            public uint NBioBSPToFDx(object CapturedFIR, out EXPORT_DATA ExportData, Type.MINCONV_DATA_TYPE ExportType)
            {
                byte[] fir = BytesOf(CapturedFIR);
                ExportData = null;
                if (fir == null) return Error.INVALID_HANDLE;
                byte[] template = new byte[] { (byte)'F', (byte)'D', (byte)'X', (byte)ExportType, fir[4] }.Concat(NBioBSPClass.FeaturesOf(fir)).ToArray();
                ExportData = new EXPORT_DATA { DataType = ExportType, FingerData = new[] { new FINGER_DATA { FingerID = fir[4], Template = template } } };
                return Error.NONE;
            }

            public uint FDxToNBioBSP(byte[] FDxData, Type.MINCONV_DATA_TYPE FDxDataType, Type.FIR_PURPOSE Purpose, out Type.HFIR ProcessedFIR)
            {
                return FDxToNBioBSPEx(FDxData, FDxData == null ? 0 : (uint)FDxData.Length, FDxDataType, Purpose, out ProcessedFIR);
            }

            public uint FDxToNBioBSPEx(byte[] FDxData, uint FDxTemplateSize, Type.MINCONV_DATA_TYPE FDxDataType, Type.FIR_PURPOSE Purpose, out Type.HFIR ProcessedFIR)
            {
                ProcessedFIR = null;
                int features = NBioBSPClass.Grid * NBioBSPClass.Grid;
                if (FDxData == null || FDxTemplateSize != FDxHeader + features || FDxData.Length < FDxTemplateSize || FDxData[0] != 'F' || FDxData[3] != (byte)FDxDataType) return Error.UNKNOWN_FORMAT;
                ProcessedFIR = new Type.HFIR { Data = NBioBSPClass.MakeFIR(FDxData.Skip(FDxHeader).Take(features).ToArray(), FDxData[4], (int)Purpose, 100, null) };
                return Error.NONE;
            }

            public uint ImportDataToNBioBSP(EXPORT_DATA ExportData, Type.FIR_PURPOSE Purpose, out Type.HFIR ProcessedFIR)
            {
                return ImportDataToNBioBSPEx(ExportData, Purpose, Type.FIR_DATA_TYPE.PROCESSED, out ProcessedFIR);
            }

            public uint ImportDataToNBioBSPEx(EXPORT_DATA ExportData, Type.FIR_PURPOSE Purpose, Type.FIR_DATA_TYPE DataType, out Type.HFIR ProcessedFIR)
            {
                ProcessedFIR = null;
                if (ExportData == null || ExportData.FingerData == null || ExportData.FingerData.Length == 0) return Error.INVALID_POINTER;
                byte[] template = ExportData.FingerData[0].Template;
                return FDxToNBioBSP(template, ExportData.DataType, Purpose, out ProcessedFIR);
            }

            public uint NBioBSPToImage(object AuditFIR, out EXPORT_AUDIT_DATA ExportAuditData)
            {
                Type.HFIR audit = AuditFIR as Type.HFIR;
                ExportAuditData = null;
                if (audit == null || audit.Image == null) return Error.INVALID_HANDLE;
                ExportAuditData = new EXPORT_AUDIT_DATA { ImageWidth = (uint)audit.Width, ImageHeight = (uint)audit.Height, ImageData = (byte[])audit.Image.Clone() };
                return Error.NONE;
            }

            public uint ImageToNBioBSP(EXPORT_AUDIT_DATA ExportAuditData, out Type.HFIR AuditFIR)
            {
                AuditFIR = null;
                if (ExportAuditData == null || ExportAuditData.ImageData == null || ExportAuditData.ImageData.Length < ExportAuditData.ImageWidth * ExportAuditData.ImageHeight) return Error.IMGCONV_INVALID_PARAM;
                AuditFIR = new Type.HFIR { Image = (byte[])ExportAuditData.ImageData.Clone(), Width = (int)ExportAuditData.ImageWidth, Height = (int)ExportAuditData.ImageHeight };
                return Error.NONE;
            }

            public uint ImportBioAPIOpaqueToFIRHandle(byte[] BioAPIOpaqueData, out Type.HFIR FIR)
            {
                byte[] fir = NBioBSPClass.ReadFIR(BioAPIOpaqueData);
                FIR = fir == null ? null : new Type.HFIR { Data = fir };
                return fir == null ? Error.UNKNOWN_FORMAT : Error.NONE;
            }
        }

        /// <summary>Result codes and their descriptions.</summary>
        public class Error
        {
            public const uint NONE = 0, INVALID_HANDLE = 1, INVALID_POINTER = 2, FUNCTION_FAIL = 4, UNKNOWN_FORMAT = 13,
                INIT_MAXFINGER = 16, INIT_SAMPLESPERFINGER = 17, INIT_ENROLLQUALITY = 18, INIT_VERIFYQUALITY = 19, INIT_IDENTIFYQUALITY = 20, INIT_SECURITYLEVEL = 21,
                DEVICE_OPEN_FAIL = 257, WRONG_DEVICE_ID = 259, DEVICE_NOT_OPENED = 261, DEVICE_BRIGHTNESS = 262, DEVICE_CONTRAST = 263, DEVICE_GAIN = 264,
                CAPTURE_TIMEOUT = 515, NSEARCH_INIT_FAIL = 771, NSEARCH_LICENSE_LOAD = 778, IMGCONV_INVALID_PARAM = 1025,
                INIT_PRESEARCHRATE = 1281, INDEXSEARCH_INIT_FAIL = 1282, INDEXSEARCH_SAVE_DB = 1283, INDEXSEARCH_LOAD_DB = 1284, INDEXSEARCH_IDENTIFY_FAIL = 1286;

            static readonly Dictionary<uint, string> Descriptions = new Dictionary<uint, string>
            {
                {0, "No error"}, {1, "Invalid handle"}, {2, "Invalid pointer"}, {3, "Invalid type"}, {4, "Function failed"}, {5, "Structure type not matched"},
                {6, "Data already processed"}, {7, "Extraction open failed"}, {8, "Verification open failed"}, {9, "Data process failed"},
                {10, "Data must be processed"}, {11, "Internal checksum failed"}, {12, "Encrypted data error"}, {13, "Unknown format"}, {14, "Unknown version"},
                {15, "Validity check failed"}, {16, "Invalid maximum number of fingers"}, {17, "Invalid samples per finger"}, {18, "Invalid enroll quality"},
                {19, "Invalid verify quality"}, {20, "Invalid identify quality"}, {21, "Invalid security level"}, {22, "Invalid minimum size"},
                {23, "Invalid template"}, {24, "Expired version"}, {25, "Invalid samples per finger"}, {26, "Unknown input format"},
                {27, "Invalid enroll security level"}, {28, "Invalid necessary enroll number"}, {29, "Reserved init value 1"}, {30, "Reserved init value 2"},
                {31, "Reserved init value 3"}, {32, "Reserved init value 4"}, {33, "Reserved init value 5"}, {34, "Reserved init value 6"}, {35, "Reserved init value 7"},
                {257, "Device open failed"}, {258, "Invalid device ID"}, {259, "Wrong device ID"}, {260, "Device already opened"}, {261, "Device not opened"},
                {262, "Device brightness error"}, {263, "Device contrast error"}, {264, "Device gain error"}, {265, "Driver version too low"},
                {266, "Device init failed"}, {267, "Device lost"},
                {513, "Cancelled by the user"}, {514, "Back pressed by the user"}, {515, "Capture timeout"}, {516, "Fake finger suspected"},
                {517, "Enroll: place the finger"}, {518, "Enroll: hold the finger"}, {519, "Enroll: remove the finger"}, {520, "Enroll: place the finger again"},
                {521, "Enroll: extracting"}, {522, "Enroll: match failed"},
                {769, "Invalid maximum candidate number"}, {770, "NSearch open failed"}, {771, "NSearch init failed"}, {772, "NSearch memory overflow"},
                {773, "NSearch cannot save the database"}, {774, "NSearch cannot load the database"}, {775, "NSearch invalid template"},
                {776, "NSearch over the limit"}, {777, "NSearch identify failed"}, {778, "NSearch licence cannot be loaded"}, {779, "NSearch licence key is wrong"},
                {780, "NSearch licence has expired"}, {781, "NSearch duplicated ID"}, {782, "NSearch invalid ID"},
                {1025, "Image conversion: invalid parameter"}, {1026, "Image conversion: memory allocation failed"}, {1027, "Image conversion: file open failed"},
                {1028, "Image conversion: file write failed"},
                {1281, "Invalid presearch rate"}, {1282, "IndexSearch init failed"}, {1283, "IndexSearch cannot save the database"},
                {1284, "IndexSearch cannot load the database"}, {1285, "IndexSearch unknown version"}, {1286, "IndexSearch identify failed"},
                {1287, "IndexSearch duplicated ID"}, {1288, "IndexSearch identify stopped"}
            };

            public static string GetErrorDescription(uint ret)
            {
                string text;
                return Descriptions.TryGetValue(ret, out text) ? text : "Unknown error " + ret;
            }
        }
    }
}
