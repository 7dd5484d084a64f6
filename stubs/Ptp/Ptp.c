/* Stand-in for Ptp.dll, the native library that drives the SybeRel box and the camera behind it
 * (devices these machines lack). It exports, under the names and signatures that the C# DllImports
 * declare, the entry points that the tests reach, over a small simulated camera: a maker, a table
 * of properties with their current and valid values, the objects on its card and an event queue.
 * Built on Linux as Ptp.dll.so by the test build. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define PTP_RC_OK 0x2001
#define PTP_RC_GeneralError 0x2002
#define PTP_RC_InvalidObjectHandle 0x2009
#define PTP_RC_DevicePropNotSupported 0x200A
#define PTP_RC_InvalidDevicePropValue 0x201C

#define EVENT_OBJECT_ADDED 0x4002
#define EVENT_OBJECT_REMOVED 0x4003
#define EVENT_DEVICE_PROP_CHANGED 0x4006

#define EXPORT __attribute__((visibility("default")))

/* The layouts the C# side marshals, with its 4-byte packing. */
#pragma pack(push, 4)
typedef struct {
    uint32_t value;
    char name[64];
} ValueName;

typedef struct {
    uint32_t propertyCode;
    uint32_t value;
    uint8_t writeEnabled;
    uint32_t numValidValues;
    char name[64];
    char valueName[64];
    ValueName *validValueNames;
} Property;

typedef struct {
    uint32_t objectId;
    uint16_t objectFormat;
    uint16_t protectionStatus;
    uint32_t objectCompressedSize;
    uint16_t thumbFormat;
    uint32_t thumbCompressedSize;
    uint32_t thumbPixWidth;
    uint32_t thumbPixHeight;
    uint32_t imagePixWidth;
    uint32_t imagePixHeight;
    uint32_t imageBitDepth;
    uint32_t parentObject;
    uint16_t associationType;
    uint32_t associationDesc;
    uint32_t sequenceNumber;
    uint32_t fieldPad1;
    char fileName[256];
    uint16_t fileNameLength;
    uint16_t boundaryHack;
    uint64_t captureDate;
    uint64_t modificationDate;
    uint32_t fieldPad2;
    char keywords[256];
    uint8_t orientation;
    uint32_t rating;
} ObjectInfo;

typedef struct {
    uint16_t eventType;
    int32_t intValue;
    Property *property;
    ObjectInfo *objectInfo;
    void *olcInfo;
} Event;
#pragma pack(pop)

/* ---- the simulated camera ---- */

static uint16_t manufacturer = 0x0A; /* Nikon */

#define MAX_VALUES 16
typedef struct {
    Property p;
    ValueName values[MAX_VALUES];
} PropertyEntry;

static PropertyEntry properties[] = {
    {{0x5001, 80, 0, 0, "Battery Level"}, {{0}}},
    {{0x5007, 560, 1, 4, "Aperture"}, {{280, "f/2.8"}, {400, "f/4"}, {560, "f/5.6"}, {800, "f/8"}}},
    {{0x500E, 1, 1, 4, "Exposure Mode"}, {{1, "M"}, {2, "P"}, {3, "A"}, {4, "S"}}},
    {{0x500F, 200, 1, 4, "ISO"}, {{100, "100"}, {200, "200"}, {400, "400"}, {800, "800"}}},
    {{0xD100, 0x00010064, 1, 3, "Shutter Speed"}, {{0x0001003C, "1/60"}, {0x00010064, "1/100"}, {0x000100FA, "1/250"}}},
    {{0xD1F1, 512, 0, 0, "Available Shots"}, {{0}}},
};
#define NUM_PROPERTIES (sizeof(properties) / sizeof(properties[0]))

#define MAX_OBJECTS 64
typedef struct {
    ObjectInfo info;
    unsigned char *data;
} CardObject;

static CardObject objects[MAX_OBJECTS];
static int numObjects = 0;
static uint32_t nextObjectId = 1;

#define MAX_EVENTS 64
static Event events[MAX_EVENTS];
static Event popped; /* the last popped event stays valid until the next pop */
static int eventHead = 0, eventCount = 0;

static PropertyEntry *FindProperty(uint32_t code)
{
    for (size_t i = 0; i < NUM_PROPERTIES; i++)
        if (properties[i].p.propertyCode == code)
            return &properties[i];
    return NULL;
}

static CardObject *FindObject(uint32_t id)
{
    for (int i = 0; i < numObjects; i++)
        if (objects[i].info.objectId == id)
            return &objects[i];
    return NULL;
}

/* The name of the current value follows the value; values outside the list keep no name. */
static void UpdateValueName(PropertyEntry *e)
{
    e->p.validValueNames = e->p.numValidValues ? e->values : NULL;
    e->p.valueName[0] = 0;
    for (uint32_t i = 0; i < e->p.numValidValues; i++)
        if (e->values[i].value == e->p.value)
            strcpy(e->p.valueName, e->values[i].name);
}

static void PushEvent(uint16_t type, int32_t value, Property *property, ObjectInfo *objectInfo)
{
    if (eventCount == MAX_EVENTS)
        return;
    Event *ev = &events[(eventHead + eventCount++) % MAX_EVENTS];
    ev->eventType = type;
    ev->intValue = value;
    ev->property = property;
    ev->objectInfo = objectInfo;
    ev->olcInfo = NULL;
}

/* Puts an object on the card: its bytes are its name repeated up to its size. */
static CardObject *AddObject(const char *name, uint16_t format, uint32_t size)
{
    if (numObjects == MAX_OBJECTS)
        return NULL;
    CardObject *o = &objects[numObjects++];
    memset(o, 0, sizeof(*o));
    o->info.objectId = nextObjectId++;
    o->info.objectFormat = format;
    o->info.objectCompressedSize = size;
    o->info.fileNameLength = (uint16_t)strlen(name);
    o->info.orientation = 1;
    strncpy(o->info.fileName, name, sizeof(o->info.fileName) - 1);
    o->data = malloc(size);
    for (uint32_t i = 0; i < size; i++)
        o->data[i] = (unsigned char)name[i % o->info.fileNameLength];
    return o;
}

static void InitCamera(void)
{
    static int done = 0;
    if (done)
        return;
    done = 1;
    for (size_t i = 0; i < NUM_PROPERTIES; i++)
        UpdateValueName(&properties[i]);
    AddObject("DSC_0001.JPG", 0x3801, 3000);
    AddObject("DSC_0002.NEF", 0x3000, 5000);
}

/* ---- exports ---- */

/* Nearly every path logs; the simulated camera keeps no log. */
EXPORT void LogWindows(int logLevel, const char *filename, int lineNumber, const char *message)
{
}

EXPORT void FreeMemory(void *handle)
{
    free(handle);
}

EXPORT uint16_t PtpGenericInterface_CameraManufacturer(void)
{
    return manufacturer;
}

EXPORT Property *PtpGenericInterface_GetProperty(uint32_t propertyCode, uint8_t lockMutex)
{
    InitCamera();
    PropertyEntry *e = FindProperty(propertyCode);
    return e ? &e->p : NULL;
}

/* Only a writable property takes a value, and with checkSetValue only one of its valid values.
 * A change queues a property-changed event. */
EXPORT uint16_t PtpGenericInterface_SetPropertyValue(uint32_t propertyCode, uint32_t value, uint8_t checkSetValue)
{
    InitCamera();
    PropertyEntry *e = FindProperty(propertyCode);
    if (!e)
        return PTP_RC_DevicePropNotSupported;
    if (!e->p.writeEnabled)
        return PTP_RC_InvalidDevicePropValue;
    if (checkSetValue)
    {
        uint32_t i = 0;
        while (i < e->p.numValidValues && e->values[i].value != value)
            i++;
        if (i == e->p.numValidValues)
            return PTP_RC_InvalidDevicePropValue;
    }
    e->p.value = value;
    UpdateValueName(e);
    PushEvent(EVENT_DEVICE_PROP_CHANGED, (int32_t)propertyCode, &e->p, NULL);
    return PTP_RC_OK;
}

EXPORT Event *PopEventPtr(void)
{
    if (eventCount == 0)
        return NULL;
    popped = events[eventHead];
    eventHead = (eventHead + 1) % MAX_EVENTS;
    eventCount--;
    return &popped;
}

EXPORT uint16_t PtpGenericInterface_GetObjectHandles2(int32_t **handles, uint32_t *count)
{
    InitCamera();
    *count = (uint32_t)numObjects;
    *handles = malloc(sizeof(int32_t) * (numObjects ? numObjects : 1));
    for (int i = 0; i < numObjects; i++)
        (*handles)[i] = (int32_t)objects[i].info.objectId;
    return PTP_RC_OK;
}

/* Fills the object info for the objectId the caller put in it. */
EXPORT uint16_t Native_GetObjectInfo(ObjectInfo *objectInfo, uint8_t forceFetch)
{
    InitCamera();
    CardObject *o = FindObject(objectInfo->objectId);
    if (!o)
        return PTP_RC_InvalidObjectHandle;
    *objectInfo = o->info;
    return PTP_RC_OK;
}

/* ---- issue 6: the connection to the box and the camera session ---- */

/* The simulated box listens on this machine at the app's port (a setting would move it); the
 * camera behind it is connected as long as the box is. */
static const char *boxHost = "127.0.0.1";
static const char *boxPort = "8382";
static int boxConnected = 0;

EXPORT int ConnectToServer(const char *hostName, const char *port)
{
    boxConnected = strcmp(hostName, boxHost) == 0 && strcmp(port, boxPort) == 0;
    return boxConnected;
}

EXPORT int CloseServerConnection(void)
{
    int wasConnected = boxConnected;
    boxConnected = 0;
    return wasConnected;
}

/* The app hands over its event and packet callbacks. The simulated camera runs no event loop, so
 * it never calls them: its events wait in the queue for PopEventPtr. */
EXPORT void PtpGenericInterface_Initialize(void *receivedCallback, void *errorCallback, void *eventReceivedCallback, void (*callback)(void))
{
}

EXPORT void SetOOBDelegate(void (*callback)(void *))
{
}

EXPORT uint16_t Comms_IsCameraConnected(uint8_t *res)
{
    if (!boxConnected)
        return PTP_RC_GeneralError;
    *res = 1;
    return PTP_RC_OK;
}

/* A session needs the box and a camera of a maker the library knows. */
EXPORT int PtpGenericInterface_StartSession(uint8_t isHost)
{
    if (!boxConnected)
        return PTP_RC_GeneralError;
    InitCamera();
    return manufacturer ? PTP_RC_OK : 0xFF0F;
}

/* ---- issue 8: the image jobs (thumbnails, the image cache, partial reads) ---- */

#define THUMB_STEP 16
static char cacheDir[1024] = "";

/* The cache folder ends in a separator, so file names are appended to it directly. */
EXPORT void PtpCache_SetCacheLocation(const char *cachePath, const char *imagePath)
{
    snprintf(cacheDir, sizeof(cacheDir), "%s", cachePath);
}

/* The thumbnail is the object's data scaled down to every 16th byte; its size goes back into the
 * caller's object info. */
EXPORT uint16_t Native_GetThumbnail(ObjectInfo *inputObjectStruct, unsigned char **outputImage, uint32_t *outputImageLength, uint8_t relayFlag)
{
    InitCamera();
    CardObject *o = FindObject(inputObjectStruct->objectId);
    if (!o)
        return PTP_RC_InvalidObjectHandle;
    uint32_t n = (o->info.objectCompressedSize + THUMB_STEP - 1) / THUMB_STEP;
    *outputImage = malloc(n ? n : 1);
    for (uint32_t i = 0; i < n; i++)
        (*outputImage)[i] = o->data[i * THUMB_STEP];
    *outputImageLength = inputObjectStruct->thumbCompressedSize = n;
    return PTP_RC_OK;
}

/* The object's bytes from the offset on, at most as many as asked for. */
EXPORT uint16_t Comms_GetPartialObject(ObjectInfo *objectInfo, uint32_t requestedOffset, uint32_t requestedLength, unsigned char **outputData, uint32_t *length, uint8_t relayFlag)
{
    InitCamera();
    CardObject *o = FindObject(objectInfo->objectId);
    if (!o)
        return PTP_RC_InvalidObjectHandle;
    if (requestedOffset > o->info.objectCompressedSize)
        return PTP_RC_GeneralError;
    uint32_t n = o->info.objectCompressedSize - requestedOffset;
    *length = n = n < requestedLength ? n : requestedLength;
    *outputData = malloc(n ? n : 1);
    memcpy(*outputData, o->data + requestedOffset, n);
    return PTP_RC_OK;
}

/* The object's image is downloaded once into the cache folder under its file name;
 * initialDownload tells whether this call wrote it. The path stays valid until the next call. */
EXPORT const char *Native_GetImageCachePath(ObjectInfo *objectStruct, uint8_t quickRaw, uint8_t relayFlag, uint16_t *errorCode, uint8_t *initialDownload)
{
    static char path[1400];
    InitCamera();
    CardObject *o = FindObject(objectStruct->objectId);
    *initialDownload = 0;
    *errorCode = o ? PTP_RC_OK : PTP_RC_InvalidObjectHandle;
    if (!o)
        return NULL;
    snprintf(path, sizeof(path), "%s%s", cacheDir, o->info.fileName);
    FILE *f = fopen(path, "rb");
    if (f)
        fclose(f);
    else if ((f = fopen(path, "wb")) != NULL)
    {
        *initialDownload = 1;
        fwrite(o->data, 1, o->info.objectCompressedSize, f);
        fclose(f);
    }
    else
        *errorCode = PTP_RC_GeneralError;
    return path;
}

/* ---- issue 7: capture and focus steps ---- */

/* A shot puts a new JPEG on the card, named by its handle, and queues its object-added event. */
EXPORT uint16_t PtpGenericInterface_InitiateImageCapture(void)
{
    InitCamera();
    char name[32];
    snprintf(name, sizeof(name), "DSC_%04u.JPG", nextObjectId);
    CardObject *o = AddObject(name, 0x3801, 4000);
    if (!o)
        return PTP_RC_GeneralError;
    PushEvent(EVENT_OBJECT_ADDED, (int32_t)o->info.objectId, NULL, &o->info);
    return PTP_RC_OK;
}

/* The lens travels from 0 (near end) to FOCUS_TRAVEL in the camera's drive units and starts midway.
 * A Nikon body drives its lens in 15 units to one step of the app's focus buttons. */
#define PTP_RC_InvalidParameter 0x201D
#define FOCUS_TRAVEL 15000
static int32_t focusPosition = FOCUS_TRAVEL / 2;

EXPORT uint16_t Comms_ConvertFocusSteps(uint16_t value)
{
    return (uint16_t)(value * (manufacturer == 0x0A ? 15 : 1));
}

/* Moves the lens by the steps in the direction given (1 farther, -1 closer); a move past either
 * end of its travel is refused and leaves it where it was. */
EXPORT uint16_t Comms_SendPackagedFocusChange(int32_t direction, uint16_t steps)
{
    int32_t target = focusPosition + direction * (int32_t)steps;
    if ((direction != 1 && direction != -1) || target < 0 || target > FOCUS_TRAVEL)
        return PTP_RC_InvalidParameter;
    focusPosition = target;
    return PTP_RC_OK;
}
