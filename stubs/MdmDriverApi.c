/*
 * Stand-in for MdmDriverApi.dll, the MDM kernel drivers (MdmFsFilter, MdmNetFilter,
 * MdmWpdFilter) behind it, and the few Windows service-manager calls of advapi32.dll that
 * DriverBLL makes. None of these exist off Windows, so this library keeps in
 * memory, for the life of the process, what the drivers would hold, and answers the calls that
 * src/ makes through NativeMethods. Mono maps the DLL names to it (stubs/MdmTool.exe.config).
 *
 * Strings are UTF-16 (16-bit chars); buffers that the caller hands in hold MAX_PATH chars.
 * A failing service call leaves its Windows error code in errno, where Mono's SetLastError reads it.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

#define MAX_PATH 260
#define FILE_LIST_MAX_NUM 64
#define NF_RULE_TBL_OP_MAX_NUM 64
#define AUDIT_CONSUMER_MAX 8

#define SERVICE_STOPPED 1
#define SERVICE_RUNNING 4
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_SERVICE_DOES_NOT_EXIST 1060
#define STATUS_PROCESS_SIZE 36

typedef uint16_t wchar16;

/* ---------- UTF-16 helpers ---------- */

static size_t wlen(const wchar16 *s)
{
    size_t n = 0;
    while (s && s[n]) n++;
    return n;
}

static int wcmp(const wchar16 *a, const wchar16 *b)
{
    size_t i = 0;
    while (a[i] && a[i] == b[i]) i++;
    return (int)a[i] - (int)b[i];
}

/* Copies src into dst of cap chars, always NUL-terminated. */
static void wcopy(wchar16 *dst, const wchar16 *src, size_t cap)
{
    size_t i = 0;
    for (; src && src[i] && i + 1 < cap; i++) dst[i] = src[i];
    dst[i] = 0;
}

static void wfromascii(wchar16 *dst, const char *src, size_t cap)
{
    size_t i = 0;
    for (; src[i] && i + 1 < cap; i++) dst[i] = (unsigned char)src[i];
    dst[i] = 0;
}

/* UTF-16 to UTF-8, for the file system. */
static void wtoutf8(const wchar16 *s, char *out, size_t cap)
{
    size_t o = 0;
    for (size_t i = 0; s[i]; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
            i++;
        }
        char b[4];
        int n;
        if (c < 0x80) { b[0] = (char)c; n = 1; }
        else if (c < 0x800) { b[0] = (char)(0xC0 | c >> 6); b[1] = (char)(0x80 | (c & 0x3F)); n = 2; }
        else if (c < 0x10000) { b[0] = (char)(0xE0 | c >> 12); b[1] = (char)(0x80 | ((c >> 6) & 0x3F)); b[2] = (char)(0x80 | (c & 0x3F)); n = 3; }
        else { b[0] = (char)(0xF0 | c >> 18); b[1] = (char)(0x80 | ((c >> 12) & 0x3F)); b[2] = (char)(0x80 | ((c >> 6) & 0x3F)); b[3] = (char)(0x80 | (c & 0x3F)); n = 4; }
        if (o + n + 1 > cap) break;
        memcpy(out + o, b, n);
        o += n;
    }
    out[o] = 0;
}

/* ---------- name lists ---------- */

typedef struct {
    wchar16 key[FILE_LIST_MAX_NUM][MAX_PATH];
    wchar16 value[FILE_LIST_MAX_NUM][MAX_PATH]; /* registry value names; "" for none */
    uint32_t count;
} NAME_LIST;

static NAME_LIST g_files, g_procs, g_apps, g_usb, g_regs;

static const wchar16 g_empty[1] = { 0 };

static int list_find(NAME_LIST *l, const wchar16 *key, const wchar16 *value)
{
    if (!value) value = g_empty;
    for (uint32_t i = 0; i < l->count; i++)
        if (wcmp(l->key[i], key) == 0 && wcmp(l->value[i], value) == 0) return (int)i;
    return -1;
}

static int list_add(NAME_LIST *l, const wchar16 *key, const wchar16 *value)
{
    if (!key || !key[0] || wlen(key) >= MAX_PATH || (value && wlen(value) >= MAX_PATH)) return -1;
    if (list_find(l, key, value) >= 0) return -2;
    if (l->count >= FILE_LIST_MAX_NUM) return -3;
    wcopy(l->key[l->count], key, MAX_PATH);
    wcopy(l->value[l->count], value, MAX_PATH);
    l->count++;
    return 0;
}

static int list_del(NAME_LIST *l, const wchar16 *key, const wchar16 *value)
{
    int i = key ? list_find(l, key, value) : -1;
    if (i < 0) return -1;
    l->count--;
    memmove(l->key[i], l->key[i + 1], (l->count - i) * sizeof(l->key[0]));
    memmove(l->value[i], l->value[i + 1], (l->count - i) * sizeof(l->value[0]));
    return 0;
}

/* Adds or removes each name of tbl; nonzero when any of them fails. */
static int list_add_all(NAME_LIST *l, wchar16 **tbl, int64_t num)
{
    int ret = 0;
    for (int64_t i = 0; i < num; i++)
        if (list_add(l, tbl[i], NULL) != 0) ret = -1;
    return ret;
}

static int list_del_all(NAME_LIST *l, wchar16 **tbl, int64_t num)
{
    int ret = 0;
    for (int64_t i = 0; i < num; i++)
        if (list_del(l, tbl[i], NULL) != 0) ret = -1;
    return ret;
}

/* Writes at most *num entries (the caller's capacity) and sets *num to the count written. */
static int list_get(NAME_LIST *l, wchar16 **keys, wchar16 **values, uint32_t *num)
{
    if (!keys || !num) return -1;
    uint32_t n = l->count < *num ? l->count : *num;
    for (uint32_t i = 0; i < n; i++) {
        wcopy(keys[i], l->key[i], MAX_PATH);
        if (values) wcopy(values[i], l->value[i], MAX_PATH);
    }
    *num = n;
    return 0;
}

/* ---------- flags ---------- */

static int g_procProtect, g_fileProtect, g_regProtect, g_usbFilter, g_selfProtect, g_safeBoot;
static int g_nfUnload = 1, g_wpdFilter, g_wpdDevice = 1;
static int g_devices[5] = { 1, 1, 1, 1, 1 };
static int g_appPolicy;

static int get_flag(int flag, int *state)
{
    if (!state) return -1;
    *state = flag;
    return 0;
}

int InitMdmDll(void) { return 0; }
int DeinitMdmDll(void) { return 0; }

int GetMdmVersion(wchar16 *version, int64_t maxSize)
{
    if (!version || maxSize <= 0) return -1;
    wfromascii(version, "1.0.0 (stand-in)", (size_t)maxSize);
    return 0;
}

int EnableProtectProcess(void) { g_procProtect = 1; return 0; }
int DisableProtectProcess(void) { g_procProtect = 0; return 0; }
int GetProcessProtectState(int *state) { return get_flag(g_procProtect, state); }
int EnableFileDirProtect(void) { g_fileProtect = 1; return 0; }
int DisableFileDirProtect(void) { g_fileProtect = 0; return 0; }
int GetFileDirProtectState(int *state) { return get_flag(g_fileProtect, state); }
int EnableRegistryProtect(void) { g_regProtect = 1; return 0; }
int DisableRegistryProtect(void) { g_regProtect = 0; return 0; }
int GetRegistryProtectState(int *state) { return get_flag(g_regProtect, state); }
int EnableUsbDiskFilter(void) { g_usbFilter = 1; return 0; }
int DisableUsbDiskFilter(void) { g_usbFilter = 0; return 0; }
int GetUsbDiskFilterState(int *state) { return get_flag(g_usbFilter, state); }
int EnableWpdDevice(void) { g_wpdDevice = 1; return 0; }
int DisableWpdDevice(void) { g_wpdDevice = 0; return 0; }
int GetWpdDeviceState(int *state) { return get_flag(g_wpdDevice, state); }
int WpdFilterStart(void) { g_wpdFilter = 1; return 0; }
int WpdFilterStop(void) { g_wpdFilter = 0; return 0; }
int EnableSelfProtect(void) { g_selfProtect = 1; return 0; }
int DisableSelfProtect(void) { g_selfProtect = 0; return 0; }
int NfEnableUnload(void) { g_nfUnload = 1; return 0; }
int NfDisableUnload(void) { g_nfUnload = 0; return 0; }
int EnableSafeBoot(void) { g_safeBoot = 1; return 0; }
int DisableSafeBoot(void) { g_safeBoot = 0; return 0; }

int GetSafeBootState(unsigned char *state)
{
    if (!state) return -1;
    state[0] = (unsigned char)g_safeBoot;
    return 0;
}

static int set_device(int dev, int on)
{
    if (dev < 0 || dev >= 5) return -1;
    g_devices[dev] = on;
    return 0;
}

int DevMgrEnableDevice(int dev) { return set_device(dev, 1); }
int DevMgrDisableDevice(int dev) { return set_device(dev, 0); }

int DevMgrGetDeviceState(int dev, int *state)
{
    if (dev < 0 || dev >= 5) return -1;
    return get_flag(g_devices[dev], state);
}

typedef struct { int iEnablePolicy; } APP_MANAGER_POLICY;

int SetAppManagerPolicy(APP_MANAGER_POLICY *p)
{
    if (!p) return -1;
    g_appPolicy = p->iEnablePolicy;
    return 0;
}

int GetAppManagerPolicy(APP_MANAGER_POLICY *p)
{
    if (!p) return -1;
    p->iEnablePolicy = g_appPolicy;
    return 0;
}

/* ---------- lists ---------- */

int AddFileDirToProtectedList(wchar16 **tbl, int64_t num, int force)
{
    int ret = 0;
    (void)force;
    for (int64_t i = 0; i < num; i++) {
        char path[MAX_PATH * 4];
        struct stat st;
        if (!tbl[i]) { ret = -1; continue; }
        wtoutf8(tbl[i], path, sizeof(path));
        if (stat(path, &st) != 0 || list_add(&g_files, tbl[i], NULL) != 0) ret = -1;
    }
    return ret;
}

int DelFileDirFromProtectedList(wchar16 **tbl, int64_t num) { return list_del_all(&g_files, tbl, num); }
int ClrFileDirFromProtectedList(void) { g_files.count = 0; return 0; }
int GetFileDirProtectedList(wchar16 **tbl, uint32_t *num) { return list_get(&g_files, tbl, NULL, num); }

int AddProtectProcessByName(wchar16 **tbl, int64_t num) { return list_add_all(&g_procs, tbl, num); }
int DelProtectProcessByName(wchar16 **tbl, int64_t num) { return list_del_all(&g_procs, tbl, num); }
int ClrProtectProcessNames(void) { g_procs.count = 0; return 0; }
int GetProcessProtectedNameList(wchar16 **tbl, uint32_t *num) { return list_get(&g_procs, tbl, NULL, num); }

int AddAppToBlackList(wchar16 **tbl, int64_t num) { return list_add_all(&g_apps, tbl, num); }
int DelAppFromBlackList(wchar16 **tbl, int64_t num) { return list_del_all(&g_apps, tbl, num); }
int ClrAppMgrBlackList(void) { g_apps.count = 0; return 0; }
int GetAppMgrBlackList(wchar16 **tbl, uint32_t *num) { return list_get(&g_apps, tbl, NULL, num); }

/* A drive is listed as "X:". */
static int usb_entry(unsigned ch, wchar16 *entry)
{
    if (ch >= 'a' && ch <= 'z') ch -= 'a' - 'A';
    if (ch < 'A' || ch > 'Z') return -1;
    entry[0] = (wchar16)ch;
    entry[1] = ':';
    entry[2] = 0;
    return 0;
}

int AddUsbDiskToFilterListByLable(wchar16 lable)
{
    wchar16 entry[3];
    return usb_entry(lable, entry) != 0 ? -1 : list_add(&g_usb, entry, NULL);
}

int DelUsbDiskFromFilterListByLable(wchar16 lable)
{
    wchar16 entry[3];
    return usb_entry(lable, entry) != 0 ? -1 : list_del(&g_usb, entry, NULL);
}

int ClrUsbDiskFilterList(void) { g_usb.count = 0; return 0; }
int GetUsbDiskFilterList(wchar16 **tbl, uint32_t *num) { return list_get(&g_usb, tbl, NULL, num); }

int AddRegistryPathToProtectedList(const wchar16 *keyPath, const wchar16 *valueName, uint32_t function, uint32_t access)
{
    (void)function;
    (void)access;
    return list_add(&g_regs, keyPath, valueName);
}

int DelRegistryPathFromProtectedList(const wchar16 *keyPath, const wchar16 *valueName, uint32_t function)
{
    (void)function;
    return list_del(&g_regs, keyPath, valueName);
}

int ClrRegistryPathFromProtectedList(void) { g_regs.count = 0; return 0; }

int GetRegistryPathProtectedList(wchar16 **pathTbl, wchar16 **nameTbl, uint32_t *num)
{
    return nameTbl ? list_get(&g_regs, pathTbl, nameTbl, num) : -1;
}

/* ---------- network filter ---------- */

typedef struct {
    uint32_t ulSrcIp;
    uint32_t ulSrcMask;
    uint32_t ulDstIp;
    uint32_t ulDstMask;
    uint16_t wSrcPort;
    uint16_t wDstPort;
    uint16_t wProtocol;
} NF_TRANSPORT_RULE;

enum { RULE_INBOUND, RULE_OUTBOUND, RULE_TBL_NUM };

static int g_nfPolicy;
static NF_TRANSPORT_RULE g_rules[RULE_TBL_NUM][NF_RULE_TBL_OP_MAX_NUM];
static uint64_t g_ruleNum[RULE_TBL_NUM];

static int rule_equal(const NF_TRANSPORT_RULE *a, const NF_TRANSPORT_RULE *b)
{
    return a->ulSrcIp == b->ulSrcIp && a->ulSrcMask == b->ulSrcMask && a->ulDstIp == b->ulDstIp
        && a->ulDstMask == b->ulDstMask && a->wSrcPort == b->wSrcPort && a->wDstPort == b->wDstPort
        && a->wProtocol == b->wProtocol;
}

static int rule_add(int idx, NF_TRANSPORT_RULE rule)
{
    if (idx < 0 || idx >= RULE_TBL_NUM || g_ruleNum[idx] >= NF_RULE_TBL_OP_MAX_NUM) return -1;
    g_rules[idx][g_ruleNum[idx]++] = rule;
    return 0;
}

int SetNetFltPolicy(int policy) { g_nfPolicy = policy; return 0; }
int GetNetFltPolicy(int *policy) { return get_flag(g_nfPolicy, policy); }

int AddNetFltRule(int idx, NF_TRANSPORT_RULE rule, uint64_t num)
{
    (void)num;
    return rule_add(idx, rule);
}

int MdmAddNetFltIp(uint64_t *ips, uint64_t num)
{
    if (!ips || g_ruleNum[RULE_INBOUND] + num > NF_RULE_TBL_OP_MAX_NUM
        || g_ruleNum[RULE_OUTBOUND] + num > NF_RULE_TBL_OP_MAX_NUM) return -1;
    for (uint64_t i = 0; i < num; i++) {
        NF_TRANSPORT_RULE in = { 0 }, out = { 0 };
        in.ulSrcIp = (uint32_t)ips[i];
        out.ulDstIp = (uint32_t)ips[i];
        rule_add(RULE_INBOUND, in);
        rule_add(RULE_OUTBOUND, out);
    }
    return 0;
}

/* Removes, for each given rule, one rule of the table that matches it field for field. */
int DelNetFltRule(int idx, NF_TRANSPORT_RULE *rules, uint64_t num)
{
    int matched = 0;
    if (idx < 0 || idx >= RULE_TBL_NUM || !rules) return -1;
    for (uint64_t r = 0; r < num; r++) {
        for (uint64_t i = 0; i < g_ruleNum[idx]; i++) {
            if (rule_equal(&g_rules[idx][i], &rules[r])) {
                g_ruleNum[idx]--;
                memmove(&g_rules[idx][i], &g_rules[idx][i + 1], (g_ruleNum[idx] - i) * sizeof(NF_TRANSPORT_RULE));
                matched = 1;
                break;
            }
        }
    }
    return matched ? 0 : -1;
}

int ClrAllNetFltRule(void)
{
    g_ruleNum[RULE_INBOUND] = g_ruleNum[RULE_OUTBOUND] = 0;
    return 0;
}

int GetNetFltRule(int idx, NF_TRANSPORT_RULE *rules, uint64_t *pNum)
{
    if (idx < 0 || idx >= RULE_TBL_NUM || !rules || !pNum) return -1;
    uint64_t n = g_ruleNum[idx] < *pNum ? g_ruleNum[idx] : *pNum;
    memcpy(rules, g_rules[idx], n * sizeof(NF_TRANSPORT_RULE));
    *pNum = n;
    return 0;
}

/* ---------- drivers and the service manager ---------- */

typedef struct {
    const char *name;
    uint32_t state; /* 0 not installed, SERVICE_STOPPED or SERVICE_RUNNING */
} DRIVER;

static DRIVER g_drivers[] = { { "MdmFsFilter", 0 }, { "MdmNetFilter", 0 }, { "MdmWpdFilter", 0 } };
#define DRIVER_NUM (sizeof(g_drivers) / sizeof(g_drivers[0]))
static int g_scManager;

static DRIVER *find_driver(const wchar16 *name)
{
    char utf8[MAX_PATH * 4];
    if (!name) return NULL;
    wtoutf8(name, utf8, sizeof(utf8));
    for (size_t i = 0; i < DRIVER_NUM; i++)
        if (strcmp(g_drivers[i].name, utf8) == 0) return &g_drivers[i];
    return NULL;
}

/* Moves a driver from state `from` to `to`; nonzero for an unknown driver or the wrong state. */
static int driver_move(DRIVER *d, uint32_t from, uint32_t to)
{
    if (!d || d->state != from) return -1;
    d->state = to;
    return 0;
}

static int drivers_move(uint32_t from, uint32_t to)
{
    int ret = 0;
    for (size_t i = 0; i < DRIVER_NUM; i++)
        if (driver_move(&g_drivers[i], from, to) != 0) ret = -1;
    return ret;
}

int MdmInstallDrivers(const wchar16 *path) { (void)path; return drivers_move(0, SERVICE_STOPPED); }
int MdmUninstallDrivers(void) { return drivers_move(SERVICE_STOPPED, 0); }
int MdmStartDrivers(void) { return drivers_move(SERVICE_STOPPED, SERVICE_RUNNING); }
int MdmStopDrivers(void) { return drivers_move(SERVICE_RUNNING, SERVICE_STOPPED); }

int MdmInstallDriver(const wchar16 *path, const wchar16 *name) { (void)path; return driver_move(find_driver(name), 0, SERVICE_STOPPED); }
int MdmUninstallDriver(const wchar16 *name) { return driver_move(find_driver(name), SERVICE_STOPPED, 0); }
int MdmStartDriver(const wchar16 *name) { return driver_move(find_driver(name), SERVICE_STOPPED, SERVICE_RUNNING); }
int MdmStopDriver(const wchar16 *name) { return driver_move(find_driver(name), SERVICE_RUNNING, SERVICE_STOPPED); }

int MdmInstallFltDriver(const wchar16 *path, const wchar16 *name, const wchar16 *altitude)
{
    (void)altitude;
    return MdmInstallDriver(path, name);
}

int MdmUninstallFltDriver(const wchar16 *name) { return MdmUninstallDriver(name); }
int MdmStartFltDriver(const wchar16 *name) { return MdmStartDriver(name); }
int MdmStopFltDriver(const wchar16 *name) { return MdmStopDriver(name); }

void *OpenSCManager(const wchar16 *machine, const wchar16 *database, uint32_t access)
{
    (void)machine;
    (void)database;
    (void)access;
    return &g_scManager;
}

void *OpenService(void *scManager, const wchar16 *name, uint32_t access)
{
    DRIVER *d = find_driver(name);
    (void)access;
    if (scManager != &g_scManager || !d || d->state == 0) {
        errno = ERROR_SERVICE_DOES_NOT_EXIST;
        return NULL;
    }
    return d;
}

int CloseServiceHandle(void *handle) { return handle != NULL; }

/* Info level 0 fills a SERVICE_STATUS_PROCESS: nine 32-bit fields, the state second. */
int QueryServiceStatusEx(void *service, uint32_t infoLevel, uint32_t *status, uint32_t bufSize, uint32_t *bytesNeeded)
{
    DRIVER *d = service;
    if (bytesNeeded) *bytesNeeded = STATUS_PROCESS_SIZE;
    if (!d || infoLevel != 0 || !status) {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    if (bufSize < STATUS_PROCESS_SIZE) {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memset(status, 0, STATUS_PROCESS_SIZE);
    status[0] = 1; /* SERVICE_KERNEL_DRIVER */
    status[1] = d->state;
    return 1;
}

/* ---------- audit ---------- */

typedef void (*AUDIT_REPORT_CB)(uint64_t *data);
static AUDIT_REPORT_CB g_auditCb[AUDIT_CONSUMER_MAX];

#define AUDIT_TEST_REPORT 0

int MdmRegisterAuditReportCb(AUDIT_REPORT_CB cb, int consumer)
{
    if (!cb || consumer < 0 || consumer >= AUDIT_CONSUMER_MAX) return -1;
    g_auditCb[consumer] = cb;
    return 0;
}

int MdmUnregisterAuditReportCb(int consumer)
{
    if (consumer < 0 || consumer >= AUDIT_CONSUMER_MAX || !g_auditCb[consumer]) return -1;
    g_auditCb[consumer] = NULL;
    return 0;
}

int MdmTestAuditReport(int consumer)
{
    uint64_t report = AUDIT_TEST_REPORT;
    if (consumer < 0 || consumer >= AUDIT_CONSUMER_MAX || !g_auditCb[consumer]) return -1;
    g_auditCb[consumer](&report);
    return 0;
}

int AuditReportToString(uint64_t *data, wchar16 *info)
{
    char line[MAX_PATH];
    if (!data || !info) return -1;
    snprintf(line, sizeof(line), "audit report %llu: %s", (unsigned long long)*data,
        *data == AUDIT_TEST_REPORT ? "test report" : *data == 1 ? "application blocked" : "event");
    wfromascii(info, line, MAX_PATH);
    return 0;
}
