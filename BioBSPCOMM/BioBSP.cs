/*
 * Wraps one NBioBSPCOMLib COM root object. The constructor casts its device, extraction, matching,
 * fingerprint-data, index-search and image sub-objects to typed interfaces once. Most members
 * forward a single call to one of those sub-objects. Operations and indexed getters then copy that
 * sub-object's ErrorCode into one shared field, which ErrorCode returns. ErrorDescription works
 * out which sub-object that code came from. Capture and enroll notifications from the COM object
 * are re-raised through this class's own events, and the latest capture quality is kept for
 * GetQuality.
 */
using System;
using System.Collections.Generic;
using NBioBSPCOMLib;
using System.Collections;
using System.Runtime.InteropServices;

namespace BioBSPCOMM
{
    public class BioBSP
    {
        /// <summary>
        /// Shared error code, written by the wrappers that record one. Each such call overwrites
        /// it, so read ErrorCode right after the call you want to check. Plain property getters and
        /// setters that only forward leave it unchanged, and it stays 0 until the first recording
        /// call.
        /// </summary>
        long ErrCode;
        /// <summary>
        /// Quality value from the most recent capture event; written only by the capture handler.
        /// </summary>
        int quality;
        /// <summary>
        /// Cached by GetVerifyImageQuality and GetEnrollImageQuality, which reset and reload them
        /// on every property read. Nothing else reads them.
        /// </summary>
        int  VerifyQuality, enrollQuality;

        int Deftimeout;

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so every
        /// sub-object cast below comes from this single root instance.
        /// </summary>
        NBioBSPClass objBSP = new NBioBSPClass();
        /// <summary>
        /// Typed views of the root's sub-objects. They are assigned once in the constructor, and
        /// almost every member below goes through one of them rather than through objBSP.
        /// </summary>
        IDevice objDevice;
        IExtraction objExtraction;
        IFPData objFP;
        IMatching objMatch;
        IIndexSearch objIndexSearch;
        IFPImage objImage;

        public BioBSP()
        {
            // Each cast asks the COM object for the interface. If it is not supported,
            // construction fails with InvalidCastException, before any event is subscribed.
            objDevice = (IDevice)objBSP.Device;
            objExtraction = (IExtraction)objBSP.Extraction;
            objFP = (IFPData)objBSP.FPData;
            objMatch = (IMatching)objBSP.Matching;
            objIndexSearch = (IIndexSearch)objBSP.IndexSearch;
            objImage = (IFPImage)objBSP.FPImage;
            // The capture event goes through a named handler so the quality can be stored before
            // subscribers are told.
            objBSP.OnCaptureEvent += objNBioBSP_OnCaptureEvent;
            // The enroll event is forwarded straight to this class's subscribers, and no quality
            // is kept for it. The null-conditional invoke makes it a no-op while nobody is
            // subscribed.
            objBSP.OnEnrollEvent += Quality => enrollEventHandler?.Invoke(Quality);
        }

        /// <summary>
        /// Runs whenever the COM object raises a capture event.
        /// </summary>
        private void objNBioBSP_OnCaptureEvent(int Quality)
        {
            // Stored before forwarding, so a subscriber that reads GetQuality inside its handler
            // already sees the new value.
            quality = Quality;
            captureEventHandler?.Invoke(Quality);
        }

        /// <summary>
        /// Returns the last capture-event quality, or 0 if no capture event has arrived. The value
        /// persists between captures until the next event replaces it.
        /// </summary>
        public int GetQuality
        {
            get
            {
                return quality;
            }
        }

        /// <summary>
        /// Forwards to the device object, then copies its ErrorCode. Void wrappers that end with an
        /// ErrorCode copy all follow this pattern.
        /// </summary>
        public void Adjust()
        {
            objDevice.Adjust();
            ErrCode = objDevice.ErrorCode;
        }

        /// <summary>
        /// Forwards straight to the extraction object and records no error code. The same holds for
        /// the other plain get/set properties below unless noted.
        /// </summary>
        public string CancelMsg
        {
            get
            {
                return objExtraction.CancelMsg;
            }
            set
            {
                this.objExtraction.CancelMsg = value;
            }
        }

        public string CaptionMsg
        {
            get
            {
                return objExtraction.CaptionMsg;
            }
            set
            {
                this.objExtraction.CaptionMsg = value;
            }
        }

        /// <summary>
        /// Read live from the device object on every access, without touching ErrCode.
        /// </summary>
        public int CheckFinger
        {
            get
            {
                return objDevice.CheckFinger;
            }
        }

        public void Close(int nDeviceID)
        {
            this.objDevice.Close(nDeviceID);
            ErrCode = objDevice.ErrorCode;
        }

        /// <summary>
        /// Forwards the control code and buffer and returns the device's result object unchanged.
        /// It does not record an error code, so ErrorCode still reports whichever earlier call last
        /// set it.
        /// </summary>
        public object DeviceIoControl(int dwIoControlCode, object inBuffer)
        {
            return this.objDevice.DeviceIoControl(dwIoControlCode, inBuffer);
        }

        public int EnumCount
        {
            get
            {
                return this.objDevice.EnumCount;
            }
        }

        /// <summary>
        /// Records the device ErrorCode after enumeration. EnumCount and the index-based
        /// get_EnumDevice* wrappers read from the same device object.
        /// </summary>
        public void Enumerate()
        {
            this.objDevice.Enumerate();
            ErrCode = objDevice.ErrorCode;
        }

        /// <summary>
        /// Returns the stored field, not a live value. It reflects the last recording wrapper,
        /// whichever sub-object that used.
        /// </summary>
        public long ErrorCode
        {
            get
            {
                return ErrCode;
            }
        }

        /// <summary>
        /// Computed on every read by matching the stored code against each sub-object's current
        /// code.
        /// </summary>
        public string ErrorDescription
        {
            get
            {

                return ErrorDesc();

            }
        }
        /// <summary>
        /// Checks sub-objects in a fixed order: device, extraction, matching, fingerprint data,
        /// index search, image, then the root. The first one whose current ErrorCode equals ErrCode
        /// supplies the description. Example: after Verify stores the matching object's code, if
        /// device and extraction report other codes, the matching description is returned. If an
        /// earlier sub-object happens to hold the same value (for instance all report 0), that
        /// earlier one's description wins.
        /// </summary>
        private string ErrorDesc()
        {
            if (this.objDevice.ErrorCode == ErrCode)
            {
                return this.objDevice.ErrorDescription;
            }
            else if (this.objExtraction.ErrorCode == ErrCode)
            {
                return this.objExtraction.ErrorDescription;
            }
            else if (this.objMatch.ErrorCode == ErrCode)
            {
                return this.objMatch.ErrorDescription;
            }
            else if (this.objFP.ErrorCode == ErrCode)
            {
                return this.objFP.ErrorDescription;
            }
            else if (this.objIndexSearch.ErrorCode == ErrCode)
            {
                return this.objIndexSearch.ErrorDescription;
            }
            else if (this.objImage.ErrorCode == ErrCode)
            {
                return this.objImage.ErrorDescription;
            }
            else if (this.objBSP.ErrorCode == ErrCode)
            {
                return this.objBSP.ErrorDescription;
            }
            // Returned when no sub-object currently reports the stored code, so callers get a
            // one-space string rather than null.
            return " ";
        
        }


        /// <summary>
        /// Colour settings are passed as strings to the extraction object without any conversion
        /// here.
        /// </summary>
        public string FPBackColor
        {
            get
            {
                return objExtraction.FPBackColor;
            }
            set
            {
                this.objExtraction.FPBackColor = value;
            }
        }

        public string FPForeColor
        {
            get
            {
                return objExtraction.FPForeColor;
            }
            set
            {
                this.objExtraction.FPForeColor = value;
            }
        }

        /// <summary>
        /// Window handle values are passed through as plain ints.
        /// </summary>
        public int FingerWnd
        {
            get
            {
                return objExtraction.FingerWnd;
            }
            set
            {
                this.objExtraction.FingerWnd = value;
            }
        }

        /// <summary>
        /// Indexed getters follow one pattern: zero a local, overwrite it with the COM result, copy
        /// the sub-object's ErrorCode, and return the result. The initial 0 is always replaced
        /// before return.
        /// </summary>
        public int GetProperty_DisableFingerForEnroll(int nFingerID)
        {
            int nFingerValue = 0;
            nFingerValue= this.objExtraction.GetProperty_DisableFingerForEnroll(nFingerID);
            ErrCode = objExtraction.ErrorCode;
            return nFingerValue;
        }

        /// <summary>
        /// Same forward-and-record pattern against the extraction object, keyed by an option
        /// number.
        /// </summary>
        public int GetProperty_WindowOption(int nOption)
        {
            int nWindowProperty = 0;
            nWindowProperty = this.objExtraction.GetProperty_WindowOption(nOption);
            ErrCode = objExtraction.ErrorCode;
            return nWindowProperty;
        }

        /// <summary>
        /// Records the device ErrorCode after opening the given device ID. OpenedDeviceID reads
        /// back the device object's view of which device is open.
        /// </summary>
        public void Open(int nDeviceID)
        {
            this.objDevice.Open(nDeviceID);
            ErrCode = objDevice.ErrorCode;
        }

        public int OpenedDeviceID
        {
            get
            {
                return this.objDevice.OpenedDeviceID;
            }
        }

        public int ParentWnd
        {
            get
            {
                return this.objExtraction.ParentWnd;
            }
            set
            {
                this.objExtraction.ParentWnd = value;
            }
        }

        /// <summary>
        /// Reads a value by index from the device object and records its ErrorCode.
        /// </summary>
        public int ReadData(int nIndex)
        {
            int nData = 0;
          nData =this.objDevice.ReadData(nIndex);
          ErrCode = objDevice.ErrorCode;
          return nData;

        }

        /// <summary>
        /// Writes a per-finger value on the extraction object and records its ErrorCode.
        /// </summary>
        public void SetProperty_DisableFingerForEnroll(int nFingerID, int newVal)
        {
            this.objExtraction.SetProperty_DisableFingerForEnroll(nFingerID, newVal);
            ErrCode = objExtraction.ErrorCode;
        }

        /// <summary>
        /// Writes an option value on the extraction object and records its ErrorCode.
        /// </summary>
        public void SetProperty_WindowOption(int nOption, int newVal)
        {
            this.objExtraction.SetProperty_WindowOption(nOption, newVal);
            ErrCode = objExtraction.ErrorCode;
        }

        public int WindowStyle
        {
            get
            {
                return this.objExtraction.WindowStyle;
            }
            set
            {
                this.objExtraction.WindowStyle = value;
            }
        }

        /// <summary>
        /// Writes a value by index to the device object and records its ErrorCode.
        /// </summary>
        public void WriteData(int nIndex, int nData)
        {
            this.objDevice.WriteData(nIndex, nData);
            ErrCode = objDevice.ErrorCode;
        }

        /// <summary>
        /// Device settings in this group take a device ID. The get_EnumDevice* wrappers below take
        /// an enumeration index instead, so the two kinds of argument must not be mixed up.
        /// </summary>
        public int get_Brightness(int nDeviceID)
        {
            int nBrightness = 0;
            nBrightness = this.objDevice.get_Brightness(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nBrightness;
        }

        public int get_Contrast(int nDeviceID)
        {
            int nContrast = 0;
            nContrast = this.objDevice.get_Contrast(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nContrast;
        }

        /// <summary>
        /// Reads the same kind of per-finger value as GetProperty_DisableFingerForEnroll, through
        /// the extraction object's get_ accessor name.
        /// </summary>
        public int get_DisableFingerForEnroll(int nFingerID)
        {
            int nDisableFinger = 0;
            nDisableFinger = this.objExtraction.get_DisableFingerForEnroll(nFingerID);
            ErrCode = objExtraction.ErrorCode;
            return nDisableFinger;
        }

        /// <summary>
        /// Every get_EnumDevice* wrapper takes the enumeration index and records the device
        /// ErrorCode. Enumerate is the member here that refreshes the device object's enumeration.
        /// </summary>
        public int get_EnumDeviceAutoOn(int nIndex)
        {
            int nValue = 0;
            nValue = this.objDevice.get_EnumDeviceAutoOn(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nValue;
        }

        public int get_EnumDeviceBrightness(int nIndex)
        {
            int nBrightness = 0;
            nBrightness = this.objDevice.get_EnumDeviceBrightness(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nBrightness;
        }

        public int get_EnumDeviceContrast(int nIndex)
        {
            int nContrast = 0;
            nContrast = this.objDevice.get_EnumDeviceContrast(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nContrast;
        }

        /// <summary>
        /// String getters start from an empty string, but it is always overwritten by the COM
        /// result before return.
        /// </summary>
        public string get_EnumDeviceDescription(int nIndex)
        {
            string sDis = "";
            sDis = this.objDevice.get_EnumDeviceDescription(nIndex);
            ErrCode = objDevice.ErrorCode;
            return sDis;
        }

        public string get_EnumDeviceDll(int nIndex)
        {
            string sDll = "";
            sDll = this.objDevice.get_EnumDeviceDll(nIndex);
            ErrCode = objDevice.ErrorCode;
            return sDll;
        }

        public int get_EnumDeviceGain(int nIndex)
        {
            int nGain = 0;
            nGain= this.objDevice.get_EnumDeviceGain(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nGain;
        }

        public int get_EnumDeviceID(int nIndex)
        {
            int nID = 0;
            nID = this.objDevice.get_EnumDeviceID(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nID;
        }

        public int get_EnumDeviceInstance(int nIndex)
        {
            int nEnumDeviceInstance = 0;
            nEnumDeviceInstance = this.objDevice.get_EnumDeviceInstance(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nEnumDeviceInstance;
        }

        public string get_EnumDeviceName(int nIndex)
        {
            string sName = "";
            sName = this.objDevice.get_EnumDeviceName(nIndex);
            ErrCode = objDevice.ErrorCode;
            return sName;
        }

        public int get_EnumDeviceNameID(int nIndex)
        {
            int nID = 0;
            nID = this.objDevice.get_EnumDeviceNameID(nIndex);
            ErrCode = objDevice.ErrorCode;
            return nID;
        }

        public string get_EnumDeviceSys(int nIndex)
        {
            string sSYS = "";
            sSYS = this.objDevice.get_EnumDeviceSys(nIndex);
            ErrCode = objDevice.ErrorCode;
            return sSYS;
        }

        public int get_Gain(int nDeviceID)
        {
            int nGain = 0;
            nGain = this.objDevice.get_Gain(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nGain;
        }

        /// <summary>
        /// Returns an int for the device ID, and does not return a string despite the name.
        /// </summary>
        public int get_GetDeviceName(int nDeviceID)
        {
            int nDeviceName = 0;
            nDeviceName = this.objDevice.get_GetDeviceName(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nDeviceName;
        }

        public int get_GetDeviceNumber(int nDeviceID)
        {
            int nDeviceNumber = 0;
            nDeviceNumber = this.objDevice.get_GetDeviceNumber(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nDeviceNumber;
        }

        public int get_ImageHeight(int nDeviceID)
        {
            int nDeviceImageHeight = 0;
            nDeviceImageHeight = this.objDevice.get_ImageHeight(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nDeviceImageHeight;
        }

        public int get_ImageWidth(int nDeviceID)
        {
            int nDeviceImageWidth = 0;
            nDeviceImageWidth = this.objDevice.get_ImageWidth(nDeviceID);
            ErrCode = objDevice.ErrorCode;
            return nDeviceImageWidth;
        }

        /// <summary>
        /// Forwards the two ints to the device object and returns the resulting value.
        /// </summary>
        public int get_MakeDeviceID(int nDeviceName, int nDeviceNumber)
        {
            int nValue = 0;
            nValue = this.objDevice.get_MakeDeviceID(nDeviceName, nDeviceNumber);
            ErrCode = objDevice.ErrorCode;
            return nValue;
        }

        public int get_WindowOption(int nOption)
        {
            int nWindOpt = 0;
            nWindOpt = this.objExtraction.get_WindowOption(nOption);
            ErrCode = objExtraction.ErrorCode;
            return nWindOpt;
        }

        /// <summary>
        /// Setters in this group write a value for one device ID and record the device ErrorCode.
        /// </summary>
        public void set_Brightness(int nDeviceID, int pVal)
        {
            this.objDevice.set_Brightness(nDeviceID, pVal);
            ErrCode = objDevice.ErrorCode;
        }

        public void set_Contrast(int nDeviceID, int pVal)
        {
            this.objDevice.set_Contrast(nDeviceID, pVal);
            ErrCode = objDevice.ErrorCode;
        }

        /// <summary>
        /// Forwards the per-finger value to the extraction object and records its ErrorCode.
        /// </summary>
        public void set_DisableFingerForEnroll(int nFingerID, int pVal)
        {
            this.objExtraction.set_DisableFingerForEnroll(nFingerID,pVal);
            ErrCode = objExtraction.ErrorCode;
        }

        public void set_Gain(int nDeviceID, int pVal)
        {
            this.objDevice.set_Gain(nDeviceID, pVal);
            ErrCode = objDevice.ErrorCode;
        }

     
        /// <summary>
        /// Forwards the option value to the extraction object and records its ErrorCode.
        /// </summary>
        public void set_WindowOption(int nOption, int pVal)
        {
            this.objExtraction.set_WindowOption(nOption, pVal);
            ErrCode = objExtraction.ErrorCode;
        }



        /// <summary>
        /// Read from the root object and records no error code.
        /// </summary>
        public string BuildNumber
        {
            get
            {
                return this.objBSP.BuildNumber;
            }
        }

        /// <summary>
        /// Records the root object's ErrorCode. That root code is the last branch ErrorDesc checks.
        /// </summary>
        public void SetSkinResource(string bszSkinPath)
        {
            this.objBSP.SetSkinResource(bszSkinPath);
            ErrCode = objBSP.ErrorCode;
        }

        public int CheckValidityModule
        {
            get
            {
                return this.objBSP.CheckValidityModule;
            }
        }

        /// <summary>
        /// These getters return the root's sub-objects untyped, fetching them from objBSP on each
        /// access instead of returning the typed fields cached in the constructor.
        /// </summary>
        public object Device
        {
            get
            {
                return this.objBSP.Device;
            }
        }

        public object Extraction
        {
            get
            {
                return this.objBSP.Extraction;
            }
        }

        public object FPData
        {
            get
            {
                return this.objBSP.FPData;
            }
        }

        public object FPImage
        {
            get
            {
                return this.objBSP.FPImage;
            }
        }

        public object IndexSearch
        {
            get
            {
                return this.objBSP.IndexSearch;
            }
        }

        public string MajorVersion
        {
            get
            {
                return this.objBSP.MajorVersion;
            }
        }

        public object Matching
        {
            get
            {
                return this.objBSP.Matching;
            }
        }

        public string MinorVersion
        {
            get
            {
                return this.objBSP.MinorVersion;
            }
        }

        /// <summary>
        /// This sub-object has no typed field and no forwarding members in this class; it is only
        /// exposed untyped.
        /// </summary>
        public object NSearch
        {
            get
            {
                return this.objBSP.NSearch;
            }
        }


        /// <summary>
        /// Backing delegates for the two public events. Each is null while no handler is attached,
        /// and the constructor's forwarding code invokes them with a null check.
        /// </summary>
        private _INBioBSPEvents_OnCaptureEventEventHandler captureEventHandler;
        private _INBioBSPEvents_OnEnrollEventEventHandler enrollEventHandler;


        /// <summary>
        /// Custom accessors so subscribers attach to this class's delegate, which the COM event
        /// handlers then invoke.
        /// </summary>
        public event _INBioBSPEvents_OnCaptureEventEventHandler OnCaptureEvent
        {

            add
            {
                // Lock-free add. Read the current delegate, build a combined one, and swap it in
                // only if the field still holds what was read. CompareExchange returns the field's
                // actual value, so if another thread changed it in between, the loop retries with
                // that value. Example: field A is read, A+v is built, but another thread stores B
                // first. The exchange returns B, B differs from A, so the next pass combines B+v.
                _INBioBSPEvents_OnCaptureEventEventHandler handler = captureEventHandler;
                _INBioBSPEvents_OnCaptureEventEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _INBioBSPEvents_OnCaptureEventEventHandler value2 = (_INBioBSPEvents_OnCaptureEventEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.captureEventHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                // Same compare-and-swap loop for removal. Delegate.Remove returns null when the
                // last handler goes, leaving the field null, so events are again skipped. Removing
                // a handler that is not attached leaves the delegate unchanged.
                _INBioBSPEvents_OnCaptureEventEventHandler handler = captureEventHandler;
                _INBioBSPEvents_OnCaptureEventEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _INBioBSPEvents_OnCaptureEventEventHandler value2 = (_INBioBSPEvents_OnCaptureEventEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.captureEventHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }


        /// <summary>
        /// Same custom-accessor scheme for the enroll event, backed by enrollEventHandler.
        /// </summary>
        public event _INBioBSPEvents_OnEnrollEventEventHandler OnEnrollEvent
        {
            add
            {
                // Lock-free add, identical to the capture event's: retry until the swap happens
                // against the value last read.
                _INBioBSPEvents_OnEnrollEventEventHandler handler = enrollEventHandler;
                _INBioBSPEvents_OnEnrollEventEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _INBioBSPEvents_OnEnrollEventEventHandler value2 = (_INBioBSPEvents_OnEnrollEventEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.enrollEventHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                // Lock-free remove; a null result means no enroll subscribers remain.
                _INBioBSPEvents_OnEnrollEventEventHandler handler = enrollEventHandler;
                _INBioBSPEvents_OnEnrollEventEventHandler handler2;
                do
                {
                    handler2 = handler;
                    _INBioBSPEvents_OnEnrollEventEventHandler value2 = (_INBioBSPEvents_OnEnrollEventEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.enrollEventHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }



        /// <summary>
        /// nPurpose defaults to 0 when omitted. The wrapper returns nothing itself and only records
        /// the extraction ErrorCode; results are left on objExtraction, whose properties such as
        /// FIR are exposed below.
        /// </summary>
        public void Capture(int nPurpose = 0)
        {
            objExtraction.Capture(nPurpose);
            ErrCode = objExtraction.ErrorCode;
        }

        /// <summary>
        /// Forwards the purpose, stored template object and match type unchanged, then records the
        /// extraction ErrorCode.
        /// </summary>
        public void CaptureEx(int nPurpose, object storedFIR, int nMatchType)
        {
            objExtraction.CaptureEx(nPurpose, storedFIR, nMatchType);
            ErrCode = objExtraction.ErrorCode;
        }

        /// <summary>
        /// Unlike most forwarding properties, both the getter and the setter record the extraction
        /// ErrorCode.
        /// </summary>
        public int DefaultTimeout
        {
            get
            {
                int nTimeout = 0;
                nTimeout = objExtraction.DefaultTimeout;
                ErrCode = objExtraction.ErrorCode;
                return nTimeout;
            }
            set
            {
                this.objExtraction.DefaultTimeout = value;
                ErrCode = objExtraction.ErrorCode;
            }
        }


        private int GetDefaultTimeout()
        {
            Deftimeout = 0;
            this.Deftimeout = this.objExtraction.DefaultTimeout;
            return this.Deftimeout;

        }

        /// <summary>
        /// storedFIR may be omitted by callers because of the Optional attribute. Both arguments
        /// are passed to the extraction object as they are.
        /// </summary>
        public void Enroll(object payload, [System.Runtime.InteropServices.Optional] object storedFIR)
        {
            this.objExtraction.Enroll(payload, storedFIR);
            ErrCode = this.objExtraction.ErrorCode;

        }

        /// <summary>
        /// The getter reads through GetEnrollImageQuality, which also refreshes the enrollQuality
        /// field, then records the extraction ErrorCode. The setter records it too.
        /// </summary>
        public int EnrollImageQuality
        {
            get
            {
                int nEnrollImageQuality = 0;
                nEnrollImageQuality = GetEnrollImageQuality();
                ErrCode = this.objExtraction.ErrorCode;
                return nEnrollImageQuality;
            }
            set
            {
                this.objExtraction.EnrollImageQuality = value;
                ErrCode = this.objExtraction.ErrorCode;
            }
        }
        /// <summary>
        /// Resets the cache to 0, then reloads it from the extraction object, so the returned value
        /// is always the live one.
        /// </summary>
        private int GetEnrollImageQuality()
        {
            enrollQuality = 0;
            enrollQuality = this.objExtraction.EnrollImageQuality;
            return this.enrollQuality;
        }

        /// <summary>
        /// Same reset-and-reload as the enroll helper, for the verify quality.
        /// </summary>
        private int GetVerifyImageQuality()
        {
            VerifyQuality = 0;
            VerifyQuality = this.objExtraction.VerifyImageQuality;
            return this.VerifyQuality;

        }

        public int EnrollSecurityLevel
        {
            get
            {
                return this.objExtraction.EnrollSecurityLevel;
            }
            set
            {
                this.objExtraction.EnrollSecurityLevel = value;
            }
        }

        /// <summary>
        /// Returned as an untyped object directly from the extraction object, and no error code is
        /// recorded.
        /// </summary>
        public object FIR
        {
            get
            {
                return this.objExtraction.FIR;
            }
        }

        public int FIRFormat
        {

            get
            {
                return this.objExtraction.FIRFormat;
            }
            set
            {
                this.objExtraction.FIRFormat = value;
            }
        }

        public int FIRLength
        {
            get
            {
                return this.objExtraction.FIRLength;
            }
        }

        /// <summary>
        /// Unlike EnrollImageQuality and VerifyImageQuality, neither accessor here records an error
        /// code.
        /// </summary>
        public int IdentifyImageQuality
        {
            get
            {
                return this.objExtraction.IdentifyImageQuality;
            }
            set
            {
                this.objExtraction.IdentifyImageQuality = value;
            }
        }

        public int MaxFingerForEnroll
        {
            get
            {
                return this.objExtraction.MaxFingerForEnroll;
            }
            set
            {
                this.objExtraction.MaxFingerForEnroll = value;
            }
        }

        public int NecessaryEnrollNum
        {
            get
            {
                return this.objExtraction.NecessaryEnrollNum;
            }
            set
            {
                this.objExtraction.NecessaryEnrollNum = value;
            }
        }

        /// <summary>
        /// Forwards the purpose value and records the extraction ErrorCode.
        /// </summary>
        public void RollCapture(int nPurpose)
        {
            this.objExtraction.RollCapture(nPurpose);
            ErrCode = this.objExtraction.ErrorCode;
        }

        public int SamplesPerFinger
        {
            get
            {
                return this.objExtraction.SamplesPerFinger;
            }
            set
            {
                this.objExtraction.SamplesPerFinger = value;
            }
        }

        public int SecurityLevel
        {
            get
            {
                return this.objExtraction.SecurityLevel;
            }
            set
            {
                this.objExtraction.SecurityLevel = value;
            }
        }

        /// <summary>
        /// Read live from the extraction object each time, without recording an error code.
        /// </summary>
        public string TextEncodeFIR
        {
            get
            {
                return this.objExtraction.TextEncodeFIR;
            }
        }

        /// <summary>
        /// The getter goes through GetVerifyImageQuality and then records the extraction ErrorCode.
        /// The setter records it as well.
        /// </summary>
        public int VerifyImageQuality
        {
            get
            {
                int nVerifyImageQuality = 0;
                nVerifyImageQuality = this.GetVerifyImageQuality();
                ErrCode = this.objExtraction.ErrorCode;
                return nVerifyImageQuality;
            }
            set
            {
                this.objExtraction.VerifyImageQuality = value;
                ErrCode = this.objExtraction.ErrorCode;
            }
        }

        /// <summary>
        /// Matching operations record the matching object's ErrorCode. They return nothing, and
        /// their outcome properties are read separately from objMatch below.
        /// </summary>
        public void CompareTwo(object processedFIR, object storedFIR)
        {
            this.objMatch.CompareTwo(processedFIR, storedFIR);
            ErrCode = this.objMatch.ErrorCode;
        }

        public int ExistPayload
        {
            get
            {
                return this.objMatch.ExistPayload;
            }
        }

        /// <summary>
        /// Forwards both template objects to the matching object and records its ErrorCode.
        /// </summary>
        public void FakeTest(object processedFIR, object storedFIR)
        {
            this.objMatch.FakeTest(processedFIR, storedFIR);
            ErrCode = this.objMatch.ErrorCode;
        }

        /// <summary>
        /// Read live from the matching object; no error code is recorded.
        /// </summary>
        public int HitNum
        {
            get
            {
                return this.objMatch.HitNum;
            }
        }

        /// <summary>
        /// Read live from the matching object each time, and no error code is recorded.
        /// </summary>
        public int MatchScore
        {
            get
            {
                return this.objMatch.MatchScore;
            }
        }

        public int MatchingResult
        {
            get
            {
                return this.objMatch.MatchingResult;
            }
        }

        public int PayloadLength
        {
            get
            {
                return this.objMatch.PayloadLength;
            }
        }

        public string TextEncodePayload
        {
            get
            {
                return this.objMatch.TextEncodePayload;
            }
        }

        /// <summary>
        /// Takes only the stored template; the other operand is left to the matching object.
        /// </summary>
        public void Verify(object storedFIR)
        {
            this.objMatch.Verify(storedFIR);
            ErrCode = this.objMatch.ErrorCode;
        }

        /// <summary>
        /// Forwards both template objects to the matching object and records its ErrorCode.
        /// </summary>
        public void VerifyMatch(object processedFIR, object storedFIR)
        {
            this.objMatch.VerifyMatch(processedFIR, storedFIR);
            ErrCode = this.objMatch.ErrorCode;
        }

        /// <summary>
        /// Returned untyped from the matching object without recording an error code.
        /// </summary>
        public object payload
        {
            get
            {
                return this.objMatch.payload;
            }
        }



        /// <summary>
        /// Index-search operations record the index-search object's ErrorCode after each call.
        /// </summary>
        public void AddFIR(object FIR, int nUserID)
        {
            this.objIndexSearch.AddFIR(FIR, nUserID);
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        /// <summary>
        /// Forwards the clear request to the index-search object and records its ErrorCode.
        /// </summary>
        public void ClearDB()
        {
            this.objIndexSearch.ClearDB();
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        /// <summary>
        /// Read live from the index-search object; no error code is recorded.
        /// </summary>
        public int Count
        {
            get
            {
                return this.objIndexSearch.Count;
            }
        }

        /// <summary>
        /// Reads from the index-search object. It is distinct from get_FingerID further down, which
        /// reads from the image object by index.
        /// </summary>
        public int FingerID
        {
            get
            {
                return this.objIndexSearch.FingerID;
            }
        }

        public int GetDataCountFromDB
        {
            get
            {
                return this.objIndexSearch.GetDataCountFromDB;
            }
        }

        /// <summary>
        /// Being public, this lets foreach run over a BioBSP instance by the C# enumerator pattern,
        /// even though the class declares no IEnumerable. Items come from the index-search object.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.objIndexSearch.GetEnumerator();
        }

        /// <summary>
        /// Forwards the stored template and security level to the index-search object and records
        /// its ErrorCode.
        /// </summary>
        public void IdentifyUser(object storedFIR, int nSecuLevel)
        {
            this.objIndexSearch.IdentifyUser(storedFIR, nSecuLevel);
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        /// <summary>
        /// The path string is passed unchanged to the index-search object, and the outcome is
        /// reported only through ErrorCode.
        /// </summary>
        public void LoadDBFromFile(string bszFilePath)
        {
            this.objIndexSearch.LoadDBFromFile(bszFilePath);
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        /// <summary>
        /// Plain pass-through to the index-search object; no error code is recorded.
        /// </summary>
        public int MaxSearchTime
        {
            get
            {
                return this.objIndexSearch.MaxSearchTime;
            }
            set
            {
                this.objIndexSearch.MaxSearchTime = value;
            }
        }

        public int PresearchRate
        {
            get
            {
                return this.objIndexSearch.PresearchRate;
            }
            set
            {
                this.objIndexSearch.PresearchRate = value;
            }
        }

        /// <summary>
        /// All three keys are forwarded in order, and the index-search ErrorCode is recorded.
        /// </summary>
        public void RemoveData(int nUserID, int nFingerID, int nSampleNumber)
        {
            this.objIndexSearch.RemoveData(nUserID,nFingerID,nSampleNumber);
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        /// <summary>
        /// Forwards the user ID to the index-search object and records its ErrorCode.
        /// </summary>
        public void RemoveUser(int nUserID)
        {
            this.objIndexSearch.RemoveUser(nUserID);
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        /// <summary>
        /// SampleNumber and UserID are read live from the index-search object without recording an
        /// error code.
        /// </summary>
        public int SampleNumber
        {
            get
            {
                return this.objIndexSearch.SampleNumber;
            }
        }

        /// <summary>
        /// The path string is passed unchanged to the index-search object, and the outcome is
        /// reported only through ErrorCode.
        /// </summary>
        public void SaveDBToFile(string bszFilePath)
        {
            this.objIndexSearch.SaveDBToFile(bszFilePath);
            ErrCode = this.objIndexSearch.ErrorCode;
        }

        public int UserID
        {
            get
            {
                return this.objIndexSearch.UserID;
            }
        }

        /// <summary>
        /// Takes the same three keys as RemoveData and follows the forward-and-record pattern
        /// against the index-search object.
        /// </summary>
        public int get_CheckDataExistFromDB(int nUserID, int nFingerID, int nSampleNumber)
        {
            int nDataExistFromDB = 0;
            nDataExistFromDB = objIndexSearch.get_CheckDataExistFromDB(nUserID, nFingerID, nSampleNumber);
            ErrCode = this.objIndexSearch.ErrorCode;
            return nDataExistFromDB;
        }

        /// <summary>
        /// Read-only indexer forwarded to the index-search object's indexer; no error code is
        /// recorded.
        /// </summary>
        public object this[int index]
        {
            get
            {
                return this.objIndexSearch[index];
            }

        }

 

        /// <summary>
        /// Image-object values in this group are read live and do not record an error code.
        /// </summary>
        public object AuditData
        {
            get
            {
                return this.objImage.AuditData;
            }
        }

        public int AuditDataLength
        {
            get
            {
                return this.objImage.AuditDataLength;
            }
        }

        public int ConvertImageHeight
        {
            get
            {
                return this.objImage.ConvertImageHeight;
            }
        }

        public int ConvertImageWidth
        {
            get
            {
                return this.objImage.ConvertImageWidth;
            }
        }

        /// <summary>
        /// The local null is always overwritten by the COM result. The image object's ErrorCode is
        /// recorded before the converted object is returned.
        /// </summary>
        public object ConvertRawToWsq(int ImageWidth, int ImageHeight, object RawImage, float fQuality)
        {
            object objWsqImage = null;
            objWsqImage = this.objImage.ConvertRawToWsq(ImageWidth, ImageHeight, RawImage, fQuality);
            ErrCode = this.objImage.ErrorCode;
            return objWsqImage;
        }

        /// <summary>
        /// Forwards the length and image object, records the image ErrorCode, and returns the
        /// converted object.
        /// </summary>
        public object ConvertWsqToRaw(int WsqLen, object WsqImage)
        {
            object objRawImage = null;
            objRawImage = this.objImage.ConvertWsqToRaw(WsqLen, WsqImage);
            ErrCode = this.objImage.ErrorCode;
            return objRawImage;
        }

        /// <summary>
        /// This parameterless Export goes to the image object. The two-argument Export further down
        /// goes to the fingerprint-data object; overload resolution by argument count picks between
        /// them.
        /// </summary>
        public void Export()
        {
            this.objImage.Export();
            ErrCode = this.objImage.ErrorCode;
        }

        /// <summary>
        /// Forwards the captured template object to the image object and records its ErrorCode.
        /// </summary>
        public void ExportEx(object capturedFIR)
        {
            this.objImage.ExportEx(capturedFIR);
            ErrCode = this.objImage.ErrorCode;
        }

        public int ImageHeight
        {
            get
            {
                return this.objImage.ImageHeight;
            }
        }

        public int ImageWidth
        {
            get
            {
                return this.objImage.ImageWidth;
            }
        }

        /// <summary>
        /// nSampleNumber defaults to 0 when omitted. The image object's ErrorCode is recorded.
        /// </summary>
        public void Save(string bszImgFilePath, int nImageType, int nFingerID, int nSampleNumber=0)
        {
            this.objImage.Save(bszImgFilePath, nImageType, nFingerID, nSampleNumber);
            ErrCode = this.objImage.ErrorCode;
        }

        public string TextEncodeAuditData
        {
            get
            {
                return this.objImage.TextEncodeAuditData;
            }
        }

        /// <summary>
        /// Read live from the image object without recording an error code.
        /// </summary>
        public int TotalFingerCount
        {
            get
            {
                return this.objImage.TotalFingerCount;
            }
        }

        /// <summary>
        /// Index-based lookup on the image object, unlike the FingerID property, which reads the
        /// index-search object.
        /// </summary>
        public int get_FingerID(int nIndex)
        {
            int nFingerID = 0;
            nFingerID = this.objImage.get_FingerID(nIndex);
            ErrCode = this.objImage.ErrorCode;
            return nFingerID;
        }

        /// <summary>
        /// nSampleNumber defaults to 0, matching Save. The result object is returned as the image
        /// object gives it.
        /// </summary>
        public object get_RawData(int nFingerID, int nSampleNumber=0)
        {
            object objRawData = null;
            objRawData = this.objImage.get_RawData(nFingerID, nSampleNumber);
            ErrCode = this.objImage.ErrorCode;
            return objRawData;
        }


        /// <summary>
        /// Fingerprint-data operations forward to objFP and record its ErrorCode. These are also
        /// the codes ErrorDesc checks fourth.
        /// </summary>
        public void CheckQuality(object storedFIR, object auditFIR)
        {
            this.objFP.CheckQuality(storedFIR, auditFIR);
            ErrCode = this.objFP.ErrorCode;
        }

        /// <summary>
        /// payload is optional for callers and is forwarded as received along with both template
        /// objects.
        /// </summary>
        public void CreateTemplate(object capturedFIR, object storedFIR, [Optional] object payload)
        {
            this.objFP.CreateTemplate(capturedFIR, storedFIR, payload);
            ErrCode = this.objFP.ErrorCode;
        }

        /// <summary>
        /// Forwards to the fingerprint-data object and records its ErrorCode.
        /// </summary>
        public void Export(object storedFIR, int nDesFPDataType)
        {
            this.objFP.Export(storedFIR, nDesFPDataType);
            ErrCode = this.objFP.ErrorCode;
        }

        /// <summary>
        /// All arguments, including the optional second data object, are forwarded in the same
        /// order to the fingerprint-data object.
        /// </summary>
        public void Import(int bInitialize, int nFingerID, int nPurpose, int nSrcFPDataType, int nFPDataSize, object FPData1, [Optional] object FPData2)
        
        {
            this.objFP.Import(bInitialize, nFingerID, nPurpose, nSrcFPDataType, nFPDataSize, FPData1, FPData2);
            ErrCode = this.objFP.ErrorCode;
        }

        /// <summary>
        /// Forwards the size and data object to the fingerprint-data object and records its
        /// ErrorCode.
        /// </summary>
        public void ImportBioAPI(int nDataSize, object OpaqueData)
        {

            this.objFP.ImportBioAPI(nDataSize, OpaqueData);
            ErrCode = this.objFP.ErrorCode;
        }

        /// <summary>
        /// Forwards width, height and raw image to the fingerprint-data object and records its
        /// ErrorCode.
        /// </summary>
        public void ImportImage(int ImageWidth, int ImageHeight, object RawImage)
        {
            this.objFP.ImportImage(ImageWidth, ImageHeight, RawImage);
            ErrCode = this.objFP.ErrorCode;
        }

        /// <summary>
        /// Per-finger, per-sample read from the fingerprint-data object, recording its ErrorCode
        /// before returning.
        /// </summary>
        public object get_FPData(int nFingerID, int nSampleNum)
        {
            object objFPData = null;
            objFPData= this.objFP.get_FPData(nFingerID, nSampleNum);
            ErrCode = this.objFP.ErrorCode;
            return objFPData;
        }

        /// <summary>
        /// Follows the same zero-then-overwrite getter pattern against the fingerprint-data object.
        /// </summary>
        public int get_FPDataSize(int nFingerID)
        {

            int nFP = 0;
            nFP = this.objFP.get_FPDataSize(nFingerID);
            ErrCode = this.objFP.ErrorCode;
            return nFP;

        }

        /// <summary>
        /// Takes both finger and sample number, unlike get_FPDataSize, which takes only the finger.
        /// </summary>
        public int get_FPSampleDataSize(int nFingerID, int SampleNum)
        {

            int nSmp = 0;
            nSmp = this.objFP.get_FPSampleDataSize(nFingerID, SampleNum);
            ErrCode = this.objFP.ErrorCode;
            return nSmp;

        }

        /// <summary>
        /// Returns the quality value as an int and records the fingerprint-data ErrorCode.
        /// </summary>
        public int get_QualityInfo(int nFingerID, int nSampleNum)
        {

            int nQua = 0;
            nQua= this.objFP.get_QualityInfo(nFingerID, nSampleNum);
            ErrCode = this.objFP.ErrorCode;
            return nQua;
        }


    }
}
