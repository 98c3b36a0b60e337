/* Stand-in for the native "ServiceCore" library that ZalraVex.Core binds to (002_ZalraVexCore/src).
   It is not the real core: it does no network transfer, hashing, extraction or copy protection.
   It keeps the callbacks and folders it is given, records each download request, and drives the
   state, install and hub-update callbacks the way the core reports them, so the managed wrappers run.
   DRM grants nothing. Its sign-in part does not reach a sign-in service: a sign-in started by the app
   completes when the app forwards a callback link carrying a code, and then signs in one local user
   (id "local-user", name from $USER) with a fresh token "local.<id>.<random hex>".
   Functions named ServiceCoreStub_* exist only for tests to inspect it. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { int32_t major, minor, build, revision; } Version;
typedef struct { intptr_t handle; } AuthManager;
typedef struct { const char *id, *name; Version version; const char *direct_url, *refresh_url; } BaseDownloadInfo;

enum { Success = 0, Failure = 1 };
enum { Instrument, Application, Plugin, Element, Tutorial };
enum { Uninstalled = 0, Downloading = 1, Installing = 2, Installed = 3, Paused = 4, Uninstalling = 102 };
enum { InstallResultSuccess, InstallResultFailure, InstallResultPending };
enum { Install = 0, Uninstall = 1 };
enum { Checking, HubDownloading, HubFailure, HubSuccess };
enum { LogFile = 1, Toast = 2, Notification = 4 };
enum { SeverityInfo = 0 };

typedef void (*logging_cb)(void *, const char *, int, int);
typedef void (*sdk_cb)(int, void *, void *);
typedef void (*initial_state_proc)(void *, int, const char *, const char *, Version, int, int);
typedef void (*update_proc)(void *, int, const char *, const char *, Version, int, float, float, float, int);
typedef int (*install_proc)(void *, int, int, const char *, const char *, Version, const char *, const char *);
typedef int (*file_operations_proc)(void *, uint32_t, void *, int, const char *, const char *);
typedef void (*hub_check_proc)(void *, Version, int);
typedef int (*update_hub_proc)(void *, Version, const char *);
typedef void (*error_proc)(void *, int, const char *, const char *, const char *);
typedef void (*track_event_proc)(const char *, const char *, const char *);

static logging_cb log_cb; static void *log_data;
static sdk_cb sdk_callback; static void *sdk_data; static int sdk_sharing = -1;
static int drm_initialized;

static struct {
    int initialized; Version version; AuthManager auth;
    initial_state_proc initial_state; void *initial_state_data;
    update_proc update; void *update_data;
    install_proc install; void *install_data;
    file_operations_proc file_operations; void *file_operations_data;
    hub_check_proc hub_check; void *hub_check_data;
    update_hub_proc update_hub; void *update_hub_data;
    error_proc error; void *error_data;
    track_event_proc track_event;
} dl;

static char data_location[4096], instrument_location[4096], element_location[4096], tutorial_location[4096];
static char plugin_locations[7][4096];

/* What the last request carried: kind, id, name, url, whether it is a refresh url, folder, entries. */
static char last_call[64], last_id[256], last_name[512], last_url[2048], last_folder[8192];
static int last_is_refresh, last_entries, last_is_free;

#define MAX_ITEMS 64
typedef struct { int used, type, state; char id[256], name[512]; Version version; } Item;
static Item items[MAX_ITEMS];

#define MAX_LISTS 32
typedef struct { int used, entries; } List;
static List lists[MAX_LISTS];

static void copy(char *dst, size_t size, const char *src) { snprintf(dst, size, "%s", src ? src : ""); }

static void log_message(const char *message) {
    if (log_cb) log_cb(log_data, message, SeverityInfo, LogFile);
}

static Item *find_item(int type, const char *id) {
    for (int i = 0; i < MAX_ITEMS; i++)
        if (items[i].used && items[i].type == type && strcmp(items[i].id, id) == 0) return &items[i];
    return NULL;
}

static Item *item_for(int type, const char *id, const char *name, Version version) {
    Item *item = find_item(type, id);
    for (int i = 0; !item && i < MAX_ITEMS; i++)
        if (!items[i].used) { item = &items[i]; item->used = 1; item->type = type; copy(item->id, sizeof item->id, id); }
    if (!item) return NULL;
    copy(item->name, sizeof item->name, name);
    item->version = version;
    return item;
}

static void report(Item *item, int state, float percent) {
    item->state = state;
    if (dl.update) dl.update(dl.update_data, item->type, item->id, item->name, item->version, state, percent, 0.0f, 0.0f, 0);
}

static void finish(Item *item, int install_type, int result) {
    if (install_type == Install) report(item, result == Success ? Installed : Uninstalled, 100.0f);
    else report(item, result == Success ? Uninstalled : Installed, 0.0f);
}

/* A download runs to its end at once: progress, then the install hand-over for applications. */
static int run_download(int type, const char *call, BaseDownloadInfo info, const char *folder) {
    if (!dl.initialized || !info.id) return Failure;
    copy(last_call, sizeof last_call, call);
    copy(last_id, sizeof last_id, info.id);
    copy(last_name, sizeof last_name, info.name);
    copy(last_url, sizeof last_url, info.refresh_url ? info.refresh_url : info.direct_url);
    copy(last_folder, sizeof last_folder, folder);
    last_is_refresh = info.refresh_url != NULL;
    Item *item = item_for(type, info.id, info.name, info.version);
    if (!item) return Failure;
    report(item, Downloading, 0.0f);
    report(item, Downloading, 100.0f);
    if (type != Application) { report(item, Installed, 100.0f); return Success; }
    report(item, Installing, 100.0f);
    char manifest[8192];
    snprintf(manifest, sizeof manifest, "%s/%s/manifest.json", data_location, item->id);
    int result = dl.install ? dl.install(dl.install_data, Install, type, item->id, item->name, item->version, data_location, manifest)
                            : InstallResultSuccess;
    if (result != InstallResultPending) finish(item, Install, result == InstallResultSuccess ? Success : Failure);
    return Success;
}

/* Logging */
EXPORT void ZalraVexLogging_setLoggingCallback(logging_cb cb, void *data) {
    log_cb = cb; log_data = data;
    log_message("ServiceCore logging attached");
}

/* SDK and DRM */
EXPORT void ZalraVexSdk_Initialize(AuthManager auth, sdk_cb cb, void *cb_data) { (void)auth; sdk_callback = cb; sdk_data = cb_data; }
EXPORT void ZalraVexSdk_Finalize(void) { sdk_callback = NULL; sdk_data = NULL; }
EXPORT void ZalraVexSdk_SetPersonalDataSharing(int opted_in) { sdk_sharing = opted_in; }
EXPORT void ZalraVexDrm_Initialize(AuthManager auth) { (void)auth; drm_initialized = 1; }
EXPORT void ZalraVexDrm_Finalize(void) { drm_initialized = 0; }

/* Downloader set-up */
EXPORT void ZalraVexDownloader_initialize(Version version, AuthManager auth,
    initial_state_proc initial_state, void *initial_state_data, update_proc update, void *update_data,
    install_proc install, void *install_data, file_operations_proc file_operations, void *file_operations_data,
    hub_check_proc hub_check, void *hub_check_data, update_hub_proc update_hub, void *update_hub_data,
    error_proc error, void *error_data, track_event_proc track_event) {
    dl.initialized = 1; dl.version = version; dl.auth = auth;
    dl.initial_state = initial_state; dl.initial_state_data = initial_state_data;
    dl.update = update; dl.update_data = update_data;
    dl.install = install; dl.install_data = install_data;
    dl.file_operations = file_operations; dl.file_operations_data = file_operations_data;
    dl.hub_check = hub_check; dl.hub_check_data = hub_check_data;
    dl.update_hub = update_hub; dl.update_hub_data = update_hub_data;
    dl.error = error; dl.error_data = error_data;
    dl.track_event = track_event;
    log_message("ServiceCore downloader initialized");
    /* Report every item the core already knows, as the real core does at start-up. */
    for (int i = 0; i < MAX_ITEMS; i++)
        if (items[i].used && items[i].state != Uninstalled && initial_state)
            initial_state(initial_state_data, items[i].type, items[i].id, items[i].name, items[i].version,
                          items[i].state == Paused ? 2 : items[i].state == Installed ? 1 : 0, 0);
}

EXPORT void ZalraVexDownloader_finalize(void) { memset(&dl, 0, sizeof dl); }
EXPORT void ZalraVexDownloader_wakeup(void) {}

static int set_folder(char *dst, const char *path) {
    if (!path || !*path) return 1; /* OtherError */
    copy(dst, 4096, path);
    return 0;
}

EXPORT int ZalraVexDownloader_setInternalDataLocation(const char *path) { return set_folder(data_location, path); }
EXPORT int ZalraVexDownloader_setInstrumentDownloadLocation(const char *path, int is_default) { (void)is_default; return set_folder(instrument_location, path); }
EXPORT int ZalraVexDownloader_setElementDownloadLocation(const char *path, int is_default) { (void)is_default; return set_folder(element_location, path); }
EXPORT int ZalraVexDownloader_setTutorialDownloadLocation(const char *path, int is_default) { (void)is_default; return set_folder(tutorial_location, path); }
EXPORT int ZalraVexDownloader_setPluginInstallLocation(int plugin_type, const char *path) {
    if (plugin_type < 0 || plugin_type >= 7) return 1;
    return set_folder(plugin_locations[plugin_type], path);
}
EXPORT const char *ZalraVexDownloader_getElementDownloadLocation(void) { return element_location; }
EXPORT const char *ZalraVexDownloader_getTutorialDownloadLocation(void) { return tutorial_location; }

/* Downloads */
EXPORT intptr_t ZalraVexDownloader_createInstrumentLibrary(void) {
    for (int i = 0; i < MAX_LISTS; i++) if (!lists[i].used) { lists[i].used = 1; lists[i].entries = 0; return i + 1; }
    return 0;
}

EXPORT int ZalraVexDownloader_addToInstrumentLibrary(intptr_t library, const char *definition_url, const char *definition_path,
    const char *definition_hash, const char *samples_url, const char *samples_path, const char *samples_hash) {
    (void)definition_path; (void)definition_hash; (void)samples_path; (void)samples_hash;
    if (library < 1 || library > MAX_LISTS || !lists[library - 1].used) return Failure;
    if (!definition_url && !samples_url) return Failure;
    lists[library - 1].entries++;
    return Success;
}

EXPORT int ZalraVexDownloader_startDownloadInstrumentLibrary(BaseDownloadInfo info, intptr_t library, int is_free) {
    if (library < 1 || library > MAX_LISTS || !lists[library - 1].used) return Failure;
    last_entries = lists[library - 1].entries;
    last_is_free = is_free;
    lists[library - 1].used = 0;
    return run_download(Instrument, "library", info, instrument_location);
}

EXPORT intptr_t ZalraVexDownloader_createPlugin(void) { return ZalraVexDownloader_createInstrumentLibrary(); }

EXPORT int ZalraVexDownloader_addToPlugin(intptr_t plugin, const char *url, int plugin_type) {
    if (plugin < 1 || plugin > MAX_LISTS || !lists[plugin - 1].used || !url || plugin_type < 0 || plugin_type >= 7) return Failure;
    lists[plugin - 1].entries++;
    return Success;
}

EXPORT int ZalraVexDownloader_startDownloadPlugin(BaseDownloadInfo info, intptr_t plugin) {
    if (plugin < 1 || plugin > MAX_LISTS || !lists[plugin - 1].used) return Failure;
    last_entries = lists[plugin - 1].entries;
    lists[plugin - 1].used = 0;
    return run_download(Plugin, "plugin", info, plugin_locations[0]);
}

EXPORT int ZalraVexDownloader_startDownloadApplication(BaseDownloadInfo info) { return run_download(Application, "application", info, data_location); }

EXPORT int ZalraVexDownloader_startDownloadElement(const char *subdir, BaseDownloadInfo info) {
    char folder[8192];
    snprintf(folder, sizeof folder, "%s/%s", element_location, subdir ? subdir : "");
    return run_download(Element, "element", info, folder);
}

EXPORT int ZalraVexDownloader_startDownloadTutorial(const char *tutorial_fs_name, BaseDownloadInfo info) {
    char folder[8192];
    snprintf(folder, sizeof folder, "%s/%s", tutorial_location, tutorial_fs_name ? tutorial_fs_name : "");
    return run_download(Tutorial, "tutorial", info, folder);
}

/* Control */
EXPORT int ZalraVexDownloader_pauseDownload(int type, const char *id) {
    Item *item = id ? find_item(type, id) : NULL;
    if (!item || item->state != Downloading) return Failure;
    report(item, Paused, 0.0f);
    return Success;
}

EXPORT int ZalraVexDownloader_resumeDownload(int type, const char *id) {
    Item *item = id ? find_item(type, id) : NULL;
    if (!item || item->state != Paused) return Failure;
    report(item, Downloading, 0.0f);
    return Success;
}

EXPORT int ZalraVexDownloader_deleteDownload(int type, const char *id) {
    Item *item = id ? find_item(type, id) : NULL;
    if (!item) return Failure;
    if (type == Application && item->state == Installed && dl.install) {
        report(item, Uninstalling, 0.0f);
        int result = dl.install(dl.install_data, Uninstall, type, item->id, item->name, item->version, data_location, "");
        if (result != InstallResultPending) finish(item, Uninstall, result == InstallResultSuccess ? Success : Failure);
        return Success;
    }
    report(item, Uninstalled, 0.0f);
    return Success;
}

EXPORT void ZalraVexDownloader_forceItemState(int type, const char *id, const char *name, Version version, int state) {
    Item *item = id ? item_for(type, id, name, version) : NULL;
    if (item) report(item, state, state == Installed ? 100.0f : 0.0f);
}

EXPORT int ZalraVexDownloader_completeInstall(int result, int install_type, int type, const char *id, const char *name, Version version) {
    (void)name; (void)version;
    Item *item = id ? find_item(type, id) : NULL;
    if (!item) return Failure;
    finish(item, install_type, result);
    return Success;
}

/* The stand-in has no update server: it reports that it checked and found the running version current. */
EXPORT int ZalraVexDownloader_checkForHubUpdate(void) {
    if (!dl.initialized) return Failure;
    if (dl.hub_check) {
        dl.hub_check(dl.hub_check_data, dl.version, Checking);
        dl.hub_check(dl.hub_check_data, dl.version, HubSuccess);
    }
    return Success;
}

/* Sign-in: one session for the process, kept while managers come and go, as a stored sign-in would be. */
enum { SignedOut, SigningIn, SignedIn };
typedef void (*login_error_proc)(void *, const char *);
typedef void (*credential_updated_proc)(void *, const char *, const char *, const char *);
typedef void (*state_changed_proc)(void *, int);

static struct { int state; char id[64], name[256], token[128]; } session;
static struct { int used; login_error_proc login_error; credential_updated_proc credential_updated; state_changed_proc state_changed; void *data; } auths[8];

static int auth_index(AuthManager auth) { return auth.handle >= 1 && auth.handle <= 8 && auths[auth.handle - 1].used ? (int)auth.handle - 1 : -1; }

static void set_state(int index, int state) {
    session.state = state;
    if (auths[index].state_changed) auths[index].state_changed(auths[index].data, state);
}

static void login_error(int index, const char *message) {
    if (auths[index].login_error) auths[index].login_error(auths[index].data, message);
}

static const char *session_value(AuthManager auth, const char *value) { return auth_index(auth) >= 0 && *session.token ? value : NULL; }

EXPORT AuthManager ZalraVexAuth_create(login_error_proc login_error_cb, credential_updated_proc credential_updated_cb,
    state_changed_proc state_changed_cb, void *data) {
    AuthManager auth = { 0 };
    for (int i = 0; i < 8 && !auth.handle; i++)
        if (!auths[i].used) {
            auths[i].used = 1; auths[i].login_error = login_error_cb; auths[i].credential_updated = credential_updated_cb;
            auths[i].state_changed = state_changed_cb; auths[i].data = data;
            auth.handle = i + 1;
        }
    return auth;
}

EXPORT void ZalraVexAuth_destroy(AuthManager auth) {
    int index = auth_index(auth);
    if (index >= 0) memset(&auths[index], 0, sizeof auths[index]);
}

EXPORT void ZalraVexAuth_startLogin(AuthManager auth) {
    int index = auth_index(auth);
    if (index < 0) return;
    log_message("ServiceCore sign-in started; waiting for the callback link");
    set_state(index, SigningIn);
}

EXPORT void ZalraVexAuth_cancelLogin(AuthManager auth) {
    int index = auth_index(auth);
    if (index >= 0 && session.state == SigningIn) set_state(index, *session.token ? SignedIn : SignedOut);
}

EXPORT int ZalraVexAuth_callbackForward(AuthManager auth, const char *uri) {
    int index = auth_index(auth);
    if (index < 0) return Failure;
    if (session.state != SigningIn) { login_error(index, "No sign-in is in progress."); return Failure; }
    const char *code = uri ? strstr(uri, "code=") : NULL;
    if (!strstr(uri ? uri : "", "museidcallback") || !code || (code != uri && code[-1] != '?' && code[-1] != '&')
        || code[5] == '\0' || code[5] == '&') {
        login_error(index, "The sign-in link carries no code.");
        set_state(index, SignedOut);
        return Failure;
    }
    unsigned char bytes[16];
    FILE *random = fopen("/dev/urandom", "rb");
    size_t got = random ? fread(bytes, 1, sizeof bytes, random) : 0;
    if (random) fclose(random);
    if (got != sizeof bytes) { login_error(index, "No token could be made."); set_state(index, SignedOut); return Failure; }
    copy(session.id, sizeof session.id, "local-user");
    copy(session.name, sizeof session.name, getenv("USER") && *getenv("USER") ? getenv("USER") : "Local User");
    int length = snprintf(session.token, sizeof session.token, "local.%s.", session.id);
    for (size_t i = 0; i < sizeof bytes; i++) length += snprintf(session.token + length, sizeof session.token - length, "%02x", bytes[i]);
    if (auths[index].credential_updated) auths[index].credential_updated(auths[index].data, session.name, session.id, session.token);
    set_state(index, SignedIn);
    return Success;
}

EXPORT int ZalraVexAuth_startLogout(AuthManager auth) {
    int index = auth_index(auth);
    if (index < 0 || !*session.token) return 0;
    memset(&session, 0, sizeof session);
    set_state(index, SignedOut);
    return 1;
}

EXPORT const char *ZalraVexAuth_getId(AuthManager auth) { return session_value(auth, session.id); }
EXPORT const char *ZalraVexAuth_getName(AuthManager auth) { return session_value(auth, session.name); }
EXPORT const char *ZalraVexAuth_getPicture(AuthManager auth) { return session_value(auth, ""); }
EXPORT const char *ZalraVexAuth_getToken(AuthManager auth) { return session_value(auth, session.token); }

/* The machine's id as the system keeps it, else its host name. */
EXPORT const char *ZalraVexAuth_getSystemId(void) {
    static char system_id[256];
    FILE *file = fopen("/etc/machine-id", "r");
    if (!file || !fgets(system_id, sizeof system_id, file)) gethostname(system_id, sizeof system_id - 1);
    if (file) fclose(file);
    system_id[strcspn(system_id, "\r\n")] = '\0';
    return system_id;
}

/* Test inspection hooks */
EXPORT const char *ServiceCoreStub_lastCall(void) { return last_call; }
EXPORT const char *ServiceCoreStub_lastId(void) { return last_id; }
EXPORT const char *ServiceCoreStub_lastUrl(void) { return last_url; }
EXPORT const char *ServiceCoreStub_lastFolder(void) { return last_folder; }
EXPORT int ServiceCoreStub_lastIsRefresh(void) { return last_is_refresh; }
EXPORT int ServiceCoreStub_lastEntries(void) { return last_entries; }
EXPORT int ServiceCoreStub_personalDataSharing(void) { return sdk_sharing; }
EXPORT int ServiceCoreStub_drmInitialized(void) { return drm_initialized; }
EXPORT void ServiceCoreStub_log(const char *message, int severity, int style) { if (log_cb) log_cb(log_data, message, severity, style); }
EXPORT void ServiceCoreStub_raiseSdkEvent(int type, void *args) { if (sdk_callback) sdk_callback(type, args, sdk_data); }
EXPORT int ServiceCoreStub_itemState(int type, const char *id) { Item *item = id ? find_item(type, id) : NULL; return item ? item->state : -1; }
