/*
 * Stand-in for HostControl.dll, the unit's native client library (the stdcall P/Invokes at the end of
 * BelvirixMarsCommonLib/src/HostControl.cs), and for the unit's "host" side it talks to. Built by the
 * build with gcc as libhostcontrol.so; BelvirixMarsCommonLib.dll.config maps each decorated name the program
 * reaches (_init@0, _connectToMars@12, ...) to the hc_ function of the same name here.
 *
 * The unit: the stand-in unit is the FTP server that stubs/start-unit.sh runs on 127.0.0.1 port 21 over a
 * copy of stubs/unit. Connecting (and every connection check) opens the unit's FTP port and reads its "220"
 * greeting; a unit at any other address, or a stopped one, does not answer and the connection fails. The
 * greeting also names the folder the unit serves, which is where the unit keeps its DSP state backup
 * (home/mars/flash_dsp_backup_0.dat, written by _backupDSPState as readable text).
 *
 * The unit's state (controller values, presets, power-on state, events, FIR tables, server strings, linked
 * controller sets, analog ports and preset triggers, ARC-WEB panels, security table, clock, mute override, firmware
 * version) lives in this library's memory for the life of the process: it outlives a disconnect and a restart of the
 * unit's FTP server, and a new process starts from an empty unit. Calls that talk to the unit fail while no
 * unit is connected.
 *
 * The unit's RS-485 bus has a panel fitted at every address 1-99, each running the firmware the program ships as
 * the ideal one; a panel keeps the programming last downloaded to it (an ARC-2 put together by _createARC2 and
 * the _addARC2... calls, or a modular panel's preferences, buttons and encoders), listed in the DSP state backup.
 * A write of controller 0 recalls the preset of that number, as the unit's panels and schedule do.
 *
 * Left out (no job reaches them, or they need hardware the stand-in has not got): _downloadARC2Demo, the panel
 * firmware upgrade (_upgradeARC), the live analog pot positions (_getAnalogPotCurrentPos,
 * _setAnalogPotMinPos/MaxPos, _getAnalogPotMinMaxPos/Level), the RS-232 settings (menu removed by the program),
 * _getMuteAll and _getControllerValues.
 */
#define _GNU_SOURCE /* strtof_l */
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <locale.h>
#include <netinet/in.h>
#include <poll.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;               /* a P/Invoke bool is a 4-byte Win32 BOOL */
#define TRUE 1
#define FALSE 0

#define EXPORT __attribute__((visibility("default")))

/* Return codes (HostControl.cs: NoError, GC_ERROR_NO_HOST). */
#define NO_ERROR 0
#define GC_ERROR_NO_HOST (-1)

/* Power-on flags (HostControl.DC_*). */
#define DC_LOAD_CONFIG 0x1
#define DC_LAST_SAVED_STATE 0x2
#define DC_DESIGNATED_PRESET 0x8

#define UNIT_IP 0x7F000001u     /* 127.0.0.1, first octet in the high byte as ControlNetCom packs it */
#define UNIT_FTP_PORT 21
#define PROBE_MIN_TIMEOUT_MS 2000
#define FOLDER_TAG "unit folder: "

#define CONTROLLER_COUNT 65536
#define FIR_MAX_TAPS 1024
#define ANALOG_INPUTS 4
#define TRIGGER_SLOTS 16
#define SECURITY_LEVELS 2
#define MAX_SET_MEMBERS 128
#define SERVER_STRING_SIZE 256  /* HostControl.IP_STRING_VALUE_SIZE */
#define ARC_NAME_SIZE 33
#define RS485_ADDRESSES 100     /* panels at addresses 1-99 */
#define ARC2_NOT_PRESENT 3      /* UNITWIZARDERRORS */
#define ARC2_ADDRESS_NOT_PRESENT 4

/* Structures as HostControl.cs passes them (BelvirixMarsCommonLib/src: MarsDateTime.cs, TIMER_CONTROLLER.cs,
 * RESTRICTED_DATE.cs, SecurityManager.cs). */
typedef struct __attribute__((packed)) {
    uint8_t nCentury, nYear, nMonth, nDay, nDayOfWeek, nHour, nMinute, nSecond;
    uint8_t nTimeOptions, nDSTMinutes, nDSTTime, nDSTWeekBck, nDSTDayBck, nDSTMonthBck,
            nDSTWeekFwd, nDSTDayFwd, nDSTMonthFwd;
    int8_t nTimeZoneHours;
} MarsDateTime;

typedef struct __attribute__((packed)) {
    uint8_t nDay, nHour, nMinute, nExpansionBlocks;
} TIMER_CONTROLLER;

typedef struct {
    int nValid;
    uint8_t nYear, nMonth, nDay;
} RESTRICTED_DATE;

typedef struct __attribute__((packed)) {
    uint16_t wData, wAccess;
    char name[32];
    char password[16];
} SecurityEntry;

typedef struct {
    int number;
    int pairCount;
    uint16_t *pairs;            /* controller number, value, ... */
} UnitPreset;

typedef struct {
    int preset;
    TIMER_CONTROLLER timer;
    BOOL includeDates;
    int dateCount;
    RESTRICTED_DATE *dates;
} UnitEvent;

typedef struct {
    int table;
    int taps;
    float coeff[FIR_MAX_TAPS];
} FirTable;

typedef struct {
    int controller;
    int memberCount;
    int members[MAX_SET_MEMBERS];
} ControllerSet;

typedef struct {
    int mode;
    int potMinLevel, potMaxLevel;
    int controlMinLevel, controlMaxLevel;
    int minPos, maxPos;
} AnalogInput;

typedef struct {
    int input, preset, minLevel, maxLevel, type;
} PresetTrigger;

typedef struct {
    char *key;
    char *value;
} ServerString;

/* The ARC2 / ARC-WEB panel being put together by _createARC2, the _addARC2... calls and
 * _addARC2Preferences, kept as the text _saveARCWeb writes. */
typedef struct {
    BOOL created;
    char name[ARC_NAME_SIZE];
    int address;
    char *text;
    size_t length, capacity;
} ArcPanel;

/* The modular panel downloads' structures as HostControl.cs passes them (BelvirixMarsCommonLib/src: ModARCPrefData.cs,
 * SW4ButtonData.cs, InputEncoderData.cs, ARCDateRevision.cs); a C# bool field is a 4-byte BOOL. */
typedef struct {
    uint8_t buttonMode;
    BOOL bTimeout, swLocking, swStartupLocking, hwLocking, hwPinLocking;
} ModARCPrefData;

typedef struct {
    uint16_t ControllerNumber, MaxValue, MinValue, LedColor;
    BOOL bMomentary, bSwitchInitOn, bPresetMode, bResendOnPresets, bRadioInactive;
} SW4ButtonData;

typedef struct {
    BOOL KnobEnabled;
    uint16_t ControllerNumber, MaxValue, MinValue, Resolution, InitialValue;
} InputEncoderData;

typedef struct {
    uint8_t revision_lsb, revision_msb, day, month, year;
} ARCDateRevision;

/* The panel at one RS-485 address and the programming last downloaded to it. */
typedef struct {
    const char *type;           /* NULL while it has never been programmed */
    char name[ARC_NAME_SIZE];
    int expansions;
    ModARCPrefData prefs;
    int buttonCount, encoderCount;
    SW4ButtonData *buttons;
    InputEncoderData *encoders;
    char *menus;                /* an ARC-2's menus and preferences as put together, one per line */
} Rs485Panel;

typedef struct {
    char *data;
    size_t length, capacity;
} TextBuffer;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

/* The link. */
static BOOL g_connected;
static uint32_t g_unitIP, g_adapterIP;
static char g_unitFolder[1024];

/* The unit's state. */
static uint16_t g_values[CONTROLLER_COUNT];
static unsigned char g_known[CONTROLLER_COUNT];
static UnitPreset *g_presets;
static int g_presetCount, g_presetCapacity;
static BOOL g_presetTransaction;
static int g_transaction = -1;
static BOOL g_registryWrite;
static int g_powerOnConfig = DC_LAST_SAVED_STATE;
static UnitEvent *g_events, *g_pendingEvents;
static int g_eventCount, g_pendingEventCount, g_pendingEventCapacity;
static int g_pendingBlocks = -1;
static FirTable *g_firTables;
static int g_firCount, g_firCapacity;
static int g_firRefreshes;
static ControllerSet *g_sets;
static int g_setCount, g_setCapacity;
static AnalogInput g_analog[ANALOG_INPUTS];
static PresetTrigger g_triggers[TRIGGER_SLOTS];
static ServerString *g_strings;
static int g_stringCount, g_stringCapacity;
static ArcPanel g_arc;
static int g_arcWebState[256];  /* by RS-485 address: 0 unknown, 1 on, 2 off */
static Rs485Panel g_panels[RS485_ADDRESSES];
static SecurityEntry g_security[SECURITY_LEVELS];
static time_t g_clockOffset;
static MarsDateTime g_timeZone;  /* only the time-zone and daylight-saving fields are used */
static BOOL g_muteAll;
static int g_configLoads;
static int g_lastRecalledPreset = -1;
static BOOL g_defaultsSet;
/* The firmware the unit runs: the one the program ships as the ideal one (HostControl.getIdealFirmwareVersion)
 * until a restart installs another. */
static int g_firmwareMajor = 2, g_firmwareMinor = 68;

static void *growArray(void *array, int *capacity, int needed, size_t itemSize)
{
    if (needed <= *capacity)
        return array;
    int newCapacity = *capacity > 0 ? *capacity * 2 : 16;
    while (newCapacity < needed)
        newCapacity *= 2;
    void *grown = realloc(array, (size_t)newCapacity * itemSize);
    if (grown == NULL)
        return NULL;
    *capacity = newCapacity;
    return grown;
}

static char *copyString(const char *s)
{
    return strdup(s != NULL ? s : "");
}

static void textAppend(char **data, size_t *length, size_t *capacity, const char *format, ...)
{
    va_list args;
    va_start(args, format);
    int needed = vsnprintf(NULL, 0, format, args);
    va_end(args);
    if (needed < 0)
        return;
    if (*length + (size_t)needed + 1 > *capacity) {
        size_t newCapacity = *capacity > 0 ? *capacity : 1024;
        while (*length + (size_t)needed + 1 > newCapacity)
            newCapacity *= 2;
        char *grown = realloc(*data, newCapacity);
        if (grown == NULL)
            return;
        *data = grown;
        *capacity = newCapacity;
    }
    va_start(args, format);
    vsnprintf(*data + *length, *capacity - *length, format, args);
    va_end(args);
    *length += (size_t)needed;
}

static void setDefaults(void)
{
    if (g_defaultsSet)
        return;
    for (int i = 0; i < ANALOG_INPUTS; i++) {
        g_analog[i].mode = 1;   /* Simple 10K */
        g_analog[i].potMaxLevel = g_analog[i].controlMaxLevel = g_analog[i].maxPos = 0xFFFF;
    }
    g_defaultsSet = TRUE;
}

/* ---- The link ---- */

/*
 * Opens the unit's FTP port at ipAddress and reads its greeting. TRUE when a "220" greeting arrives;
 * a greeting that names the unit's folder ("... unit folder: PATH)") stores PATH in folder.
 */
static BOOL probeUnit(uint32_t ipAddress, int timeoutMs, char *folder, size_t folderSize)
{
    if (ipAddress != UNIT_IP)
        return FALSE;
    if (timeoutMs < PROBE_MIN_TIMEOUT_MS)
        timeoutMs = PROBE_MIN_TIMEOUT_MS;

    int fd = socket(AF_INET, SOCK_STREAM | SOCK_CLOEXEC, 0);
    if (fd < 0)
        return FALSE;
    fcntl(fd, F_SETFL, fcntl(fd, F_GETFL) | O_NONBLOCK);

    struct sockaddr_in address;
    memset(&address, 0, sizeof address);
    address.sin_family = AF_INET;
    address.sin_port = htons(UNIT_FTP_PORT);
    address.sin_addr.s_addr = htonl(ipAddress);

    BOOL answered = FALSE;
    struct pollfd p = { fd, POLLOUT, 0 };
    if (connect(fd, (struct sockaddr *)&address, sizeof address) == 0 ||
        (errno == EINPROGRESS && poll(&p, 1, timeoutMs) == 1)) {
        int error = 0;
        socklen_t length = sizeof error;
        getsockopt(fd, SOL_SOCKET, SO_ERROR, &error, &length);
        if (error == 0) {
            char greeting[1024];
            size_t received = 0;
            p.events = POLLIN;
            while (received < sizeof greeting - 1 && memchr(greeting, '\n', received) == NULL &&
                   poll(&p, 1, timeoutMs) == 1) {
                ssize_t n = recv(fd, greeting + received, sizeof greeting - 1 - received, 0);
                if (n <= 0)
                    break;
                received += (size_t)n;
            }
            greeting[received] = '\0';
            if (strncmp(greeting, "220", 3) == 0 && strchr(greeting, '\n') != NULL) {
                answered = TRUE;
                const char *tag = strstr(greeting, FOLDER_TAG);
                if (tag != NULL && folder != NULL) {
                    tag += strlen(FOLDER_TAG);
                    size_t n = strcspn(tag, ")\r\n");
                    if (n < folderSize) {
                        memcpy(folder, tag, n);
                        folder[n] = '\0';
                    }
                }
                send(fd, "QUIT\r\n", 6, MSG_NOSIGNAL);
            }
        }
    }
    close(fd);
    return answered;
}

EXPORT void hc_init(void)
{
    pthread_mutex_lock(&g_lock);
    setDefaults();
    pthread_mutex_unlock(&g_lock);
}

EXPORT void hc_cleanUp(void)
{
    pthread_mutex_lock(&g_lock);
    g_connected = FALSE;
    pthread_mutex_unlock(&g_lock);
}

EXPORT BOOL hc_connectToMars(uint32_t ipAddress, uint32_t adapterIP, int timeoutWAN)
{
    char folder[sizeof g_unitFolder] = "";
    BOOL answered = probeUnit(ipAddress, timeoutWAN, folder, sizeof folder);
    pthread_mutex_lock(&g_lock);
    setDefaults();
    g_connected = answered;
    g_unitIP = ipAddress;
    g_adapterIP = adapterIP;
    strcpy(g_unitFolder, folder);
    pthread_mutex_unlock(&g_lock);
    return answered;
}

EXPORT void hc_disconnectFromMars(void)
{
    pthread_mutex_lock(&g_lock);
    g_connected = FALSE;
    g_presetTransaction = FALSE;
    g_transaction = -1;
    g_registryWrite = FALSE;
    pthread_mutex_unlock(&g_lock);
}

EXPORT BOOL hc_areWeStillConnected(int nRetryCount, int nTimeOut)
{
    pthread_mutex_lock(&g_lock);
    BOOL connected = g_connected;
    uint32_t unitIP = g_unitIP;
    pthread_mutex_unlock(&g_lock);
    if (!connected)
        return FALSE;
    for (int i = 0; i < (nRetryCount > 0 ? nRetryCount : 1); i++) {
        if (probeUnit(unitIP, nTimeOut, NULL, 0))
            return TRUE;
    }
    return FALSE;
}

EXPORT BOOL hc_flashUnit(uint32_t ipAddress, uint32_t ipAdapter, int timeoutWAN)
{
    BOOL answered = probeUnit(ipAddress, timeoutWAN, NULL, 0);
    if (answered)
        fprintf(stderr, "HostControl: the unit at %u.%u.%u.%u flashes its front panel\n",
                ipAddress >> 24, (ipAddress >> 16) & 0xFF, (ipAddress >> 8) & 0xFF, ipAddress & 0xFF);
    return answered;
}

EXPORT void hc_sendDebugMsg(const char *msg)
{
    fprintf(stderr, "HostControl debug: %s\n", msg != NULL ? msg : "");
}

EXPORT BOOL hc_getFirmwareVersion(int *hardwareRevision, int *majorVersion, int *minorVersion)
{
    pthread_mutex_lock(&g_lock);
    BOOL connected = g_connected;
    if (connected) {
        *hardwareRevision = 1;
        *majorVersion = g_firmwareMajor;
        *minorVersion = g_firmwareMinor;
    }
    pthread_mutex_unlock(&g_lock);
    return connected;
}

/* Installs the newest firmware file in the unit's firmware folder (home/mars/firmware/Jupiter_V<major>.<minor>.CAB,
 * the name HostControl.getFirmwareUpgradeFile gives): the unit runs that version from then on. */
static void installFirmware(void)
{
    char folder[sizeof g_unitFolder + 32];
    snprintf(folder, sizeof folder, "%s/home/mars/firmware", g_unitFolder);
    DIR *dir = g_unitFolder[0] != '\0' ? opendir(folder) : NULL;
    if (dir == NULL)
        return;
    int newestMajor = -1, newestMinor = -1;
    struct dirent *entry;
    while ((entry = readdir(dir)) != NULL) {
        int major, minor, length = 0;
        if (sscanf(entry->d_name, "Jupiter_V%d.%d.CAB%n", &major, &minor, &length) == 2 &&
            entry->d_name[length] == '\0' &&
            (major > newestMajor || (major == newestMajor && minor > newestMinor))) {
            newestMajor = major;
            newestMinor = minor;
        }
    }
    closedir(dir);
    if (newestMajor >= 0) {
        g_firmwareMajor = newestMajor;
        g_firmwareMinor = newestMinor;
        fprintf(stderr, "HostControl: the unit installs firmware %d.%02d\n", newestMajor, newestMinor);
    }
}

/* The unit restarts (installing any firmware put in its firmware folder), which ends the link; its state
 * comes back as it was. */
EXPORT BOOL hc_rebootSystem(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result) {
        fprintf(stderr, "HostControl: the unit restarts\n");
        installFirmware();
        g_connected = FALSE;
        g_presetTransaction = FALSE;
        g_transaction = -1;
        g_registryWrite = FALSE;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- Controller values and server strings ---- */

static void recallPreset(int number);

EXPORT int hc_setControllerValues(const int *values, int count)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected) {
        for (int i = 0; i < count; i++) {
            int controller = values[i * 2] & 0xFFFF;
            g_values[controller] = (uint16_t)values[i * 2 + 1];
            g_known[controller] = 1;
            if (controller == 0)
                recallPreset(g_values[0]);
        }
        result = NO_ERROR;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT int hc_getControllerValuesRange(uint16_t *values, int startValue, int endValue)
{
    pthread_mutex_lock(&g_lock);
    int pairs = GC_ERROR_NO_HOST;
    if (g_connected) {
        pairs = 0;
        if (startValue < 0)
            startValue = 0;
        if (endValue > CONTROLLER_COUNT - 1)
            endValue = CONTROLLER_COUNT - 1;
        for (int controller = startValue; controller <= endValue; controller++) {
            if (g_known[controller]) {
                values[pairs * 2] = (uint16_t)controller;
                values[pairs * 2 + 1] = g_values[controller];
                pairs++;
            }
        }
    }
    pthread_mutex_unlock(&g_lock);
    return pairs;
}

EXPORT int hc_getControllerValuesFromList(const int *controllers, int controllerCount, uint16_t *data, int dataCount)
{
    pthread_mutex_lock(&g_lock);
    int pairs = GC_ERROR_NO_HOST;
    if (g_connected) {
        pairs = 0;
        for (int i = 0; i < controllerCount && pairs * 2 + 1 < dataCount; i++) {
            int controller = controllers[i];
            if (controller >= 0 && controller < CONTROLLER_COUNT && g_known[controller]) {
                data[pairs * 2] = (uint16_t)controller;
                data[pairs * 2 + 1] = g_values[controller];
                pairs++;
            }
        }
    }
    pthread_mutex_unlock(&g_lock);
    return pairs;
}

EXPORT BOOL hc_setMuteAll(BOOL bMuteAll)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        g_muteAll = bMuteAll != 0;
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT int hc_getLastRecalledDynamicPreset(void)
{
    pthread_mutex_lock(&g_lock);
    int preset = g_connected ? g_lastRecalledPreset : -1;
    pthread_mutex_unlock(&g_lock);
    return preset;
}

static ServerString *findServerString(const char *key)
{
    for (int i = 0; i < g_stringCount; i++) {
        if (strcmp(g_strings[i].key, key) == 0)
            return &g_strings[i];
    }
    return NULL;
}

EXPORT BOOL hc_setServerString(const char *key, const char *value, BOOL bVol, BOOL b485)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && key != NULL) {
        ServerString *entry = findServerString(key);
        if (entry == NULL) {
            ServerString *grown = growArray(g_strings, &g_stringCapacity, g_stringCount + 1, sizeof *g_strings);
            if (grown != NULL) {
                g_strings = grown;
                entry = &g_strings[g_stringCount++];
                entry->key = copyString(key);
                entry->value = NULL;
            }
        }
        if (entry != NULL) {
            free(entry->value);
            entry->value = copyString(value);
            result = TRUE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_getServerString(const char *key, char *value)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    value[0] = '\0';
    if (g_connected && key != NULL) {
        ServerString *entry = findServerString(key);
        if (entry != NULL) {
            strncpy(value, entry->value, SERVER_STRING_SIZE - 1);
            value[SERVER_STRING_SIZE - 1] = '\0';
            result = TRUE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- Configuration, power-on state, backup ---- */

static void clearPresets(void)
{
    for (int i = 0; i < g_presetCount; i++)
        free(g_presets[i].pairs);
    g_presetCount = 0;
}

static void clearEventList(UnitEvent *events, int *count)
{
    for (int i = 0; i < *count; i++)
        free(events[i].dates);
    *count = 0;
}

/* Loads the application the program has put on the unit over FTP: the DSP starts from the new
 * configuration, so the values, presets and events of the previous one are gone. */
EXPORT BOOL hc_loadConfig(BOOL bLoadPre)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result) {
        memset(g_known, 0, sizeof g_known);
        memset(g_values, 0, sizeof g_values);
        clearPresets();
        clearEventList(g_events, &g_eventCount);
        g_lastRecalledPreset = -1;
        g_configLoads++;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_setPowerOnState(int powerState, int nPreset)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result) {
        if (powerState == DC_DESIGNATED_PRESET) {
            /* stored 0-based in the upper 16 bits; getPowerOnState adds the 1 back */
            if (nPreset >= 1)
                g_powerOnConfig = DC_DESIGNATED_PRESET | ((nPreset - 1) << 16);
            else
                result = FALSE;
        } else {
            g_powerOnConfig = powerState;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_getPowerOnState(int *pConfigVal)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        *pConfigVal = g_powerOnConfig;
    pthread_mutex_unlock(&g_lock);
    return result;
}

static void writeBackup(TextBuffer *t)
{
    textAppend(&t->data, &t->length, &t->capacity,
               "# DSP state backup of the Jupiter unit stand-in (libhostcontrol, stubs/HostControl)\n");
    time_t now = time(NULL);
    textAppend(&t->data, &t->length, &t->capacity, "saved %s", ctime(&now));
    textAppend(&t->data, &t->length, &t->capacity, "configuration loads %d\n", g_configLoads);
    textAppend(&t->data, &t->length, &t->capacity, "mute all override %d\n", g_muteAll);
    textAppend(&t->data, &t->length, &t->capacity, "power on 0x%08X\n", (unsigned)g_powerOnConfig);
    for (int c = 0; c < CONTROLLER_COUNT; c++) {
        if (g_known[c])
            textAppend(&t->data, &t->length, &t->capacity, "controller %d %u\n", c, g_values[c]);
    }
    for (int i = 0; i < g_presetCount; i++) {
        textAppend(&t->data, &t->length, &t->capacity, "preset %d", g_presets[i].number);
        for (int j = 0; j < g_presets[i].pairCount; j++)
            textAppend(&t->data, &t->length, &t->capacity, " %u=%u",
                       g_presets[i].pairs[j * 2], g_presets[i].pairs[j * 2 + 1]);
        textAppend(&t->data, &t->length, &t->capacity, "\n");
    }
    for (int i = 0; i < g_eventCount; i++) {
        UnitEvent *e = &g_events[i];
        textAppend(&t->data, &t->length, &t->capacity,
                   "event preset %d days 0x%02X time %02u:%02u expansion blocks %u %s dates",
                   e->preset, e->timer.nDay, e->timer.nHour, e->timer.nMinute, e->timer.nExpansionBlocks,
                   e->includeDates ? "include" : "exclude");
        for (int j = 0; j < e->dateCount; j++) {
            if (e->dates[j].nValid)
                textAppend(&t->data, &t->length, &t->capacity, " %02u-%02u-%02u",
                           e->dates[j].nYear, e->dates[j].nMonth, e->dates[j].nDay);
        }
        textAppend(&t->data, &t->length, &t->capacity, "\n");
    }
    textAppend(&t->data, &t->length, &t->capacity, "fir refreshes %d\n", g_firRefreshes);
    for (int i = 0; i < g_firCount; i++) {
        textAppend(&t->data, &t->length, &t->capacity, "fir table %d taps %d", g_firTables[i].table, g_firTables[i].taps);
        for (int j = 0; j < g_firTables[i].taps; j++)
            textAppend(&t->data, &t->length, &t->capacity, " %g", g_firTables[i].coeff[j]);
        textAppend(&t->data, &t->length, &t->capacity, "\n");
    }
    for (int i = 0; i < g_setCount; i++) {
        textAppend(&t->data, &t->length, &t->capacity, "controller set %d members", g_sets[i].controller);
        for (int j = 0; j < g_sets[i].memberCount; j++)
            textAppend(&t->data, &t->length, &t->capacity, " %d", g_sets[i].members[j]);
        textAppend(&t->data, &t->length, &t->capacity, "\n");
    }
    for (int i = 0; i < ANALOG_INPUTS; i++) {
        AnalogInput *a = &g_analog[i];
        textAppend(&t->data, &t->length, &t->capacity,
                   "analog input %d mode %d pot levels %d..%d control levels %d..%d positions %d..%d\n",
                   i, a->mode, a->potMinLevel, a->potMaxLevel, a->controlMinLevel, a->controlMaxLevel,
                   a->minPos, a->maxPos);
    }
    for (int i = 0; i < TRIGGER_SLOTS; i++) {
        PresetTrigger *p = &g_triggers[i];
        if (p->type != 0)
            textAppend(&t->data, &t->length, &t->capacity,
                       "preset trigger %d input %d preset %d levels %d..%d type %d\n",
                       i, p->input, p->preset, p->minLevel, p->maxLevel, p->type);
    }
    for (int a = 0; a < 256; a++) {
        if (g_arcWebState[a] != 0)
            textAppend(&t->data, &t->length, &t->capacity, "arc-web %d %s\n", a, g_arcWebState[a] == 1 ? "on" : "off");
    }
    for (int i = 0; i < g_stringCount; i++)
        textAppend(&t->data, &t->length, &t->capacity, "string %s=%s\n", g_strings[i].key, g_strings[i].value);
    for (int a = 0; a < RS485_ADDRESSES; a++) {
        Rs485Panel *p = &g_panels[a];
        if (p->type == NULL)
            continue;
        textAppend(&t->data, &t->length, &t->capacity, "rs485 panel %d %s \"%s\"", a, p->type, p->name);
        if (p->menus != NULL) {
            textAppend(&t->data, &t->length, &t->capacity, "\n");
            for (const char *line = p->menus; *line != '\0';) {
                size_t n = strcspn(line, "\n");
                textAppend(&t->data, &t->length, &t->capacity, "  %.*s\n", (int)n, line);
                line += n + (line[n] == '\n');
            }
            continue;
        }
        textAppend(&t->data, &t->length, &t->capacity,
                   " expansions %d button mode %u auto dim %d software lock %d locked at power on %d "
                   "hardware lock %d locked when pins open %d\n", p->expansions, p->prefs.buttonMode,
                   p->prefs.bTimeout != 0, p->prefs.swLocking != 0, p->prefs.swStartupLocking != 0,
                   p->prefs.hwLocking != 0, p->prefs.hwPinLocking != 0);
        for (int i = 0; i < p->buttonCount; i++) {
            SW4ButtonData *b = &p->buttons[i];
            textAppend(&t->data, &t->length, &t->capacity,
                       "  button %d controller %u values %u..%u led %u momentary %d on at start %d preset %d "
                       "resend on presets %d radio inactive %d\n", i, b->ControllerNumber, b->MinValue, b->MaxValue,
                       b->LedColor, b->bMomentary != 0, b->bSwitchInitOn != 0, b->bPresetMode != 0,
                       b->bResendOnPresets != 0, b->bRadioInactive != 0);
        }
        for (int i = 0; i < p->encoderCount; i++) {
            InputEncoderData *e = &p->encoders[i];
            textAppend(&t->data, &t->length, &t->capacity,
                       "  encoder %d %s controller %u values %u..%u resolution %u initial %u\n", i,
                       e->KnobEnabled ? "on" : "off", e->ControllerNumber, e->MinValue, e->MaxValue, e->Resolution,
                       e->InitialValue);
        }
    }
}

/* Backs the DSP state up into the unit's flash: home/mars/flash_dsp_backup_0.dat in the unit's folder. */
EXPORT BOOL hc_backupDSPState(int options)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && g_unitFolder[0] != '\0') {
        char path[sizeof g_unitFolder + 64], temp[sizeof path + 8];
        snprintf(path, sizeof path, "%s/home/mars/flash_dsp_backup_0.dat", g_unitFolder);
        snprintf(temp, sizeof temp, "%s.new", path);
        TextBuffer t = { NULL, 0, 0 };
        writeBackup(&t);
        FILE *f = fopen(temp, "w");
        if (f != NULL && t.data != NULL) {
            result = fwrite(t.data, 1, t.length, f) == t.length;
            result = (fclose(f) == 0) && result;
            f = NULL;
            if (result) {
                chmod(temp, 0644);
                result = rename(temp, path) == 0;
            }
        }
        if (f != NULL)
            fclose(f);
        free(t.data);
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- Presets ---- */

static UnitPreset *findPreset(int number, BOOL create)
{
    for (int i = 0; i < g_presetCount; i++) {
        if (g_presets[i].number == number)
            return &g_presets[i];
    }
    if (!create)
        return NULL;
    UnitPreset *grown = growArray(g_presets, &g_presetCapacity, g_presetCount + 1, sizeof *g_presets);
    if (grown == NULL)
        return NULL;
    g_presets = grown;
    UnitPreset *preset = &g_presets[g_presetCount++];
    preset->number = number;
    preset->pairCount = 0;
    preset->pairs = NULL;
    return preset;
}

/* Replaces preset number with count (controller, value) pairs, taken from pairs or, with controllers, as the
 * unit's current values of those controllers (the ones it does not know left out). A preset left without
 * pairs is not set. Returns the pairs kept, -1 when out of memory. */
static int storePreset(int number, const int *controllers, const uint16_t *pairs, int count)
{
    UnitPreset *preset = findPreset(number, TRUE);
    if (preset == NULL)
        return -1;
    uint16_t *data = malloc((size_t)(count > 0 ? count : 1) * 2 * sizeof *data);
    if (data == NULL)
        return -1;
    int kept = 0;
    for (int i = 0; i < count; i++) {
        int controller = controllers != NULL ? controllers[i] : pairs[i * 2];
        if (controller < 0 || controller >= CONTROLLER_COUNT || (controllers != NULL && !g_known[controller]))
            continue;
        data[kept * 2] = (uint16_t)controller;
        data[kept * 2 + 1] = controllers != NULL ? g_values[controller] : pairs[i * 2 + 1];
        kept++;
    }
    free(preset->pairs);
    preset->pairs = data;
    preset->pairCount = kept;
    if (kept == 0) {
        free(preset->pairs);
        *preset = g_presets[--g_presetCount];
    }
    return kept;
}

/* Controller 0: the unit sets the values of preset number and reports it, 0-based, as the last one recalled.
 * A preset the unit has not got changes nothing. */
static void recallPreset(int number)
{
    UnitPreset *preset = findPreset(number, FALSE);
    if (preset == NULL)
        return;
    for (int i = 0; i < preset->pairCount; i++) {
        g_values[preset->pairs[i * 2]] = preset->pairs[i * 2 + 1];
        g_known[preset->pairs[i * 2]] = 1;
    }
    g_lastRecalledPreset = number - 1;
}

EXPORT BOOL hc_startPresetTransaction(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        g_presetTransaction = TRUE;
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_stopPresetTransaction(int timeout)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && g_presetTransaction;
    g_presetTransaction = FALSE;
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_clearAllPresets(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        clearPresets();
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* nCount is the number of ushorts in the list (two per pair); returns the ushorts written. */
EXPORT int hc_writePreset(int nPreset, const uint16_t *nControllerList, int nCount)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected) {
        int pairs = storePreset(nPreset, NULL, nControllerList, nCount / 2);
        result = pairs >= 0 ? pairs * 2 : pairs;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Stores every controller value the unit holds (controller 0, the preset recall, aside) as preset nPreset. */
EXPORT BOOL hc_storeGlobalPreset(int nPreset)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result) {
        int *controllers = malloc(CONTROLLER_COUNT * sizeof *controllers);
        int count = 0;
        if (controllers != NULL) {
            for (int c = 1; c < CONTROLLER_COUNT; c++) {
                if (g_known[c])
                    controllers[count++] = c;
            }
            result = storePreset(nPreset, controllers, NULL, count) >= 0;
            free(controllers);
        } else {
            result = FALSE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Stores the unit's current values of the listed controllers as preset nPreset. */
EXPORT BOOL hc_storeZonePreset(int nPreset, const int *nControllerList, int nCount)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        result = storePreset(nPreset, nControllerList, NULL, nCount) >= 0;
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Fills nData with the (controller, value) pairs of preset nPreset; returns the pairs written. */
EXPORT int hc_getPresetValues(int nPreset, int *nData, int arraySize)
{
    pthread_mutex_lock(&g_lock);
    int pairs = GC_ERROR_NO_HOST;
    if (g_connected) {
        pairs = 0;
        UnitPreset *preset = findPreset(nPreset, FALSE);
        if (preset != NULL) {
            for (int i = 0; i < preset->pairCount && pairs * 2 + 1 < arraySize; i++) {
                nData[pairs * 2] = preset->pairs[i * 2];
                nData[pairs * 2 + 1] = preset->pairs[i * 2 + 1];
                pairs++;
            }
        }
    }
    pthread_mutex_unlock(&g_lock);
    return pairs;
}

/* ---- Events ---- */

EXPORT BOOL hc_clearEvents(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        clearEventList(g_events, &g_eventCount);
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Erases the stored events and starts taking controlBlockCount blocks of new ones. */
EXPORT int hc_initAddEvents(int controlBlockCount)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected) {
        clearEventList(g_events, &g_eventCount);
        clearEventList(g_pendingEvents, &g_pendingEventCount);
        g_pendingBlocks = controlBlockCount;
        result = NO_ERROR;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_addEvent(int presetNumber, TIMER_CONTROLLER eventInfo, BOOL includeDates)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && g_pendingBlocks >= 0) {
        UnitEvent *grown = growArray(g_pendingEvents, &g_pendingEventCapacity, g_pendingEventCount + 1,
                                     sizeof *g_pendingEvents);
        if (grown != NULL) {
            g_pendingEvents = grown;
            UnitEvent *e = &g_pendingEvents[g_pendingEventCount++];
            e->preset = presetNumber;
            e->timer = eventInfo;
            e->includeDates = includeDates != 0;
            e->dateCount = 0;
            e->dates = NULL;
            result = TRUE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* The dates belong to the event added last: its include dates, or for a recurring event its exclusions. */
EXPORT BOOL hc_addExpansionDates(const RESTRICTED_DATE *dateList, int listCount)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && g_pendingBlocks >= 0 && g_pendingEventCount > 0 && listCount >= 0) {
        UnitEvent *e = &g_pendingEvents[g_pendingEventCount - 1];
        RESTRICTED_DATE *dates = realloc(e->dates, (size_t)(e->dateCount + listCount + 1) * sizeof *dates);
        if (dates != NULL) {
            if (listCount > 0)
                memcpy(dates + e->dateCount, dateList, (size_t)listCount * sizeof *dates);
            e->dates = dates;
            e->dateCount += listCount;
            result = TRUE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Takes the events added since _initAddEvents when their blocks (one each plus its expansion blocks)
 * add up to the count given there. */
EXPORT BOOL hc_commitAddEvents(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && g_pendingBlocks >= 0) {
        int blocks = 0;
        for (int i = 0; i < g_pendingEventCount; i++)
            blocks += 1 + g_pendingEvents[i].timer.nExpansionBlocks;
        if (blocks == g_pendingBlocks) {
            clearEventList(g_events, &g_eventCount);
            free(g_events);
            g_events = g_pendingEvents;
            g_eventCount = g_pendingEventCount;
            g_pendingEvents = NULL;
            g_pendingEventCount = 0;
            g_pendingEventCapacity = 0;
            result = TRUE;
        } else {
            clearEventList(g_pendingEvents, &g_pendingEventCount);
        }
        g_pendingBlocks = -1;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- FIR tables ---- */

EXPORT void hc_clearFirTables(void)
{
    pthread_mutex_lock(&g_lock);
    if (g_connected)
        g_firCount = 0;
    pthread_mutex_unlock(&g_lock);
}

EXPORT BOOL hc_downloadFirTable(int tableNumber, int numTaps, const float *nCoeff)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && tableNumber >= 0 && numTaps > 0 && numTaps <= FIR_MAX_TAPS) {
        FirTable *table = NULL;
        for (int i = 0; i < g_firCount; i++) {
            if (g_firTables[i].table == tableNumber)
                table = &g_firTables[i];
        }
        if (table == NULL) {
            FirTable *grown = growArray(g_firTables, &g_firCapacity, g_firCount + 1, sizeof *g_firTables);
            if (grown != NULL) {
                g_firTables = grown;
                table = &g_firTables[g_firCount++];
            }
        }
        if (table != NULL) {
            table->table = tableNumber;
            table->taps = numTaps;
            memcpy(table->coeff, nCoeff, (size_t)numTaps * sizeof *nCoeff);
            result = TRUE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* The rising edge that makes the DSP take the downloaded tables. */
EXPORT BOOL hc_refreshFirTables(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        g_firRefreshes++;
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Reads a FIR filter file on this computer (no unit needed): the tap coefficients as numbers separated by
 * commas, semicolons, tabs, spaces or line breaks, with a '.' decimal point. nCoeff must hold as many floats
 * as the file has entries. FALSE when the file cannot be read, holds anything else, or holds no taps or more
 * than FIR_MAX_TAPS. */
EXPORT BOOL hc_importFirFilterFile(const char *path, float *nCoeff, int *nTaps)
{
    static locale_t numbers;
    FILE *f = path != NULL ? fopen(path, "r") : NULL;
    if (f == NULL)
        return FALSE;
    pthread_mutex_lock(&g_lock);
    if (numbers == (locale_t)0)
        numbers = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    pthread_mutex_unlock(&g_lock);

    char token[128];
    size_t length = 0;
    int taps = 0;
    BOOL valid = numbers != (locale_t)0;
    int c;
    do {
        c = fgetc(f);
        if (c == EOF || (c != 0 && strchr(",;\t \r\n", c) != NULL)) {
            if (length > 0) {
                char *end;
                token[length] = '\0';
                float value = strtof_l(token, &end, numbers);
                if (*end != '\0' || taps >= FIR_MAX_TAPS) {
                    valid = FALSE;
                    break;
                }
                nCoeff[taps++] = value;
                length = 0;
            }
        } else if (c != 0 && length < sizeof token - 1) {
            token[length++] = (char)c;
        } else {
            valid = FALSE;
            break;
        }
    } while (c != EOF && valid);
    fclose(f);
    if (!valid || taps == 0)
        return FALSE;
    *nTaps = taps;
    return TRUE;
}

/* ---- Transactions, linked controller sets, registry writes ---- */

EXPORT BOOL hc_startTransaction(int nTransaction, int timeout)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        g_transaction = nTransaction;
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_stopTransaction(int nTransaction, int timeout)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && g_transaction == nTransaction;
    g_transaction = -1;
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_clearControllerSets(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        g_setCount = 0;
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* controllerSetData: [0] the group's controller, [1] the member count, [2..] the members. */
EXPORT BOOL hc_addControllerSet(const int *controllerSetData, int setCount)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && setCount >= 0 && setCount <= MAX_SET_MEMBERS) {
        ControllerSet *grown = growArray(g_sets, &g_setCapacity, g_setCount + 1, sizeof *g_sets);
        if (grown != NULL) {
            g_sets = grown;
            ControllerSet *set = &g_sets[g_setCount++];
            set->controller = controllerSetData[0];
            set->memberCount = setCount;
            memcpy(set->members, controllerSetData + 2, (size_t)setCount * sizeof *set->members);
            result = TRUE;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_startWriteRegistry(void)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result)
        g_registryWrite = TRUE;
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_stopWriteRegistry(int timeout)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && g_registryWrite;
    g_registryWrite = FALSE;
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- Analog inputs ---- */

static AnalogInput *analogInput(int nInput)
{
    return g_connected && nInput >= 0 && nInput < ANALOG_INPUTS ? &g_analog[nInput] : NULL;
}

EXPORT BOOL hc_setAnalogPortMode(int nInput, int inputMode)
{
    pthread_mutex_lock(&g_lock);
    AnalogInput *input = analogInput(nInput);
    if (input != NULL)
        input->mode = inputMode;
    pthread_mutex_unlock(&g_lock);
    return input != NULL;
}

EXPORT BOOL hc_getAnalogPortMode(int nInput, int *inputMode)
{
    pthread_mutex_lock(&g_lock);
    AnalogInput *input = analogInput(nInput);
    if (input != NULL)
        *inputMode = input->mode;
    pthread_mutex_unlock(&g_lock);
    return input != NULL;
}

EXPORT BOOL hc_setAnalogPotMinMaxLevel(int nInput, int minPos, int maxPos)
{
    pthread_mutex_lock(&g_lock);
    AnalogInput *input = analogInput(nInput);
    if (input != NULL) {
        input->potMinLevel = minPos;
        input->potMaxLevel = maxPos;
    }
    pthread_mutex_unlock(&g_lock);
    return input != NULL;
}

EXPORT BOOL hc_setAnalogControlMinMaxLevel(int nInput, int minPos, int maxPos)
{
    pthread_mutex_lock(&g_lock);
    AnalogInput *input = analogInput(nInput);
    if (input != NULL) {
        input->controlMinLevel = minPos;
        input->controlMaxLevel = maxPos;
    }
    pthread_mutex_unlock(&g_lock);
    return input != NULL;
}

EXPORT BOOL hc_resetAnalogPotMinMaxPos(int nInput, int minPos, int maxPos)
{
    pthread_mutex_lock(&g_lock);
    AnalogInput *input = analogInput(nInput);
    if (input != NULL) {
        input->minPos = minPos;
        input->maxPos = maxPos;
    }
    pthread_mutex_unlock(&g_lock);
    return input != NULL;
}

/* Slot slotNum of the 16 preset triggers; type 0 (all arguments 0) clears it. */
EXPORT BOOL hc_setAnalogPresetTrigger(int nInput, int presetNum, int slotNum, int minLevel, int maxLevel, int type)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && slotNum >= 0 && slotNum < TRIGGER_SLOTS;
    if (result) {
        PresetTrigger *trigger = &g_triggers[slotNum];
        trigger->input = nInput;
        trigger->preset = presetNum;
        trigger->minLevel = minLevel;
        trigger->maxLevel = maxLevel;
        trigger->type = type;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- ARC-WEB panels ---- */

static void arcAppend(const char *format, ...)
{
    va_list args;
    char line[4096];
    va_start(args, format);
    vsnprintf(line, sizeof line, format, args);
    va_end(args);
    textAppend(&g_arc.text, &g_arc.length, &g_arc.capacity, "%s", line);
}

/* ARC2Name is a C string, or (for a web panel) UTF-8 bytes without a terminator: the name ends at the
 * first control character or after 32 bytes. */
EXPORT void hc_createARC2(const char *ARC2Name, int rs485Address)
{
    pthread_mutex_lock(&g_lock);
    if (g_connected) {
        size_t n = 0;
        while (ARC2Name != NULL && n < ARC_NAME_SIZE - 1 && (unsigned char)ARC2Name[n] >= 0x20 && ARC2Name[n] != 0x7F)
            n++;
        g_arc.created = TRUE;
        memcpy(g_arc.name, ARC2Name, n);
        g_arc.name[n] = '\0';
        g_arc.address = rs485Address;
        g_arc.length = 0;
        arcAppend("name=%s\naddress=%d\n", g_arc.name, rs485Address);
    }
    pthread_mutex_unlock(&g_lock);
}

EXPORT int hc_addARC2MenuContinuousVolume(int controllerNum, const char *menuName, float maxDisplay, float minDisplay,
                                          int highLimit, int lowLimit, int resolution, BOOL bShowDBOff)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected && g_arc.created) {
        arcAppend("menu continuous controller=%d name=%s display=%g..%g limits=%d..%d resolution=%d dboff=%d\n",
                  controllerNum, menuName != NULL ? menuName : "", minDisplay, maxDisplay, lowLimit, highLimit,
                  resolution, bShowDBOff != 0);
        result = NO_ERROR;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT int hc_addARC2MenuEnumerated(int controllerNum, const char *menuName, const char **itemStrings,
                                    const uint16_t *itemValues, int numItems, BOOL menuWrap, BOOL buttonConfirmation)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected && g_arc.created) {
        arcAppend("menu enumerated controller=%d name=%s wrap=%d confirm=%d items=%d\n", controllerNum,
                  menuName != NULL ? menuName : "", menuWrap != 0, buttonConfirmation != 0, numItems);
        for (int i = 0; i < numItems; i++)
            arcAppend("  item %u %s\n", itemValues != NULL ? itemValues[i] : 0,
                      itemStrings != NULL && itemStrings[i] != NULL ? itemStrings[i] : "");
        result = NO_ERROR;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT int hc_addARC2Preferences(unsigned char menuBrightness, BOOL clickOnce, unsigned char inactiveBrightness,
                                 BOOL inactiveLong, BOOL revertFirstmenu, const char *idleMessage, BOOL enableARCWEB)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected && g_arc.created) {
        arcAppend("preferences menu brightness=%u click once=%d inactive brightness=%u inactive long=%d "
                  "revert to first menu=%d web enabled=%d\nidle message=%s\n",
                  menuBrightness, clickOnce != 0, inactiveBrightness, inactiveLong != 0, revertFirstmenu != 0,
                  enableARCWEB != 0, idleMessage != NULL ? idleMessage : "");
        result = NO_ERROR;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* Writes the panel put together since _createARC2 to arcWebFile, which the program uploads to the unit. */
EXPORT BOOL hc_saveARCWeb(const char *userName, const char *passWord, int minutesTimeout, const char *arcWebFile)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = FALSE;
    if (g_connected && g_arc.created && arcWebFile != NULL) {
        FILE *f = fopen(arcWebFile, "w");
        if (f != NULL) {
            fprintf(f, "# ARC-WEB panel of the Jupiter unit stand-in (libhostcontrol, stubs/HostControl)\n");
            fwrite(g_arc.text, 1, g_arc.length, f);
            fprintf(f, "user=%s\npassword=%s\nlogoff minutes=%d\n", userName != NULL ? userName : "",
                    passWord != NULL ? passWord : "", minutesTimeout);
            result = fclose(f) == 0;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_setARCWebState(int address, BOOL bState)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && address >= 0 && address < 256;
    if (result)
        g_arcWebState[address] = bState ? 1 : 2;
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- RS-485 panels ---- */

static Rs485Panel *rs485Panel(int address)
{
    return address >= 1 && address < RS485_ADDRESSES ? &g_panels[address] : NULL;
}

/* The panel is reprogrammed from scratch: type and name; the caller adds the rest. */
static void reprogramPanel(Rs485Panel *panel, const char *type, const char *name)
{
    free(panel->buttons);
    free(panel->encoders);
    free(panel->menus);
    memset(panel, 0, sizeof *panel);
    panel->type = type;
    snprintf(panel->name, sizeof panel->name, "%s", name != NULL ? name : "");
}

/* Sends the ARC-2 put together since _createARC2 to its RS-485 address. */
EXPORT int hc_downloadARC2(uint32_t ipAddress)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected && ipAddress == g_unitIP && g_arc.created) {
        Rs485Panel *panel = rs485Panel(g_arc.address);
        result = ARC2_ADDRESS_NOT_PRESENT;
        if (panel != NULL) {
            reprogramPanel(panel, "arc-2", g_arc.name);
            panel->menus = strndup(g_arc.text != NULL ? g_arc.text : "", g_arc.length);
            result = NO_ERROR;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

static int downloadModularPanel(const char *type, int expansions, int address, const char *name, ModARCPrefData prefs,
                                const SW4ButtonData *buttons, int buttonCount,
                                const InputEncoderData *encoders, int encoderCount)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected) {
        Rs485Panel *panel = rs485Panel(address);
        result = ARC2_ADDRESS_NOT_PRESENT;
        if (panel != NULL && buttonCount >= 0 && encoderCount >= 0) {
            reprogramPanel(panel, type, name);
            panel->expansions = expansions;
            panel->prefs = prefs;
            panel->buttons = malloc((size_t)(buttonCount > 0 ? buttonCount : 1) * sizeof *buttons);
            panel->encoders = malloc((size_t)(encoderCount > 0 ? encoderCount : 1) * sizeof *encoders);
            if (panel->buttons != NULL && panel->encoders != NULL) {
                if (buttonCount > 0)
                    memcpy(panel->buttons, buttons, (size_t)buttonCount * sizeof *buttons);
                if (encoderCount > 0)
                    memcpy(panel->encoders, encoders, (size_t)encoderCount * sizeof *encoders);
                panel->buttonCount = buttonCount;
                panel->encoderCount = encoderCount;
                result = NO_ERROR;
            } else {
                result = -2;    /* GC_ERROR_HOST_MEMORY_CREATION_FAILURE */
            }
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT int hc_downloadARCK1(int arcEx4eCount, int nRS485Address, const char *arcName, ModARCPrefData prefs,
                            const SW4ButtonData *buttonData, int buttonCount,
                            const InputEncoderData *encoderData, int encoderCount)
{
    return downloadModularPanel("arc-k1e", arcEx4eCount, nRS485Address, arcName, prefs, buttonData, buttonCount,
                                encoderData, encoderCount);
}

EXPORT int hc_downloadARCSW4(int arcEx4eCount, int nRS485Address, const char *arcName, ModARCPrefData prefs,
                             const SW4ButtonData *buttonData, int buttonCount)
{
    return downloadModularPanel("arc-sw4e", arcEx4eCount, nRS485Address, arcName, prefs, buttonData, buttonCount,
                                NULL, 0);
}

EXPORT int hc_downloadARCSWK(int nRS485Address, const char *arcName, ModARCPrefData prefs,
                             const SW4ButtonData *buttonData, int buttonCount,
                             const InputEncoderData *encoderData, int encoderCount)
{
    return downloadModularPanel("arc-swk", 0, nRS485Address, arcName, prefs, buttonData, buttonCount,
                                encoderData, encoderCount);
}

EXPORT int hc_downloadARCMic(int nRS485Address, const char *arcName, ModARCPrefData prefs,
                             const SW4ButtonData *buttonData, int buttonCount)
{
    return downloadModularPanel("arc-mic", 0, nRS485Address, arcName, prefs, buttonData, buttonCount, NULL, 0);
}

/* The firmware the program ships as the ideal one: ARC-2 3.09, modular panels 1.29
 * (HostControl.getIdealARC2FirmwareVersion, getIdealModARCFirmwareVersion). */
EXPORT int hc_getARCFirmwareVersion(int nRS485Address, ARCDateRevision *version, BOOL bARC2)
{
    pthread_mutex_lock(&g_lock);
    int result = GC_ERROR_NO_HOST;
    if (g_connected) {
        result = ARC2_NOT_PRESENT;
        if (rs485Panel(nRS485Address) != NULL) {
            memset(version, 0, sizeof *version);
            version->revision_msb = bARC2 ? 3 : 1;
            version->revision_lsb = bARC2 ? 9 : 29;
            result = NO_ERROR;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* ---- Security table and clock ---- */

/* securityLevel 1 is entry 0 (supervisor), 2 is entry 1 (technician). A new unit's table is all zeros:
 * security off, no names, no passwords. */
EXPORT BOOL hc_getSecurityTable(SecurityEntry *securityEntry, int securityLevel)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && securityLevel >= 1 && securityLevel <= SECURITY_LEVELS;
    if (result)
        *securityEntry = g_security[securityLevel - 1];
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_setSecurityTable(SecurityEntry securityEntry, int securityLevel)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && securityLevel >= 1 && securityLevel <= SECURITY_LEVELS;
    if (result) {
        securityEntry.name[sizeof securityEntry.name - 1] = '\0';
        securityEntry.password[sizeof securityEntry.password - 1] = '\0';
        g_security[securityLevel - 1] = securityEntry;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

/* The unit's clock runs as the computer's local clock plus the offset _setClock leaves. */
EXPORT BOOL hc_getClock(MarsDateTime *unitClock)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected;
    if (result) {
        time_t now = time(NULL) + g_clockOffset;
        struct tm local;
        localtime_r(&now, &local);
        MarsDateTime clock = g_timeZone;
        clock.nCentury = (uint8_t)((local.tm_year + 1900) / 100);
        clock.nYear = (uint8_t)((local.tm_year + 1900) % 100);
        clock.nMonth = (uint8_t)(local.tm_mon + 1);
        clock.nDay = (uint8_t)local.tm_mday;
        clock.nDayOfWeek = (uint8_t)local.tm_wday;
        clock.nHour = (uint8_t)local.tm_hour;
        clock.nMinute = (uint8_t)local.tm_min;
        clock.nSecond = (uint8_t)local.tm_sec;
        *unitClock = clock;
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

EXPORT BOOL hc_setClock(uint32_t ipAddress, MarsDateTime unitClock)
{
    pthread_mutex_lock(&g_lock);
    BOOL result = g_connected && ipAddress == g_unitIP;
    if (result) {
        struct tm local;
        memset(&local, 0, sizeof local);
        local.tm_year = unitClock.nCentury * 100 + unitClock.nYear - 1900;
        local.tm_mon = unitClock.nMonth - 1;
        local.tm_mday = unitClock.nDay;
        local.tm_hour = unitClock.nHour;
        local.tm_min = unitClock.nMinute;
        local.tm_sec = unitClock.nSecond;
        local.tm_isdst = -1;
        time_t set = mktime(&local);
        if (set == (time_t)-1) {
            result = FALSE;
        } else {
            g_clockOffset = set - time(NULL);
            g_timeZone = unitClock;
        }
    }
    pthread_mutex_unlock(&g_lock);
    return result;
}

