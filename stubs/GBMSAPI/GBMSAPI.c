/*
 * STAND-IN for the multi-finger scanner and its native API GBMSAPI.dll, which cannot be had here.
 * Written from the imports in BioSCAN10_NET_DLL_WRAPPER.cs, not from the maker's code; built by the
 * build with gcc into libGBMSAPI.so beside the programs. It simulates the attached scanners:
 * GBMSAPI_DEVICES lists them as comma-separated id:serial pairs (default "1:SN84A,10:SN40B"), and a
 * small table by scanner id gives each one's resolution, types, options and equipment. An
 * acquisition runs on its own thread and calls the callback with generated fingerprint frames; the
 * frame statistics are computed from those frames. Pedal, sound, LED and LCD calls are remembered.
 */
#include <math.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <sys/time.h>
#include <unistd.h>

typedef unsigned char u8;
typedef unsigned int u32;

enum { NO_ERROR = 0, PARAMETER = 4, DEVICE_NOT_FOUND = 2, OBJECT_TYPE_NOT_SUPPORTED = 32, SCAN_AREA_NOT_SUPPORTED = 33,
       ACQUISITION_ALREADY_STARTED = 35, FEATURE_NOT_SUPPORTED = 36, CURRENT_DEV_NOT_SET = 37, MEMORY_ALLOCATION = 38 };
enum { ROLL = 1, FLAT = 2, SLAP4 = 4, SLAP2 = 8, THUMBS2 = 16, LHP = 32, UHP = 64, WP = 128, INDEXES2 = 256, PHOTO = 0x80000000u };
enum { AO_AUTOCAPTURE = 1, AO_NO_ROLL_PREVIEW = 2, AO_MANUAL_ROLL_PREVIEW_STOP = 4, AO_FULL_RES_PREVIEW = 16,
       AO_FLAT_ON_ROLL_AREA = 32, AO_HIGH_SPEED = 64 };
enum { AE_STARTED = 1, AE_VALID_FRAME = 2, AE_PREVIEW_PHASE_END = 4, AE_ACQUISITION_END = 8 };
enum { EI_FINAL = 1, EI_AUTO_STOP = 2, EI_FULL_RES_PREVIEW = 4 };
enum { DF_AUTO_CAPTURE_BLOCKING = 2, DF_1000DPI = 4, DF_IMAGE_ROTATION = 8 };
enum { DM_SURFACE_NOT_NORMAL = 1, DM_SCANNER_FAILURE = 2, DM_OUT_OF_REGION_LEFT = 0x20 };
#define AUTO_CAPTURE_FRAMES 10
#define ROLL_PREVIEW_FRAMES 6
#define ROLLING_FRAMES 8

typedef int (*Callback)(u32 event, int error, u32 info, u8 *frame, int sx, int sy, double current, double nominal,
                        u32 diagnostic, void *parameters);

/* Per scanner id 1..10: 1000 DPI, scannable types, features, scan options, optional equipment */
static const struct { int dpi1000; u32 types, features, options, equipment; } Models[11] = {
    {0},
    {1, 0x11F, 14, 0x7F, 6},  {0, 0x1F, 9, 0x17, 2},  {1, 0xFF, 15, 0x7F, 6}, {0, 0x17, 8, 0x13, 3},
    {0, 0xE7, 9, 0x17, 2},    {0, 0x1B, 10, 0x3F, 6}, {0, 0x03, 8, 0x2F, 2},  {0, 0x8000001F, 8, 0x17, 11},
    {0, 0x8000001F, 9, 0x17, 10}, {0, 0x11B, 2, 0x7F, 11}};

typedef struct { u8 DeviceID; char DeviceSerialNumber[20]; } DeviceInfo;
static DeviceInfo Devices[127];
static int DeviceCount = -1, Current = -1;

/* Settings and remembered external equipment state */
static u32 ClipW, ClipH, SelectImageTimeout, RollPreviewTimeout, LedMode, LcdValues[10];
static int ImageRotation, AutoCaptureBlocked, ManualLed;
static double FrameRate[2];
static u8 ArtefactDepth, CompletenessThreshold, LastTone, LcdMessage, LcdScreen;
static char LcdText[64];
static u8 *Calibration[2];

/* The running acquisition and the statistics of its last frame */
static pthread_t Thread;
static int ThreadStarted;
static volatile int Running, StopRequested, PreviewStopRequested;
static u32 ObjectType, Options, AcquiredFrames, LostFrames;
static Callback Notify;
static void *NotifyParameters;
static volatile int Phase;
static u8 Contrast, Completeness;
static u32 FingerprintSize, ArtefactSize, FrameSX, FrameSY, Diagnostic;
static int ClipX, ClipY;
static u32 ClipSX, ClipSY;
static u8 *LastFrame, *MarkerFrame, *NotWipedFrame;

static void LoadDevices(void)
{
    const char *list = getenv("GBMSAPI_DEVICES");
    char buffer[1024], *item, *save;
    if (DeviceCount >= 0) return;
    strncpy(buffer, list ? list : "1:SN84A,10:SN40B", sizeof buffer - 1);
    buffer[sizeof buffer - 1] = 0;
    DeviceCount = 0;
    for (item = strtok_r(buffer, ",", &save); item && DeviceCount < 127; item = strtok_r(NULL, ",", &save)) {
        char *colon = strchr(item, ':');
        int id = atoi(item);
        if (!colon || id < 1 || id > 10) continue;
        Devices[DeviceCount].DeviceID = (u8)id;
        strncpy(Devices[DeviceCount].DeviceSerialNumber, colon + 1, 19);
        DeviceCount++;
    }
}

#define MODEL Models[Devices[Current].DeviceID]
#define NEED_DEVICE if (Current < 0) return CURRENT_DEV_NOT_SET

/* Full size at 500 DPI of each type, on the flat area; the roll area holds rolls and single flat fingers only */
static int ImageSize(u32 type, int flat, int preview, u32 *sx, u32 *sy)
{
    u32 w, h;
    if (Current < 0) return CURRENT_DEV_NOT_SET;
    if (!(MODEL.types & type) || (type & (type - 1))) return OBJECT_TYPE_NOT_SUPPORTED;
    switch (type) {
    case ROLL: if (flat) return SCAN_AREA_NOT_SUPPORTED; w = 400; h = 400; break;
    case FLAT: w = 400; h = flat ? 500 : 400; break;
    case SLAP4: case LHP: case UHP: w = 800; h = type == SLAP4 ? 500 : 600; break;
    case WP: w = 400; h = 800; break;
    case PHOTO: w = 640; h = 480; break;
    default: w = 400; h = 500; break;
    }
    if (!flat && type != ROLL && type != FLAT) return SCAN_AREA_NOT_SUPPORTED;
    if (preview) { w /= 2; h /= 2; }
    else if (MODEL.dpi1000) { w *= 2; h *= 2; }
    *sx = w; *sy = h;
    return NO_ERROR;
}

static double Now(void) { struct timeval t; gettimeofday(&t, NULL); return t.tv_sec + t.tv_usec / 1e6; }

/*
 * Draws frame n: one or more fingers (ellipses of concentric ridges) that slide in from the left and
 * press harder from frame to frame, on a light background. Computes the frame's statistics.
 */
static void DrawFrame(u8 *image, u32 sx, u32 sy, int n, int final)
{
    int fingers = ObjectType == SLAP4 ? 4 : (ObjectType & (SLAP2 | THUMBS2 | INDEXES2)) ? 2 : 1;
    double press = final ? 1.0 : 0.55 + 0.45 * (n > 8 ? 1.0 : n / 8.0), shift = final ? 0 : (n < 4 ? (4 - n) * 0.1 : 0);
    double sum = 0, sum2 = 0, cx_sum = 0, cy_sum = 0;
    u32 count = 0, x, y;
    int f;
    /* the first finger's left edge off the image */
    Diagnostic = (ObjectType != ROLL && 0.5 / fingers - shift - 0.4 / fingers * press < 0) ? DM_OUT_OF_REGION_LEFT : 0;
    for (y = 0; y < sy; y++)
        for (x = 0; x < sx; x++) {
            double v = 245 + (x * 7 + y * 13 + n * 5) % 9;
            int inside = 0;
            for (f = 0; f < fingers && !inside; f++) {
                double fx = (f + 0.5) / fingers - shift, rx = 0.4 / fingers * press, ry = (ObjectType & (LHP | UHP | WP)) ? 0.42 * press : 0.36 * press;
                double dx = (x / (double)sx - fx) / rx, dy = (y / (double)sy - 0.5) / ry, r = sqrt(dx * dx + dy * dy);
                if (r < 1) {
                    double ridge = cos(2 * M_PI * (r * (ObjectType == PHOTO ? 2 : 14 + 2 * f) + 0.1 * n) + atan2(dy, dx) + 3 * dx * dy);
                    v = 140 + 100 * ridge * (1 - r * r * 0.6) - 30 * press;
                    inside = 1;
                }
            }
            if (v < 0) v = 0;
            if (v > 255) v = 255;
            image[y * sx + x] = (u8)v;
            if (inside) { count++; sum += v; sum2 += v * v; cx_sum += x; cy_sum += y; }
        }
    FrameSX = sx; FrameSY = sy;
    FingerprintSize = count;
    Contrast = count ? (u8)fmin(255, 2 * sqrt(sum2 / count - (sum / count) * (sum / count))) : 0;
    Completeness = (u8)fmin(100, 100.0 * count / (0.55 * sx * sy));
    ClipSX = ClipSY = 0; ClipX = ClipY = 0;
    if (ClipW && ClipH && count) {
        u32 full_x, full_y;
        ImageSize(ObjectType, !(Options & AO_FLAT_ON_ROLL_AREA) && ObjectType != ROLL, 0, &full_x, &full_y);
        ClipSX = (u32)((double)ClipW * sx / full_x); ClipSY = (u32)((double)ClipH * sy / full_y);
        if (ClipSX > sx) ClipSX = sx;
        if (ClipSY > sy) ClipSY = sy;
        ClipX = (int)(cx_sum / count) - (int)ClipSX / 2; ClipY = (int)(cy_sum / count) - (int)ClipSY / 2;
        if (ClipX < 0) ClipX = 0;
        if (ClipY < 0) ClipY = 0;
        if (ClipX + ClipSX > sx) ClipX = sx - ClipSX;
        if (ClipY + ClipSY > sy) ClipY = sy - ClipSY;
    }
}

static void *Acquire(void *unused)
{
    int flat = ObjectType != ROLL && !(Options & AO_FLAT_ON_ROLL_AREA), full_preview = (Options & AO_FULL_RES_PREVIEW) != 0;
    int roll = ObjectType == ROLL, in_preview = roll && !(Options & AO_NO_ROLL_PREVIEW), n = 0, rolled = 0;
    double nominal = FrameRate[flat] > 0 ? FrameRate[flat] : (MODEL.dpi1000 ? 5 : 10), last = Now(), preview_start = last;
    u32 px, py, fx, fy, info = 0;
    u8 *frame;
    (void)unused;
    if (Options & AO_HIGH_SPEED) nominal *= 2;
    ImageSize(ObjectType, flat, !full_preview, &px, &py);
    ImageSize(ObjectType, flat, 0, &fx, &fy);
    frame = malloc((size_t)fx * fy);
    Notify(AE_STARTED, 0, 0, NULL, 0, 0, 0, nominal, 0, NotifyParameters);
    Phase = (Options & AO_AUTOCAPTURE) ? 1 : 0;
    while (!StopRequested) {
        double now;
        usleep((useconds_t)(1e6 / nominal));
        now = Now();
        DrawFrame(frame, px, py, n, 0);
        AcquiredFrames++;
        if (Options & AO_AUTOCAPTURE)
            Phase = n < 3 ? 1 : (n < AUTO_CAPTURE_FRAMES - 1 || AutoCaptureBlocked) ? 2 : 3;
        if (!Notify(AE_VALID_FRAME, 0, full_preview ? EI_FULL_RES_PREVIEW : 0, frame, (int)px, (int)py, 1 / (now - last), nominal, Diagnostic, NotifyParameters))
            LostFrames++;
        last = now;
        n++;
        if (in_preview && (PreviewStopRequested || (RollPreviewTimeout && (now - preview_start) * 1000 >= RollPreviewTimeout)
                           || (!(Options & AO_MANUAL_ROLL_PREVIEW_STOP) && n >= ROLL_PREVIEW_FRAMES))) {
            in_preview = 0;
            Notify(AE_PREVIEW_PHASE_END, 0, 0, NULL, 0, 0, 0, nominal, 0, NotifyParameters);
        } else if (roll && !in_preview && ++rolled >= ROLLING_FRAMES) {
            info = EI_AUTO_STOP;
            break;
        }
        if (Phase == 3) { info = EI_AUTO_STOP; break; }
    }
    DrawFrame(frame, fx, fy, n, 1);
    free(LastFrame);
    LastFrame = malloc((size_t)fx * fy);
    memcpy(LastFrame, frame, (size_t)fx * fy);
    if (roll) {
        u32 i;
        free(MarkerFrame); free(NotWipedFrame);
        MarkerFrame = calloc((size_t)fx * fy, 1); NotWipedFrame = calloc((size_t)fx * fy, 1);
        for (ArtefactSize = 0, i = 0; i < fx * fy; i++)
            if (frame[i] < 10) { MarkerFrame[i] = 0x10; NotWipedFrame[i] = frame[i]; ArtefactSize++; }
    }
    Running = 0;
    Notify(AE_ACQUISITION_END, 0, info | EI_FINAL, frame, (int)fx, (int)fy, 0, nominal, 0, NotifyParameters);
    free(frame);
    return NULL;
}

/* Device setting */
int GBMSAPI_GetAttachedDeviceList(DeviceInfo *list, int *count, u32 *usb_error)
{
    LoadDevices();
    memcpy(list, Devices, sizeof(DeviceInfo) * DeviceCount);
    *count = DeviceCount; *usb_error = 0;
    return NO_ERROR;
}

int GBMSAPI_SetCurrentDevice(u8 id, const char *serial)
{
    int i;
    LoadDevices();
    for (i = 0; i < DeviceCount; i++)
        if (Devices[i].DeviceID == id && serial && strcmp(Devices[i].DeviceSerialNumber, serial) == 0) {
            if (Running) return ACQUISITION_ALREADY_STARTED;
            if (Current != i) { free(Calibration[0]); free(Calibration[1]); Calibration[0] = Calibration[1] = NULL; }
            Current = i;
            return NO_ERROR;
        }
    return DEVICE_NOT_FOUND;
}

int GBMSAPI_GetCurrentDevice(u8 *id, char *serial)
{
    NEED_DEVICE;
    *id = Devices[Current].DeviceID;
    strcpy(serial, Devices[Current].DeviceSerialNumber);
    return NO_ERROR;
}

/* Device characteristics */
int GBMSAPI_GetScannableTypes(u32 *mask) { NEED_DEVICE; *mask = MODEL.types; return NO_ERROR; }
int GBMSAPI_GetDeviceFeatures(u32 *mask) { NEED_DEVICE; *mask = MODEL.features | (MODEL.dpi1000 ? DF_1000DPI : 0); return NO_ERROR; }
int GBMSAPI_GetSupportedScanOptions(u32 *mask) { NEED_DEVICE; *mask = MODEL.options; return NO_ERROR; }
int GBMSAPI_GetOptionalExternalEquipment(u32 *mask) { NEED_DEVICE; *mask = MODEL.equipment; return NO_ERROR; }

int GBMSAPI_GetAvailableImageInfo(u32 type, u32 *mask)
{
    NEED_DEVICE;
    if (!(MODEL.types & type)) return OBJECT_TYPE_NOT_SUPPORTED;
    *mask = type == PHOTO ? 0 : type == LHP ? 7 : 3;
    return NO_ERROR;
}

int GBMSAPI_GetImageSize(u32 type, int flat, int preview, u32 *sx, u32 *sy) { return ImageSize(type, flat, preview, sx, sy); }

int GBMSAPI_GetMaxImageSize(u32 *sx, u32 *sy)
{
    u32 bit, w, h;
    NEED_DEVICE;
    *sx = *sy = 0;
    for (bit = 1; bit; bit <<= 1)
        if (ImageSize(bit, bit != ROLL, 0, &w, &h) == NO_ERROR) { if (w > *sx) *sx = w; if (h > *sy) *sy = h; }
    return NO_ERROR;
}

/* Scan settings */
int GBMSAPI_SetSelectImageTimeout(u32 timeout) { NEED_DEVICE; SelectImageTimeout = timeout; return NO_ERROR; }
int GBMSAPI_SetLowerHalfPalmCompletenessThreshold(u8 threshold) { NEED_DEVICE; if (threshold > 100) return PARAMETER; CompletenessThreshold = threshold; return NO_ERROR; }

int GBMSAPI_SetFrameRate(int flat, double rate)
{
    u8 id;
    NEED_DEVICE;
    id = Devices[Current].DeviceID;
    if (id != 1 && id != 7 && id != 10) return FEATURE_NOT_SUPPORTED;
    if (rate < 2.5 || rate > 16) return PARAMETER;
    FrameRate[flat ? 1 : 0] = rate;
    return NO_ERROR;
}

int GBMSAPI_EnableManualLEDControl(int enable) { NEED_DEVICE; ManualLed = enable; return NO_ERROR; }

int GBMSAPI_SetImageRotation(int rotation)
{
    NEED_DEVICE;
    if (!(MODEL.features & DF_IMAGE_ROTATION)) return FEATURE_NOT_SUPPORTED;
    if (rotation < 0 || rotation > 3) return PARAMETER;
    ImageRotation = rotation;
    return NO_ERROR;
}

int GBMSAPI_StartAcquisition(u32 object, u32 options, Callback callback, void *parameters, u32 display_options, u8 contrast_limit, u8 completeness_limit)
{
    u32 type = 0, sx, sy;
    int flat;
    (void)display_options; (void)contrast_limit; (void)completeness_limit;
    NEED_DEVICE;
    if (Running) return ACQUISITION_ALREADY_STARTED;
    if (ThreadStarted) pthread_join(Thread, NULL);
    ThreadStarted = 0;
    if (object >= 1 && object <= 10) type = FLAT;
    else if (object <= 20) type = ROLL;
    else if (object == 21) type = THUMBS2;
    else if (object <= 23) type = SLAP4;
    else if (object <= 25) type = SLAP2;
    else if (object <= 27) type = UHP;
    else if (object <= 29) type = LHP;
    else if (object <= 31) type = WP;
    else if (object == 32) type = PHOTO;
    else if (object == 33) type = INDEXES2;
    if (!callback) return PARAMETER;
    if (options & ~MODEL.options) return 8;
    flat = type != ROLL && !(options & AO_FLAT_ON_ROLL_AREA);
    if (ImageSize(type, flat, 0, &sx, &sy) != NO_ERROR) return OBJECT_TYPE_NOT_SUPPORTED;
    ObjectType = type; Options = options; Notify = callback; NotifyParameters = parameters;
    AcquiredFrames = LostFrames = 0; Phase = 0; AutoCaptureBlocked = 0;
    ClipW = ClipH = 0; /* a clipping region lasts one acquisition: callers set it again on the started event */
    StopRequested = PreviewStopRequested = 0;
    Running = 1;
    if (pthread_create(&Thread, NULL, Acquire, NULL) != 0) { Running = 0; return MEMORY_ALLOCATION; }
    ThreadStarted = 1;
    return NO_ERROR;
}

int GBMSAPI_ROLL_StopPreview(void) { NEED_DEVICE; PreviewStopRequested = 1; return NO_ERROR; }
int GBMSAPI_StopAcquisition(void) { NEED_DEVICE; StopRequested = 1; return NO_ERROR; }

int GBMSAPI_SetClippingRegionSize(u32 width, u32 height)
{
    u32 sx, sy;
    NEED_DEVICE;
    GBMSAPI_GetMaxImageSize(&sx, &sy);
    if (width > sx || height > sy) return PARAMETER;
    ClipW = width; ClipH = height;
    return NO_ERROR;
}

int GBMSAPI_SetDiagnosticSensitivity(int flat, int type, void *value) { (void)flat; (void)type; NEED_DEVICE; return value ? NO_ERROR : PARAMETER; }
int GBMSAPI_ROLL_SetDiagnosticSensitivity(int type, void *value) { (void)type; NEED_DEVICE; return value ? NO_ERROR : PARAMETER; }
int GBMSAPI_VUI_LED_BlinkDuringAcquisition(int blink) { NEED_DEVICE; LedMode = (u32)blink; return NO_ERROR; }
int GBMSAPI_ROLL_SetPreviewTimeout(u32 timeout) { NEED_DEVICE; RollPreviewTimeout = timeout; return NO_ERROR; }
int GBMSAPI_ROLL_SetArtefactCleaningDepth(u8 depth) { NEED_DEVICE; if (depth > 3 && depth != 0xFF) return PARAMETER; ArtefactDepth = depth; return NO_ERROR; }
int GBMSAPI_GetAutoCapturePhase(int *phase) { NEED_DEVICE; *phase = Phase; return NO_ERROR; }

int GBMSAPI_SetAutoCaptureBlocking(int blocking)
{
    NEED_DEVICE;
    if (!(MODEL.features & DF_AUTO_CAPTURE_BLOCKING)) return FEATURE_NOT_SUPPORTED;
    AutoCaptureBlocked = blocking;
    return NO_ERROR;
}

/* Frame characteristics and results */
int GBMSAPI_GetFingerprintContrast(u8 *contrast) { NEED_DEVICE; *contrast = Contrast; return NO_ERROR; }
int GBMSAPI_GetFingerprintSize(u32 *size) { NEED_DEVICE; *size = FingerprintSize; return NO_ERROR; }
int GBMSAPI_GetLowerHalfPalmCompleteness(u8 *completeness) { NEED_DEVICE; *completeness = Completeness; return NO_ERROR; }

int GBMSAPI_GetClippingRegionPosition(int *x, int *y, u32 *sx, u32 *sy)
{
    NEED_DEVICE;
    *x = ClipX; *y = ClipY; *sx = ClipSX; *sy = ClipSY;
    return NO_ERROR;
}

/* Stretches the last final frame's grey levels to the full 0..255 range */
int GBMSAPI_ImageFinalization(u8 *frame)
{
    u32 i, size = FrameSX * FrameSY;
    u8 low = 255, high = 0;
    NEED_DEVICE;
    if (!frame || !LastFrame) return PARAMETER;
    for (i = 0; i < size; i++) { if (frame[i] < low) low = frame[i]; if (frame[i] > high) high = frame[i]; }
    if (high > low)
        for (i = 0; i < size; i++) frame[i] = (u8)((frame[i] - low) * 255 / (high - low));
    return NO_ERROR;
}

int GBMSAPI_ColorReconstructionInByteArray(u8 *mono, int sx, int sy, u8 *color, double red, double green, double blue)
{
    int i;
    double k[3] = {red, green, blue};
    if (!mono || !color || sx <= 0 || sy <= 0) return PARAMETER;
    for (i = 0; i < sx * sy * 3; i++) color[i] = (u8)fmin(255, fmax(0, mono[i / 3] * k[i % 3]));
    return NO_ERROR;
}

int GBMSAPI_GetFrameStatistic(u32 *acquired, u32 *lost) { NEED_DEVICE; *acquired = AcquiredFrames; *lost = LostFrames; return NO_ERROR; }

int GBMSAPI_ROLL_GetCompositeImageInfo(u32 *artefact_size, u8 **marker, u8 **not_wiped, u32 *size, u8 *contrast, u32 *flat_size)
{
    NEED_DEVICE;
    if (ObjectType != ROLL || !MarkerFrame) return 8;
    *artefact_size = ArtefactSize; *marker = MarkerFrame; *not_wiped = NotWipedFrame;
    *size = FingerprintSize; *contrast = Contrast; *flat_size = FingerprintSize;
    return NO_ERROR;
}

/* Calibration: the factory image of an area is an even light field, brighter in the middle */
static u8 *CalibrationOf(int flat, u32 *size)
{
    u32 sx, sy, x, y;
    if (ImageSize(flat ? FLAT : ROLL, flat, 0, &sx, &sy) != NO_ERROR) return NULL;
    *size = sx * sy;
    if (!Calibration[flat]) {
        Calibration[flat] = malloc(*size);
        for (y = 0; y < sy; y++)
            for (x = 0; x < sx; x++)
                Calibration[flat][y * sx + x] = (u8)(230 - 20 * fabs(x / (double)sx - 0.5) - 20 * fabs(y / (double)sy - 0.5));
    }
    return Calibration[flat];
}

int GBMSAPI_SetCalibrationImage(int flat, u8 *image)
{
    u32 size;
    flat = flat != 0;
    NEED_DEVICE;
    if (!CalibrationOf(flat, &size)) return SCAN_AREA_NOT_SUPPORTED;
    if (image) memcpy(Calibration[flat], image, size);
    else { free(Calibration[flat]); Calibration[flat] = NULL; }
    return NO_ERROR;
}

/* Diagnoses the image: too dark means a failing lamp, uneven light a surface that needs cleaning */
int GBMSAPI_GetCalibrationImage(int flat, u8 *image, u32 *diagnostic)
{
    u32 size, i;
    double sum = 0, sum2 = 0, mean;
    u8 *calibration;
    NEED_DEVICE;
    if (!(calibration = CalibrationOf(flat != 0, &size))) return SCAN_AREA_NOT_SUPPORTED;
    memcpy(image, calibration, size);
    for (i = 0; i < size; i++) { sum += image[i]; sum2 += (double)image[i] * image[i]; }
    mean = sum / size;
    *diagnostic = (mean < 64 ? DM_SCANNER_FAILURE : 0) | (sqrt(sum2 / size - mean * mean) > 25 ? DM_SURFACE_NOT_NORMAL : 0);
    return NO_ERROR;
}

/* Diagnostics */
int GBMSAPI_GetUnderlyingLibraryDllVersion(u8 *v1, u8 *v2, u8 *v3, u8 *v4, char *name)
{
    NEED_DEVICE;
    *v1 = 1; *v2 = 0; *v3 = 0; *v4 = Devices[Current].DeviceID;
    strcpy(name, "libGBMSAPI.so (scanner stand-in)");
    return NO_ERROR;
}

int GBMSAPI_GetUSBErrorCode(u32 *code) { *code = 0; return NO_ERROR; }

/* External equipment: accepted and remembered; nothing is ever pressed */
int GBMSAPI_Sound(u8 tone, u8 duration, u8 iterations) { NEED_DEVICE; (void)duration; (void)iterations; LastTone = tone; return NO_ERROR; }
int GBMSAPI_CheckPedalState(u8 *state) { NEED_DEVICE; *state = 0; return NO_ERROR; }
int GBMSAPI_VUI_LCD_GetPressedButton(u8 *button) { NEED_DEVICE; *button = 0; return NO_ERROR; }
int GBMSAPI_VUI_LCD_SetLogoScreen(void) { NEED_DEVICE; LcdScreen = 0; return NO_ERROR; }
int GBMSAPI_VUI_LCD_EnableOKButtonOnStopScreen(void) { NEED_DEVICE; LcdScreen = 1; return NO_ERROR; }
int GBMSAPI_VUI_LCD_EnableStartButtonOnLogoScreen(void) { NEED_DEVICE; LcdScreen = 2; return NO_ERROR; }
int GBMSAPI_VUI_LCD_SetPreloadedMessageOnStopScreen(u8 message, u8 area) { NEED_DEVICE; (void)area; LcdMessage = message; return NO_ERROR; }

int GBMSAPI_VUI_LCD_SetCustomerMessageOnStopScreen(const char *message, u8 type)
{
    NEED_DEVICE;
    (void)type;
    if (!message || strlen(message) >= sizeof LcdText) return PARAMETER;
    strcpy(LcdText, message);
    return NO_ERROR;
}

#define LCD_VALUE(name, type, slot) int GBMSAPI_VUI_LCD_##name(type value) { NEED_DEVICE; LcdValues[slot] = (u32)value; return NO_ERROR; }
LCD_VALUE(SetQualityOnStopScreen, u8, 0)
LCD_VALUE(SetArtefactOnStopScreen, int, 1)
LCD_VALUE(SetContrastValueOnAcquisitionScreen, u8, 2)
LCD_VALUE(SetCompletenessValueOnAcquisitionScreen, u8, 3)
LCD_VALUE(SetContrastValueOnStopScreen, u8, 4)
LCD_VALUE(SetCompletenessValueOnStopScreen, u8, 5)
LCD_VALUE(SetContrastLimitOnStopScreen, u8, 6)
LCD_VALUE(SetCompletenessLimitOnStopScreen, u8, 7)
int GBMSAPI_VUI_LCD_SetQualityLimitOnStopScreen(u8 limit, u8 direction) { NEED_DEVICE; (void)direction; LcdValues[8] = limit; return NO_ERROR; }
int GBMSAPI_VUI_LCD_SetArtefactLimitOnStopScreen(int limit, u8 direction) { NEED_DEVICE; (void)direction; LcdValues[9] = (u32)limit; return NO_ERROR; }

/* Halves each side: every output pixel is the mean of a 2x2 block */
int GBMSAPI_ConvertImageFrom1000to500DPI(u8 *input, u8 *output, u32 sx, u32 sy)
{
    u32 x, y, ox = sx / 2;
    if (!input || !output || sx < 2 || sy < 2) return PARAMETER;
    for (y = 0; y < sy / 2; y++)
        for (x = 0; x < ox; x++)
            output[y * ox + x] = (u8)((input[2 * y * sx + 2 * x] + input[2 * y * sx + 2 * x + 1] + input[(2 * y + 1) * sx + 2 * x] + input[(2 * y + 1) * sx + 2 * x + 1] + 2) / 4);
    return NO_ERROR;
}
