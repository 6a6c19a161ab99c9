/*
 * STAND-IN for the reader SDK's COM library NBioBSPCOMLib, which cannot be had here (no COM, no
 * registry serves it). Written from the calls BioBSPCOMM.BioBSP makes, not from the maker's code.
 * It simulates one attached fingerprint reader: the finger lying on it is named by the environment
 * variable NBIOBSP_FINGER (any text, default "1"; "none" means no finger), and each capture draws
 * that finger's ridge image. A FIR here is this stand-in's own format: a header, the image sampled
 * on a 16x16 grid as features, then the payload. Two FIRs match when their features are close enough
 * for the security level. The "WSQ" data it converts to is its own deflate container, not WSQ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace NBioBSPCOMLib
{
    public delegate void _INBioBSPEvents_OnCaptureEventEventHandler(int Quality);
    public delegate void _INBioBSPEvents_OnEnrollEventEventHandler(int Quality);

    public interface IDevice
    {
        int ErrorCode { get; }
        string ErrorDescription { get; }
        void Enumerate();
        int EnumCount { get; }
        void Open(int nDeviceID);
        void Close(int nDeviceID);
        int OpenedDeviceID { get; }
        void Adjust();
        int CheckFinger { get; }
        int ReadData(int nIndex);
        void WriteData(int nIndex, int nData);
        object DeviceIoControl(int dwIoControlCode, object inBuffer);
        int get_Brightness(int nDeviceID);
        int get_Contrast(int nDeviceID);
        int get_Gain(int nDeviceID);
        void set_Brightness(int nDeviceID, int pVal);
        void set_Contrast(int nDeviceID, int pVal);
        void set_Gain(int nDeviceID, int pVal);
        int get_ImageWidth(int nDeviceID);
        int get_ImageHeight(int nDeviceID);
        int get_EnumDeviceID(int nIndex);
        int get_EnumDeviceNameID(int nIndex);
        int get_EnumDeviceInstance(int nIndex);
        string get_EnumDeviceName(int nIndex);
        string get_EnumDeviceDescription(int nIndex);
        string get_EnumDeviceDll(int nIndex);
        string get_EnumDeviceSys(int nIndex);
        int get_EnumDeviceAutoOn(int nIndex);
        int get_EnumDeviceBrightness(int nIndex);
        int get_EnumDeviceContrast(int nIndex);
        int get_EnumDeviceGain(int nIndex);
        int get_GetDeviceName(int nDeviceID);
        int get_GetDeviceNumber(int nDeviceID);
        int get_MakeDeviceID(int nDeviceName, int nDeviceNumber);
    }

    public interface IExtraction
    {
        int ErrorCode { get; }
        string ErrorDescription { get; }
        void Capture(int nPurpose);
        void CaptureEx(int nPurpose, object storedFIR, int nMatchType);
        void RollCapture(int nPurpose);
        void Enroll(object payload, object storedFIR);
        object FIR { get; }
        int FIRLength { get; }
        string TextEncodeFIR { get; }
        string CancelMsg { get; set; }
        string CaptionMsg { get; set; }
        string FPBackColor { get; set; }
        string FPForeColor { get; set; }
        int FingerWnd { get; set; }
        int ParentWnd { get; set; }
        int WindowStyle { get; set; }
        int DefaultTimeout { get; set; }
        int EnrollImageQuality { get; set; }
        int VerifyImageQuality { get; set; }
        int IdentifyImageQuality { get; set; }
        int EnrollSecurityLevel { get; set; }
        int SecurityLevel { get; set; }
        int FIRFormat { get; set; }
        int MaxFingerForEnroll { get; set; }
        int NecessaryEnrollNum { get; set; }
        int SamplesPerFinger { get; set; }
        int GetProperty_DisableFingerForEnroll(int nFingerID);
        void SetProperty_DisableFingerForEnroll(int nFingerID, int newVal);
        int get_DisableFingerForEnroll(int nFingerID);
        void set_DisableFingerForEnroll(int nFingerID, int pVal);
        int GetProperty_WindowOption(int nOption);
        void SetProperty_WindowOption(int nOption, int newVal);
        int get_WindowOption(int nOption);
        void set_WindowOption(int nOption, int pVal);
    }

    public interface IMatching
    {
        int ErrorCode { get; }
        string ErrorDescription { get; }
        void Verify(object storedFIR);
        void VerifyMatch(object processedFIR, object storedFIR);
        void CompareTwo(object processedFIR, object storedFIR);
        void FakeTest(object processedFIR, object storedFIR);
        int MatchingResult { get; }
        int MatchScore { get; }
        int HitNum { get; }
        int ExistPayload { get; }
        object payload { get; }
        int PayloadLength { get; }
        string TextEncodePayload { get; }
    }

    public interface IIndexSearch : IEnumerable
    {
        int ErrorCode { get; }
        string ErrorDescription { get; }
        void AddFIR(object FIR, int nUserID);
        void IdentifyUser(object storedFIR, int nSecuLevel);
        void RemoveData(int nUserID, int nFingerID, int nSampleNumber);
        void RemoveUser(int nUserID);
        void ClearDB();
        void SaveDBToFile(string bszFilePath);
        void LoadDBFromFile(string bszFilePath);
        int get_CheckDataExistFromDB(int nUserID, int nFingerID, int nSampleNumber);
        int Count { get; }
        int GetDataCountFromDB { get; }
        int UserID { get; }
        int FingerID { get; }
        int SampleNumber { get; }
        int MaxSearchTime { get; set; }
        int PresearchRate { get; set; }
        object this[int index] { get; }
    }

    public interface IFPData
    {
        int ErrorCode { get; }
        string ErrorDescription { get; }
        void ImportImage(int ImageWidth, int ImageHeight, object RawImage);
        void Import(int bInitialize, int nFingerID, int nPurpose, int nSrcFPDataType, int nFPDataSize, object FPData1, object FPData2);
        void ImportBioAPI(int nDataSize, object OpaqueData);
        void Export(object storedFIR, int nDesFPDataType);
        void CreateTemplate(object capturedFIR, object storedFIR, object payload);
        void CheckQuality(object storedFIR, object auditFIR);
        object get_FPData(int nFingerID, int nSampleNum);
        int get_FPDataSize(int nFingerID);
        int get_FPSampleDataSize(int nFingerID, int SampleNum);
        int get_QualityInfo(int nFingerID, int nSampleNum);
    }

    public interface IFPImage
    {
        int ErrorCode { get; }
        string ErrorDescription { get; }
        void Export();
        void ExportEx(object capturedFIR);
        int ImageWidth { get; }
        int ImageHeight { get; }
        int TotalFingerCount { get; }
        int get_FingerID(int nIndex);
        object get_RawData(int nFingerID, int nSampleNumber);
        void Save(string bszImgFilePath, int nImageType, int nFingerID, int nSampleNumber);
        object AuditData { get; }
        int AuditDataLength { get; }
        string TextEncodeAuditData { get; }
        object ConvertRawToWsq(int ImageWidth, int ImageHeight, object RawImage, float fQuality);
        object ConvertWsqToRaw(int WsqLen, object WsqImage);
        int ConvertImageWidth { get; }
        int ConvertImageHeight { get; }
    }

    /// <summary>One index-search record: whose finger, which sample, and its features.</summary>
    public class IndexSearchRecord
    {
        public int UserID, FingerID, SampleNumber;
        public byte[] Features;
    }

    /// <summary>Error codes and texts shared by every object of the stand-in.</summary>
    public class ErrorHolder
    {
        public const int NONE = 0, INVALID_PARAMETER = 2, FUNCTION_FAIL = 4, DEVICE_OPEN_FAIL = 257,
            DEVICE_NOT_OPENED = 261, NO_FINGER = 515, USER_NOT_FOUND = 1286, FILE_FAIL = 1283;
        public int ErrorCode { get; private set; }
        public string ErrorDescription { get; private set; } = "No error";

        protected bool Fail(int code, string text) { ErrorCode = code; ErrorDescription = text; return false; }
        protected void Ok() { ErrorCode = NONE; ErrorDescription = "No error"; }
        /// <summary>Takes on the result of a call made through another object.</summary>
        protected bool Adopt(bool ok, ErrorHolder source) { if (ok) Ok(); else Fail(source.ErrorCode, source.ErrorDescription); return ok; }
    }

    public class NBioBSPClass : ErrorHolder
    {
        public const int Width = 200, Height = 240, Grid = 16, HeaderLength = 8;
        public const int DeviceNameID = 4, DeviceInstance = 0, AutoDeviceID = 0xFF;

        public event _INBioBSPEvents_OnCaptureEventEventHandler OnCaptureEvent;
        public event _INBioBSPEvents_OnEnrollEventEventHandler OnEnrollEvent;

        public object Device { get; }
        public object Extraction { get; }
        public object FPData { get; }
        public object FPImage { get; }
        public object IndexSearch { get; }
        public object Matching { get; }
        public object NSearch { get { return null; } }
        public string MajorVersion { get { return "1"; } }
        public string MinorVersion { get { return "0"; } }
        public string BuildNumber { get { return "0"; } }
        public int CheckValidityModule { get { return 1; } }

        public int OpenedDevice;
        public int Brightness = 50, Contrast = 50, Gain = 50;
        internal readonly int[] Memory = new int[64];
        public byte[] LastFIR;
        public byte[] LastImage;
        internal int CaptureCount;
        internal readonly Dictionary<string, byte[]> ImageOfFIR = new Dictionary<string, byte[]>();

        public NBioBSPClass()
        {
            Device = new DeviceClass(this);
            Extraction = new ExtractionClass(this);
            FPData = new FPDataClass(this);
            FPImage = new FPImageClass(this);
            IndexSearch = new IndexSearchClass(this);
            Matching = new MatchingClass(this);
        }

        public void SetSkinResource(string bszSkinPath)
        {
            if (string.IsNullOrEmpty(bszSkinPath)) Fail(INVALID_PARAMETER, "Skin path is empty"); else Ok();
        }

        public static int DeviceID { get { return DeviceNameID * 256 + DeviceInstance; } }
        public static string FingerOnSensor
        {
            get { string f = Environment.GetEnvironmentVariable("NBIOBSP_FINGER"); return string.IsNullOrEmpty(f) ? "1" : f; }
        }

        /// <summary>Draws the ridge image of the finger on the sensor; each capture adds its own noise.</summary>
        public byte[] ScanFinger()
        {
            uint seed = 2166136261;
            foreach (char c in FingerOnSensor) seed = (seed ^ c) * 16777619;
            double cx = Width * (0.3 + (seed % 40) / 100.0), cy = Height * (0.3 + (seed / 40 % 40) / 100.0);
            double period = 6 + seed / 1600 % 5, tilt = (seed / 8000 % 100) / 50.0;
            var noise = new Random(++CaptureCount);
            var image = new byte[Width * Height];
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    double dx = x - cx, dy = (y - cy) * (1 + tilt / 4), r = Math.Sqrt(dx * dx + dy * dy);
                    double v = 128 + 90 * Math.Sin(2 * Math.PI * r / period + tilt * Math.Atan2(dy, dx));
                    v = v * (Brightness + 50) / 100.0 + noise.Next(-12, 13);
                    image[y * Width + x] = (byte)Math.Max(0, Math.Min(255, v));
                }
            LastImage = image;
            return image;
        }

        /// <summary>The ridge pattern sampled on a 16x16 grid, each sample the mean of a 3x3 window.</summary>
        public static byte[] Features(byte[] image, int width, int height)
        {
            var features = new byte[Grid * Grid];
            for (int gy = 0; gy < Grid; gy++)
                for (int gx = 0; gx < Grid; gx++)
                {
                    int cx = (2 * gx + 1) * width / (2 * Grid), cy = (2 * gy + 1) * height / (2 * Grid), sum = 0, n = 0;
                    for (int y = Math.Max(0, cy - 1); y <= Math.Min(height - 1, cy + 1); y++)
                        for (int x = Math.Max(0, cx - 1); x <= Math.Min(width - 1, cx + 1); x++) { sum += image[y * width + x]; n++; }
                    features[gy * Grid + gx] = (byte)(sum / n);
                }
            return features;
        }

        /// <summary>Quality 0..100 from the spread of the image's grey levels.</summary>
        public static int Quality(byte[] image)
        {
            double mean = 0, var = 0;
            foreach (byte b in image) mean += b;
            mean /= image.Length;
            foreach (byte b in image) var += (b - mean) * (b - mean);
            return (int)Math.Min(100, Math.Sqrt(var / image.Length) * 100 / 64);
        }

        public static byte[] MakeFIR(byte[] features, int fingerID, int purpose, int quality, byte[] payload)
        {
            var fir = new byte[HeaderLength + features.Length + (payload == null ? 0 : payload.Length)];
            Encoding.ASCII.GetBytes("NFIR").CopyTo(fir, 0);
            fir[4] = (byte)fingerID; fir[5] = (byte)purpose; fir[6] = (byte)quality; fir[7] = (byte)Math.Sqrt(features.Length);
            features.CopyTo(fir, HeaderLength);
            if (payload != null) payload.CopyTo(fir, HeaderLength + features.Length);
            return fir;
        }

        /// <summary>A FIR given as bytes or as its text encoding; null when it is neither.</summary>
        public static byte[] ReadFIR(object fir)
        {
            byte[] bytes = fir as byte[];
            if (bytes == null && fir is string)
                try { bytes = Convert.FromBase64String((string)fir); } catch (FormatException) { return null; }
            if (bytes == null || bytes.Length < HeaderLength || Encoding.ASCII.GetString(bytes, 0, 4) != "NFIR" || bytes.Length < HeaderLength + bytes[7] * bytes[7]) return null;
            return bytes;
        }

        // Header byte 7 holds the side of the feature grid.
        public static byte[] FeaturesOf(byte[] fir) { var f = new byte[fir[7] * fir[7]]; Array.Copy(fir, HeaderLength, f, 0, f.Length); return f; }
        public static byte[] PayloadOf(byte[] fir) { var p = new byte[fir.Length - HeaderLength - fir[7] * fir[7]]; Array.Copy(fir, HeaderLength + fir[7] * fir[7], p, 0, p.Length); return p; }

        /// <summary>Score 0..100: 100 less the mean difference of the features.</summary>
        public static int Score(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return 0;
            double diff = 0;
            for (int i = 0; i < a.Length; i++) diff += Math.Abs(a[i] - b[i]);
            return (int)Math.Max(0, 100 - diff / a.Length);
        }

        public static bool Matches(int score, int securityLevel) { return score >= 80 + 2 * securityLevel; }

        public static byte[] BytesOf(object data)
        {
            if (data == null || data == Type.Missing) return null;
            return data as byte[] ?? Encoding.UTF8.GetBytes(data.ToString());
        }

        public bool CaptureFIR(int purpose, byte[] payload, bool enroll)
        {
            if (OpenedDevice == 0) return Fail(DEVICE_NOT_OPENED, "Device is not opened");
            if (FingerOnSensor == "none") return Fail(NO_FINGER, "No finger on the sensor (capture timeout)");
            byte[] image = ScanFinger();
            int quality = Quality(image);
            LastFIR = MakeFIR(Features(image, Width, Height), 1, purpose, quality, payload);
            ImageOfFIR[Convert.ToBase64String(LastFIR)] = image;
            OnCaptureEvent?.Invoke(quality);
            if (enroll) OnEnrollEvent?.Invoke(quality);
            Ok();
            return true;
        }

        internal bool CheckDevice(int id)
        {
            if (OpenedDevice == 0) return Fail(DEVICE_NOT_OPENED, "Device is not opened");
            if (id != OpenedDevice && id != AutoDeviceID) return Fail(INVALID_PARAMETER, "Device " + id + " is not the opened device");
            Ok();
            return true;
        }
    }

    public class DeviceClass : ErrorHolder, IDevice
    {
        readonly NBioBSPClass r;
        int enumCount;
        internal DeviceClass(NBioBSPClass reader) { r = reader; }

        public void Enumerate() { enumCount = 1; Ok(); }
        public int EnumCount { get { return enumCount; } }
        bool Index(int i) { if (i >= 0 && i < enumCount) { Ok(); return true; } return Fail(INVALID_PARAMETER, "No enumerated device at index " + i); }
        public int get_EnumDeviceID(int i) { return Index(i) ? NBioBSPClass.DeviceID : 0; }
        public int get_EnumDeviceNameID(int i) { return Index(i) ? NBioBSPClass.DeviceNameID : 0; }
        public int get_EnumDeviceInstance(int i) { return Index(i) ? NBioBSPClass.DeviceInstance : 0; }
        public string get_EnumDeviceName(int i) { return Index(i) ? "Simulated reader" : ""; }
        public string get_EnumDeviceDescription(int i) { return Index(i) ? "Simulated optical reader, " + NBioBSPClass.Width + "x" + NBioBSPClass.Height : ""; }
        public string get_EnumDeviceDll(int i) { return Index(i) ? "NBioBSPCOMLib.dll" : ""; }
        public string get_EnumDeviceSys(int i) { return Index(i) ? "none" : ""; }
        public int get_EnumDeviceAutoOn(int i) { return Index(i) ? 1 : 0; }
        public int get_EnumDeviceBrightness(int i) { return Index(i) ? r.Brightness : 0; }
        public int get_EnumDeviceContrast(int i) { return Index(i) ? r.Contrast : 0; }
        public int get_EnumDeviceGain(int i) { return Index(i) ? r.Gain : 0; }
        public int get_MakeDeviceID(int nDeviceName, int nDeviceNumber) { Ok(); return nDeviceName * 256 + nDeviceNumber; }
        public int get_GetDeviceName(int id) { Ok(); return id / 256; }
        public int get_GetDeviceNumber(int id) { Ok(); return id % 256; }

        public void Open(int id)
        {
            if (id != NBioBSPClass.DeviceID && id != NBioBSPClass.AutoDeviceID) { Fail(DEVICE_OPEN_FAIL, "Device open failed: no device " + id + " is attached"); return; }
            r.OpenedDevice = NBioBSPClass.DeviceID;
            Ok();
        }

        public void Close(int id) { if (Adopt(r.CheckDevice(id), r)) r.OpenedDevice = 0; }
        public int OpenedDeviceID { get { return r.OpenedDevice; } }
        public int CheckFinger { get { return NBioBSPClass.FingerOnSensor == "none" ? 0 : 1; } }

        /// <summary>Sets the brightness so that the sensor's image comes out at mid grey.</summary>
        public void Adjust()
        {
            if (!Adopt(r.CheckDevice(r.OpenedDevice), r)) return;
            double mean = 0;
            foreach (byte b in r.ScanFinger()) mean += b;
            mean /= NBioBSPClass.Width * NBioBSPClass.Height;
            r.Brightness = Math.Max(0, Math.Min(100, (int)(r.Brightness + (128 - mean) / 2.55)));
        }

        int Setting(int id, int value) { return Adopt(r.CheckDevice(id), r) ? value : 0; }
        public int get_Brightness(int id) { return Setting(id, r.Brightness); }
        public int get_Contrast(int id) { return Setting(id, r.Contrast); }
        public int get_Gain(int id) { return Setting(id, r.Gain); }
        public int get_ImageWidth(int id) { return Setting(id, NBioBSPClass.Width); }
        public int get_ImageHeight(int id) { return Setting(id, NBioBSPClass.Height); }
        bool Range(int id, int v) { return Adopt(r.CheckDevice(id), r) && (v >= 0 && v <= 100 || Fail(INVALID_PARAMETER, "Value out of range 0..100")); }
        public void set_Brightness(int id, int v) { if (Range(id, v)) r.Brightness = v; }
        public void set_Contrast(int id, int v) { if (Range(id, v)) r.Contrast = v; }
        public void set_Gain(int id, int v) { if (Range(id, v)) r.Gain = v; }

        bool Cell(int i) { return Adopt(r.CheckDevice(r.OpenedDevice), r) && (i >= 0 && i < r.Memory.Length || Fail(INVALID_PARAMETER, "Memory index out of range")); }
        public int ReadData(int i) { return Cell(i) ? r.Memory[i] : 0; }
        public void WriteData(int i, int data) { if (Cell(i)) r.Memory[i] = data; }

        /// <summary>Control code 0 returns the device memory as bytes; code 1 stores the bytes given into it.</summary>
        public object DeviceIoControl(int code, object inBuffer)
        {
            if (!Adopt(r.CheckDevice(r.OpenedDevice), r)) return null;
            if (code == 0) { var b = new byte[r.Memory.Length * 4]; Buffer.BlockCopy(r.Memory, 0, b, 0, b.Length); return b; }
            byte[] input = NBioBSPClass.BytesOf(inBuffer);
            if (code != 1 || input == null) { Fail(INVALID_PARAMETER, "Unknown control code " + code); return null; }
            Buffer.BlockCopy(input, 0, r.Memory, 0, Math.Min(input.Length, r.Memory.Length * 4));
            return input.Length;
        }
    }

    public class ExtractionClass : ErrorHolder, IExtraction
    {
        readonly NBioBSPClass r;
        readonly Dictionary<int, int> disabledFingers = new Dictionary<int, int>(), windowOptions = new Dictionary<int, int>();
        internal ExtractionClass(NBioBSPClass reader) { r = reader; }

        /// <summary>
        /// The capture here returns at once, with no window and no wait for a finger, and
        /// DefaultTimeout and the window properties below change nothing in it. The SDK's capture,
        /// by contrast, opens a capture window and waits for a finger up to the timeout.
        /// </summary>
        public void Capture(int nPurpose) { Adopt(r.CaptureFIR(nPurpose, null, false), r); }
        public void CaptureEx(int nPurpose, object storedFIR, int nMatchType) { Adopt(r.CaptureFIR(nPurpose, null, false), r); }
        public void RollCapture(int nPurpose) { Adopt(r.CaptureFIR(nPurpose, null, false), r); }
        /// <summary>Enrolls; over a stored FIR, the new template merges both through FPData's CreateTemplate.</summary>
        public void Enroll(object payload, object storedFIR)
        {
            if (!Adopt(r.CaptureFIR(3, NBioBSPClass.BytesOf(payload), true), r) || NBioBSPClass.BytesOf(storedFIR) == null) return;
            var fpData = (FPDataClass)r.FPData;
            fpData.CreateTemplate(r.LastFIR, storedFIR, payload);
            Adopt(fpData.ErrorCode == NONE, fpData);
        }

        public object FIR { get { return r.LastFIR; } }
        public int FIRLength { get { return r.LastFIR == null ? 0 : r.LastFIR.Length; } }
        public string TextEncodeFIR { get { return r.LastFIR == null ? "" : Convert.ToBase64String(r.LastFIR); } }
        public string CancelMsg { get; set; }
        public string CaptionMsg { get; set; }
        public string FPBackColor { get; set; }
        public string FPForeColor { get; set; }
        public int FingerWnd { get; set; }
        public int ParentWnd { get; set; }
        public int WindowStyle { get; set; }
        public int DefaultTimeout { get; set; } = 10000;
        public int EnrollImageQuality { get; set; } = 50;
        public int VerifyImageQuality { get; set; } = 30;
        public int IdentifyImageQuality { get; set; } = 30;
        public int EnrollSecurityLevel { get; set; } = 6;
        public int SecurityLevel { get; set; } = 5;
        public int FIRFormat { get; set; }
        public int MaxFingerForEnroll { get; set; } = 10;
        public int NecessaryEnrollNum { get; set; } = 1;
        public int SamplesPerFinger { get; set; } = 1;
        int Get(Dictionary<int, int> d, int k) { Ok(); int v; return d.TryGetValue(k, out v) ? v : 0; }
        void Set(Dictionary<int, int> d, int k, int v) { d[k] = v; Ok(); }
        public int GetProperty_DisableFingerForEnroll(int f) { return Get(disabledFingers, f); }
        public void SetProperty_DisableFingerForEnroll(int f, int v) { Set(disabledFingers, f, v); }
        public int get_DisableFingerForEnroll(int f) { return Get(disabledFingers, f); }
        public void set_DisableFingerForEnroll(int f, int v) { Set(disabledFingers, f, v); }
        public int GetProperty_WindowOption(int o) { return Get(windowOptions, o); }
        public void SetProperty_WindowOption(int o, int v) { Set(windowOptions, o, v); }
        public int get_WindowOption(int o) { return Get(windowOptions, o); }
        public void set_WindowOption(int o, int v) { Set(windowOptions, o, v); }
    }

    public class MatchingClass : ErrorHolder, IMatching
    {
        readonly NBioBSPClass r;
        byte[] matchedPayload = new byte[0];
        internal MatchingClass(NBioBSPClass reader) { r = reader; }

        public int MatchingResult { get; private set; }
        public int MatchScore { get; private set; }
        public int HitNum { get; private set; }
        public int ExistPayload { get { return matchedPayload.Length > 0 ? 1 : 0; } }
        public object payload { get { return matchedPayload; } }
        public int PayloadLength { get { return matchedPayload.Length; } }
        public string TextEncodePayload { get { return Encoding.UTF8.GetString(matchedPayload); } }

        void Compare(byte[] processed, object storedFIR)
        {
            byte[] stored = NBioBSPClass.ReadFIR(storedFIR);
            MatchingResult = MatchScore = HitNum = 0;
            matchedPayload = new byte[0];
            if (processed == null || stored == null) { Fail(INVALID_PARAMETER, "Invalid FIR"); return; }
            MatchScore = NBioBSPClass.Score(NBioBSPClass.FeaturesOf(processed), NBioBSPClass.FeaturesOf(stored));
            if (NBioBSPClass.Matches(MatchScore, ((ExtractionClass)r.Extraction).SecurityLevel))
            {
                MatchingResult = HitNum = 1;
                matchedPayload = NBioBSPClass.PayloadOf(stored);
            }
            Ok();
        }

        public void Verify(object storedFIR)
        {
            if (Adopt(r.CaptureFIR(1, null, false), r)) Compare(r.LastFIR, storedFIR);
        }

        public void VerifyMatch(object processedFIR, object storedFIR) { Compare(NBioBSPClass.ReadFIR(processedFIR), storedFIR); }
        public void CompareTwo(object processedFIR, object storedFIR) { Compare(NBioBSPClass.ReadFIR(processedFIR), storedFIR); }

        /// <summary>A live print has ridges: the FIR's quality must reach the verify image quality.</summary>
        public void FakeTest(object processedFIR, object storedFIR)
        {
            byte[] fir = NBioBSPClass.ReadFIR(processedFIR);
            if (fir == null) { MatchingResult = 0; Fail(INVALID_PARAMETER, "Invalid FIR"); return; }
            MatchingResult = fir[6] >= ((ExtractionClass)r.Extraction).VerifyImageQuality ? 1 : 0;
            Ok();
        }
    }

    public class IndexSearchClass : ErrorHolder, IIndexSearch
    {
        readonly NBioBSPClass r;
        readonly List<IndexSearchRecord> records = new List<IndexSearchRecord>();
        internal IndexSearchClass(NBioBSPClass reader) { r = reader; }

        public int UserID { get; private set; }
        public int FingerID { get; private set; }
        public int SampleNumber { get; private set; }
        public int MaxSearchTime { get; set; }
        public int PresearchRate { get; set; }
        public int Count { get { return records.Count; } }
        public int GetDataCountFromDB { get { return records.Count; } }
        public object this[int index] { get { return records[index]; } }
        public IEnumerator GetEnumerator() { return records.GetEnumerator(); }

        public void AddFIR(object FIR, int nUserID)
        {
            byte[] fir = NBioBSPClass.ReadFIR(FIR);
            if (fir == null || nUserID <= 0) { Fail(INVALID_PARAMETER, fir == null ? "Invalid FIR" : "User ID must be positive"); return; }
            int sample = records.FindAll(x => x.UserID == nUserID && x.FingerID == fir[4]).Count + 1;
            records.Add(new IndexSearchRecord { UserID = nUserID, FingerID = fir[4], SampleNumber = sample, Features = NBioBSPClass.FeaturesOf(fir) });
            Ok();
        }

        public void IdentifyUser(object storedFIR, int nSecuLevel)
        {
            byte[] fir = NBioBSPClass.ReadFIR(storedFIR);
            UserID = FingerID = SampleNumber = 0;
            if (fir == null) { Fail(INVALID_PARAMETER, "Invalid FIR"); return; }
            int best = -1;
            foreach (var rec in records)
            {
                int score = NBioBSPClass.Score(NBioBSPClass.FeaturesOf(fir), rec.Features);
                if (score > best && NBioBSPClass.Matches(score, nSecuLevel)) { best = score; UserID = rec.UserID; FingerID = rec.FingerID; SampleNumber = rec.SampleNumber; }
            }
            if (best < 0) Fail(USER_NOT_FOUND, "No user in the database matches"); else Ok();
        }

        public void RemoveData(int u, int f, int s)
        {
            if (records.RemoveAll(x => x.UserID == u && x.FingerID == f && x.SampleNumber == s) == 0) Fail(USER_NOT_FOUND, "No such data"); else Ok();
        }

        public void RemoveUser(int u) { if (records.RemoveAll(x => x.UserID == u) == 0) Fail(USER_NOT_FOUND, "No such user"); else Ok(); }
        public void ClearDB() { records.Clear(); Ok(); }
        public int get_CheckDataExistFromDB(int u, int f, int s) { Ok(); return records.Exists(x => x.UserID == u && x.FingerID == f && x.SampleNumber == s) ? 1 : 0; }

        public void SaveDBToFile(string path)
        {
            try
            {
                using (var w = new BinaryWriter(File.Create(path)))
                {
                    w.Write(records.Count);
                    foreach (var x in records) { w.Write(x.UserID); w.Write(x.FingerID); w.Write(x.SampleNumber); w.Write(x.Features.Length); w.Write(x.Features); }
                }
                Ok();
            }
            catch (Exception e) { Fail(FILE_FAIL, "Cannot save the database: " + e.Message); }
        }

        public void LoadDBFromFile(string path)
        {
            try
            {
                var loaded = new List<IndexSearchRecord>();
                using (var rd = new BinaryReader(File.OpenRead(path)))
                    for (int n = rd.ReadInt32(); n > 0; n--)
                        loaded.Add(new IndexSearchRecord { UserID = rd.ReadInt32(), FingerID = rd.ReadInt32(), SampleNumber = rd.ReadInt32(), Features = rd.ReadBytes(rd.ReadInt32()) });
                records.Clear();
                records.AddRange(loaded);
                Ok();
            }
            catch (Exception e) { Fail(FILE_FAIL, "Cannot load the database: " + e.Message); }
        }
    }

    public class FPDataClass : ErrorHolder, IFPData
    {
        readonly NBioBSPClass r;
        byte[] exported;
        int exportedFinger, exportedQuality;
        internal FPDataClass(NBioBSPClass reader) { r = reader; }

        public void ImportImage(int w, int h, object RawImage)
        {
            byte[] raw = RawImage as byte[];
            if (raw == null || w <= 0 || h <= 0 || raw.Length < w * h) { Fail(INVALID_PARAMETER, "Raw image does not hold width x height bytes"); return; }
            r.LastFIR = NBioBSPClass.MakeFIR(NBioBSPClass.Features(raw, w, h), 1, 1, NBioBSPClass.Quality(raw), null);
            Ok();
        }

        public void Import(int bInitialize, int nFingerID, int nPurpose, int nSrcFPDataType, int nFPDataSize, object FPData1, object FPData2)
        {
            byte[] data = FPData1 as byte[];
            if (data == null || data.Length < nFPDataSize || nFPDataSize != NBioBSPClass.Grid * NBioBSPClass.Grid) { Fail(INVALID_PARAMETER, "FP data size is not correct"); return; }
            var features = new byte[nFPDataSize];
            Array.Copy(data, features, nFPDataSize);
            r.LastFIR = NBioBSPClass.MakeFIR(features, nFingerID, nPurpose, 100, null);
            Ok();
        }

        public void ImportBioAPI(int nDataSize, object OpaqueData)
        {
            byte[] data = OpaqueData as byte[];
            byte[] fir = data != null && data.Length >= nDataSize ? NBioBSPClass.ReadFIR(data) : null;
            if (fir == null) { Fail(INVALID_PARAMETER, "Opaque data is not a FIR"); return; }
            r.LastFIR = fir;
            Ok();
        }

        public void Export(object storedFIR, int nDesFPDataType)
        {
            byte[] fir = NBioBSPClass.ReadFIR(storedFIR);
            if (fir == null) { Fail(INVALID_PARAMETER, "Invalid FIR"); return; }
            exported = NBioBSPClass.FeaturesOf(fir);
            exportedFinger = fir[4];
            exportedQuality = fir[6];
            Ok();
        }

        bool Has(int f, int s) { return exported != null && f == exportedFinger && s == 0 ? true : Fail(INVALID_PARAMETER, "No exported data for finger " + f + " sample " + s); }
        public object get_FPData(int f, int s) { if (!Has(f, s)) return null; Ok(); return exported.Clone(); }
        public int get_FPDataSize(int f) { if (!Has(f, 0)) return 0; Ok(); return exported.Length; }
        public int get_FPSampleDataSize(int f, int s) { if (!Has(f, s)) return 0; Ok(); return exported.Length; }
        public int get_QualityInfo(int f, int s) { if (!Has(f, s)) return 0; Ok(); return exportedQuality; }

        public void CreateTemplate(object capturedFIR, object storedFIR, object payload)
        {
            byte[] captured = NBioBSPClass.ReadFIR(capturedFIR), stored = NBioBSPClass.ReadFIR(storedFIR);
            if (captured == null) { Fail(INVALID_PARAMETER, "Invalid captured FIR"); return; }
            byte[] features = NBioBSPClass.FeaturesOf(captured);
            if (stored != null)
            {
                byte[] old = NBioBSPClass.FeaturesOf(stored);
                for (int i = 0; i < features.Length && i < old.Length; i++) features[i] = (byte)((features[i] + old[i]) / 2);
            }
            r.LastFIR = NBioBSPClass.MakeFIR(features, captured[4], 3, captured[6], NBioBSPClass.BytesOf(payload));
            Ok();
        }

        public void CheckQuality(object storedFIR, object auditFIR)
        {
            byte[] fir = NBioBSPClass.ReadFIR(storedFIR);
            if (fir == null) Fail(INVALID_PARAMETER, "Invalid FIR");
            else if (fir[6] < ((ExtractionClass)r.Extraction).EnrollImageQuality) Fail(FUNCTION_FAIL, "Quality " + fir[6] + " is below the enroll image quality");
            else Ok();
        }
    }

    public class FPImageClass : ErrorHolder, IFPImage
    {
        readonly NBioBSPClass r;
        byte[] image;
        internal FPImageClass(NBioBSPClass reader) { r = reader; }

        public int ImageWidth { get { return image == null ? 0 : NBioBSPClass.Width; } }
        public int ImageHeight { get { return image == null ? 0 : NBioBSPClass.Height; } }
        public int TotalFingerCount { get { return image == null ? 0 : 1; } }
        public int ConvertImageWidth { get; private set; }
        public int ConvertImageHeight { get; private set; }
        public object AuditData { get { return r.LastImage; } }
        public int AuditDataLength { get { return r.LastImage == null ? 0 : r.LastImage.Length; } }
        public string TextEncodeAuditData { get { return r.LastImage == null ? "" : Convert.ToBase64String(r.LastImage); } }

        public void Export() { image = r.LastImage; if (image == null) Fail(FUNCTION_FAIL, "No image has been captured"); else Ok(); }

        public void ExportEx(object capturedFIR)
        {
            byte[] fir = NBioBSPClass.ReadFIR(capturedFIR);
            if (fir == null || !r.ImageOfFIR.TryGetValue(Convert.ToBase64String(fir), out image)) { image = null; Fail(INVALID_PARAMETER, "The FIR carries no captured image"); }
            else Ok();
        }

        public int get_FingerID(int nIndex) { if (image == null || nIndex != 0) { Fail(INVALID_PARAMETER, "No finger at index " + nIndex); return 0; } Ok(); return 1; }
        public object get_RawData(int f, int s) { if (image == null || f != 1 || s != 0) { Fail(INVALID_PARAMETER, "No image for finger " + f); return null; } Ok(); return image.Clone(); }

        /// <summary>Image type 0 writes the raw bytes, 1 a gray BMP, 2 this stand-in's compressed container.</summary>
        public void Save(string path, int nImageType, int nFingerID, int nSampleNumber)
        {
            byte[] raw = get_RawData(nFingerID, nSampleNumber) as byte[];
            if (raw == null) return;
            try
            {
                int w = NBioBSPClass.Width, h = NBioBSPClass.Height;
                if (nImageType == 0) File.WriteAllBytes(path, raw);
                else if (nImageType == 2) File.WriteAllBytes(path, (byte[])ConvertRawToWsq(w, h, raw, 0.75f));
                else using (var bw = new BinaryWriter(File.Create(path)))
                {
                    int stride = (w + 3) & ~3;
                    bw.Write((short)0x4D42); bw.Write(54 + 1024 + stride * h); bw.Write(0); bw.Write(54 + 1024);
                    bw.Write(40); bw.Write(w); bw.Write(h); bw.Write((short)1); bw.Write((short)8); bw.Write(0); bw.Write(stride * h); bw.Write(19685); bw.Write(19685); bw.Write(256); bw.Write(0);
                    for (int i = 0; i < 256; i++) bw.Write(i * 0x010101);
                    for (int y = h - 1; y >= 0; y--) { bw.Write(raw, y * w, w); bw.Write(new byte[stride - w]); }
                }
                Ok();
            }
            catch (Exception e) { Fail(FILE_FAIL, "Cannot save the image: " + e.Message); }
        }

        /// <summary>
        /// fQuality is ignored in this stub: every quality gives the same lossless deflate output.
        /// A WSQ encoder uses such a setting to trade file size against image fidelity.
        /// </summary>
        public object ConvertRawToWsq(int w, int h, object RawImage, float fQuality)
        {
            byte[] raw = RawImage as byte[];
            if (raw == null || w <= 0 || h <= 0 || raw.Length < w * h) { Fail(INVALID_PARAMETER, "Raw image does not hold width x height bytes"); return null; }
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            bw.Write(Encoding.ASCII.GetBytes("CWSQ")); bw.Write(w); bw.Write(h);
            using (var z = new DeflateStream(ms, CompressionMode.Compress, true)) z.Write(raw, 0, w * h);
            Ok();
            return ms.ToArray();
        }

        public object ConvertWsqToRaw(int WsqLen, object WsqImage)
        {
            byte[] wsq = WsqImage as byte[];
            try
            {
                var rd = new BinaryReader(new MemoryStream(wsq, 0, WsqLen));
                if (Encoding.ASCII.GetString(rd.ReadBytes(4)) != "CWSQ") throw new InvalidDataException("not a compressed image");
                int w = rd.ReadInt32(), h = rd.ReadInt32();
                var raw = new byte[w * h];
                using (var z = new DeflateStream(rd.BaseStream, CompressionMode.Decompress))
                    for (int n = 0, k; n < raw.Length; n += k) if ((k = z.Read(raw, n, raw.Length - n)) == 0) throw new EndOfStreamException();
                ConvertImageWidth = w; ConvertImageHeight = h;
                Ok();
                return raw;
            }
            catch (Exception e) { Fail(INVALID_PARAMETER, "Cannot convert the image: " + e.Message); return null; }
        }
    }
}
