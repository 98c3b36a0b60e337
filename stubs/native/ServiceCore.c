/* Stand-in for the native "ServiceCore" library that ZalraVex.Core binds to (002_ZalraVexCore/src).
   It is not the real core: it does no hashing, extraction or copy protection, and it fetches only from this machine.
   It keeps the callbacks and folders it is given (its own folders are made and must take a file) and starts each
   download on a thread of its own, returning at once: a plain HTTP/1.1 GET of every asset URL on this machine
   (127.0.0.0/8, localhost) into the item's own folder, with progress from the bytes received; any other address ends
   in the error callback. A paused download takes no bytes until it is resumed; a removed one ends quietly. It then
   drives the install callback (applications and installer plugins), the file-operation callback (VST3/AAX/AU plugin
   files) and the state callbacks the way the core reports them, so the managed wrappers run. What it fetched for an
   item is taken away when the item goes back to not installed, and when the downloader is finalized mid-download.
   A hub update is offered when the file "hub-update/version" in the internal data folder names a version newer than
   the running one. DRM grants nothing. Its sign-in part does not reach a sign-in service: a sign-in started by the
   app completes when the app forwards a callback link carrying a code, and then signs in one local user (id
   "local-user", name from $USER) with a fresh token "local.<id>.<random hex>". Functions named ServiceCoreStub_*
   exist only for tests, to raise what the core would. */
#define _GNU_SOURCE
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>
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
static sdk_cb sdk_callback; static void *sdk_data;

static struct {
    int initialized; Version version; AuthManager auth;
    initial_state_proc initial_state; void *initial_state_data;
    update_proc update; void *update_data;
    install_proc install; void *install_data;
    file_operations_proc file_operations; void *file_operations_data;
    hub_check_proc hub_check; void *hub_check_data;
    update_hub_proc update_hub; void *update_hub_data;
    error_proc error; void *error_data;
} dl;

static char data_location[4096], instrument_location[4096], element_location[4096], tutorial_location[4096];
static char plugin_locations[7][4096];

/* Plugin types as the bindings number them; VST3, AU and AAX files go through the file-operation callback. */
enum { VST3, AU, AAX, Msi, Exe, Pkg, Msix };
enum { InstallAvid = 0, DeleteAvid = 1, InstallVst3 = 2, DeleteVst3 = 3, InstallAu = 4, DeleteAu = 5 };
static const int install_operation[3] = { InstallVst3, InstallAu, InstallAvid }, delete_operation[3] = { DeleteVst3, DeleteAu, DeleteAvid };

#define MAX_ITEMS 64
#define MAX_FILES 16
/* files: where each plugin file was placed, by plugin type; installer: a plugin that came with an installer;
   fetched: the files fetched for the item, taken away when it goes back to not installed; transfer: its running download. */
typedef struct { int used, type, state, installer, fetched_count; float percent; char id[256], name[512], files[3][1024], fetched[MAX_FILES][1024]; Version version; struct Transfer *transfer; } Item;
static Item items[MAX_ITEMS];

/* The files of a download: url, where it goes, and its plugin type (-1 for other items). */
#define MAX_LISTS 32
typedef struct { int used, count; struct { int type; char url[1024], path[1024]; } files[MAX_FILES]; } List;
static List lists[MAX_LISTS], single;

/* A download on its thread: the socket it reads (-1 between files) and whether it was stopped. */
typedef struct Transfer { Item *item; List list; int socket, stopped; } Transfer;
static int running;

/* One lock for the downloader's state. A transfer's thread holds it except while it waits for bytes or is paused, so
   also while it calls the app; it is recursive, so a callback may call the downloader again on its thread. */
static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;
static void unlock(pthread_mutex_t **held) { pthread_mutex_unlock(*held); }
#define LOCKED pthread_mutex_t *held __attribute__((cleanup(unlock))) = (pthread_mutex_lock(&lock), &lock)

static void copy(char *dst, size_t size, const char *src) { snprintf(dst, size, "%s", src ? src : ""); }

static void log_message(const char *message) {
    if (log_cb) log_cb(log_data, message, SeverityInfo, LogFile);
}

static List *list_at(intptr_t handle) { return handle >= 1 && handle <= MAX_LISTS && lists[handle - 1].used ? &lists[handle - 1] : NULL; }

static int add_file(List *list, int type, const char *url, const char *folder, const char *name) {
    if (!url || list->count >= MAX_FILES) return Failure;
    list->files[list->count].type = type;
    copy(list->files[list->count].url, sizeof list->files[0].url, url);
    snprintf(list->files[list->count].path, sizeof list->files[0].path, "%s/%s", folder, name);
    list->count++;
    return Success;
}

/* The last part of a URL's path: the name its file gets. */
static const char *url_name(const char *url, char *name, size_t size) {
    size_t end = strcspn(url, "?#"), start = end;
    while (start > 0 && url[start - 1] != '/') start--;
    snprintf(name, size, "%.*s", (int)(end - start), url + start);
    return name;
}

static int make_parents(const char *path) {
    char dir[4096];
    copy(dir, sizeof dir, path);
    for (char *p = dir + 1; *p; p++)
        if (*p == '/') { *p = '\0'; if (mkdir(dir, 0755) != 0 && errno != EEXIST) return -1; *p = '/'; }
    return 0;
}

static Item *find_item(int type, const char *id) {
    for (int i = 0; i < MAX_ITEMS; i++)
        if (items[i].used && items[i].type == type && strcmp(items[i].id, id) == 0) return &items[i];
    return NULL;
}

static Item *item_for(int type, const char *id, const char *name, Version version) {
    Item *item = find_item(type, id);
    for (int i = 0; !item && i < MAX_ITEMS; i++)
        if (!items[i].used) { item = &items[i]; memset(item, 0, sizeof *item); item->used = 1; item->type = type; copy(item->id, sizeof item->id, id); }
    if (!item) return NULL;
    copy(item->name, sizeof item->name, name);
    item->version = version;
    return item;
}

static int inside_folders(const char *dir) {
    const char *roots[] = { data_location, instrument_location, element_location, tutorial_location };
    for (int i = 0; i < 4; i++) {
        size_t n = strlen(roots[i]);
        if (n && strncmp(dir, roots[i], n) == 0 && dir[n] == '/') return 1;
    }
    return 0;
}

/* Takes away the files fetched for the item, and the folders they leave empty inside the core's folders. */
static void remove_fetched(Item *item) {
    for (int i = 0; i < item->fetched_count; i++) {
        char dir[1024], *slash;
        unlink(item->fetched[i]);
        copy(dir, sizeof dir, item->fetched[i]);
        while ((slash = strrchr(dir, '/')) && (*slash = '\0', inside_folders(dir)) && rmdir(dir) == 0) {}
    }
    item->fetched_count = 0;
}

static void report(Item *item, int state, float percent) {
    item->state = state;
    item->percent = percent;
    if (dl.update) dl.update(dl.update_data, item->type, item->id, item->name, item->version, state, percent, 0.0f, 0.0f, 0);
}

static void fail(Item *item, const char *what, const char *reason) {
    char message[4096];
    snprintf(message, sizeof message, "Unable to download %s: %s", what, reason);
    log_message(message);
    if (dl.error) dl.error(dl.error_data, item->type, item->id, item->name, message);
    remove_fetched(item);
    report(item, Uninstalled, 0.0f);
}

static const char stopped[] = "the download was stopped";

/* Waits for bytes on the transfer's socket while its item is not paused: none are taken while it is. Returns what recv
   returns, -1 after 30 seconds without bytes, or -2 once the transfer is stopped. */
static ssize_t receive(Transfer *t, char *buffer, size_t size) {
    for (;;) {
        while (t->item->state == Paused && !t->stopped) pthread_cond_wait(&changed, &lock);
        if (t->stopped) return -2;
        struct pollfd ready = { .fd = t->socket, .events = POLLIN };
        pthread_mutex_unlock(&lock);
        int n = poll(&ready, 1, 30000);
        pthread_mutex_lock(&lock);
        if (t->stopped) return -2;
        if (n <= 0) return -1;
        if (t->item->state == Paused) continue;
        ssize_t r = recv(t->socket, buffer, size, MSG_DONTWAIT);
        if (r >= 0 || errno != EAGAIN) return r;
    }
}

/* The answer to the request sent on the transfer's socket: the header, then the body into path as it arrives, up to
   its length or else to the end of the connection. Progress goes to the item as its share [done, done + share) of
   100 percent. Returns NULL when the file is in place, else the reason. */
static const char *save(Transfer *t, const char *path, float done, float share) {
    char buffer[65536], *body = NULL;
    size_t got = 0;
    ssize_t r = 0;
    while (!body && got < sizeof buffer - 1 && (r = receive(t, buffer + got, sizeof buffer - 1 - got)) > 0) {
        got += (size_t)r;
        buffer[got] = '\0';
        if ((body = strstr(buffer, "\r\n\r\n"))) body += 4;
    }
    int status = 0;
    if (r == -2) return stopped;
    if (!body || sscanf(buffer, "HTTP/1.%*d %d", &status) != 1 || status != 200) return "the server did not give the file";
    char *field = strcasestr(buffer, "\r\nContent-Length:");
    long total = field && field < body ? atol(field + 17) : -1, received = 0;
    FILE *file = make_parents(path) == 0 ? fopen(path, "wb") : NULL;
    if (!file) return "the file cannot be written";
    r = (ssize_t)(got - (size_t)(body - buffer));
    memmove(buffer, body, (size_t)r);
    do {
        fwrite(buffer, 1, (size_t)r, file);
        fflush(file);
        received += r;
        if (total > 0 && r > 0) report(t->item, Downloading, done + share * (float)received / (float)total);
    } while ((total < 0 || received < total) && (r = receive(t, buffer, sizeof buffer)) > 0);
    int closed = fclose(file);
    if (r == -2) return stopped;
    if (closed != 0 || r < 0 || (total >= 0 && received != total)) return "the transfer broke off";
    return NULL;
}

/* A plain HTTP/1.1 GET of a URL on this machine into path; see save. */
static const char *fetch(Transfer *t, const char *url, const char *path, float done, float share) {
    char host[256], request[2048];
    int port = 80;
    if (strncmp(url, "http://", 7) != 0) return "only http:// addresses on this machine are fetched";
    const char *rest = url + 7;
    size_t length = strcspn(rest, ":/?#");
    if (length == 0 || length >= sizeof host) return "the address names no host";
    snprintf(host, sizeof host, "%.*s", (int)length, rest);
    rest += length;
    if (*rest == ':') { port = atoi(rest + 1); rest += 1 + strspn(rest + 1, "0123456789"); }
    struct sockaddr_in address = { .sin_family = AF_INET, .sin_port = htons((uint16_t)port) };
    if (strcmp(host, "localhost") == 0) address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    else if (inet_pton(AF_INET, host, &address.sin_addr) != 1 || ntohl(address.sin_addr.s_addr) >> 24 != 127)
        return "the address is not on this machine";

    int s = socket(AF_INET, SOCK_STREAM, 0);
    if (s < 0) return "no socket";
    int n = snprintf(request, sizeof request, "GET %s HTTP/1.1\r\nHost: %s:%d\r\nConnection: close\r\n\r\n", *rest == '/' ? rest : "/", host, port);
    if (connect(s, (struct sockaddr *)&address, sizeof address) != 0 || send(s, request, (size_t)n, 0) != n) { close(s); return "the address cannot be reached"; }
    t->socket = s;
    const char *reason = save(t, path, done, share);
    t->socket = -1;
    close(s);
    return reason;
}

static void finish(Item *item, int install_type, int result) {
    int installed = (install_type == Install) == (result == Success);
    if (!installed) remove_fetched(item);
    report(item, installed ? Installed : Uninstalled, install_type == Install ? 100.0f : 0.0f);
}

/* Hands an application's or installer plugin's folder (data folder/<id>) to the app, which installs or uninstalls. */
static void install(Item *item, int install_type) {
    char folder[8192], manifest[8300];
    snprintf(folder, sizeof folder, "%s/%s", data_location, item->id);
    snprintf(manifest, sizeof manifest, "%s/manifest.json", folder);
    report(item, install_type == Install ? Installing : Uninstalling, install_type == Install ? 100.0f : 0.0f);
    int result = dl.install ? dl.install(dl.install_data, install_type, item->type, item->id, item->name, item->version,
                                         folder, install_type == Install ? manifest : "")
                            : InstallResultSuccess;
    if (result != InstallResultPending) finish(item, install_type, result == InstallResultSuccess ? Success : Failure);
}

/* A download on its thread: each file is fetched, then plugin files are placed and installers handed over. Once it is
   stopped it makes no more calls. */
static void download(Transfer *t) {
    Item *item = t->item;
    List *list = &t->list;
    for (int i = 0; i < list->count; i++) {
        int known = 0;
        for (int j = 0; j < item->fetched_count; j++) known |= strcmp(item->fetched[j], list->files[i].path) == 0;
        if (!known && item->fetched_count < MAX_FILES) copy(item->fetched[item->fetched_count++], sizeof item->fetched[0], list->files[i].path);
        const char *reason = fetch(t, list->files[i].url, list->files[i].path, 100.0f * i / list->count, 100.0f / list->count);
        if (reason && !t->stopped) fail(item, list->files[i].url, reason);
        if (reason) return;
    }
    report(item, Downloading, 100.0f);
    item->installer = 0;
    for (int i = 0; i < list->count; i++) {
        int plugin_type = list->files[i].type;
        if (plugin_type < VST3 || plugin_type > AAX) { item->installer |= plugin_type >= Msi; continue; }
        char name[1024], destination[6000];
        snprintf(destination, sizeof destination, "%s/%s", plugin_locations[plugin_type], url_name(list->files[i].url, name, sizeof name));
        if (!dl.file_operations || dl.file_operations(dl.file_operations_data, 0, NULL, install_operation[plugin_type], list->files[i].path, destination) == Failure) {
            fail(item, list->files[i].url, "the app refused to place the plugin file");
            return;
        }
        copy(item->files[plugin_type], sizeof item->files[0], destination);
    }
    if (item->type == Application || item->installer) install(item, Install);
    else report(item, Installed, 100.0f);
}

static void *run_download(void *transfer) {
    Transfer *t = transfer;
    pthread_mutex_lock(&lock);
    if (!t->stopped) download(t);
    if (!t->stopped) t->item->transfer = NULL;
    running--;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
    free(t);
    return NULL;
}

/* A download starts on a thread of its own and the call returns at once, the item reading Downloading; an item
   already downloading is refused. */
static int start(int type, BaseDownloadInfo info, List *list) {
    Item *item = dl.initialized && info.id ? item_for(type, info.id, info.name, info.version) : NULL;
    Transfer *t = item && !item->transfer ? malloc(sizeof *t) : NULL;
    pthread_t thread;
    if (!t) return Failure;
    *t = (Transfer){ .item = item, .list = *list, .socket = -1 };
    if (pthread_create(&thread, NULL, run_download, t) != 0) { free(t); return Failure; }
    pthread_detach(thread);
    item->transfer = t;
    running++;
    report(item, Downloading, 0.0f);
    return Success;
}

/* Ends the item's download, if one runs, quietly: its thread takes no more bytes and makes no more calls. */
static void stop(Item *item) {
    if (!item->transfer) return;
    item->transfer->stopped = 1;
    if (item->transfer->socket >= 0) shutdown(item->transfer->socket, SHUT_RDWR);
    item->transfer = NULL;
    pthread_cond_broadcast(&changed);
}

/* Logging */
EXPORT void ZalraVexLogging_setLoggingCallback(logging_cb cb, void *data) {
    log_cb = cb; log_data = data;
    log_message("ServiceCore logging attached");
}

/* SDK and DRM */
EXPORT void ZalraVexSdk_Initialize(AuthManager auth, sdk_cb cb, void *cb_data) { (void)auth; sdk_callback = cb; sdk_data = cb_data; }
EXPORT void ZalraVexSdk_Finalize(void) { sdk_callback = NULL; sdk_data = NULL; }
EXPORT void ZalraVexSdk_SetPersonalDataSharing(int opted_in) { (void)opted_in; }
EXPORT void ZalraVexDrm_Initialize(AuthManager auth) { (void)auth; }
EXPORT void ZalraVexDrm_Finalize(void) {}

/* Downloader set-up. The stand-in raises no analytics events of its own, so it keeps no track-event callback. */
EXPORT void ZalraVexDownloader_initialize(Version version, AuthManager auth,
    initial_state_proc initial_state, void *initial_state_data, update_proc update, void *update_data,
    install_proc install_cb, void *install_data, file_operations_proc file_operations, void *file_operations_data,
    hub_check_proc hub_check, void *hub_check_data, update_hub_proc update_hub, void *update_hub_data,
    error_proc error, void *error_data, track_event_proc track_event) {
    (void)track_event;
    LOCKED;
    dl.initialized = 1; dl.version = version; dl.auth = auth;
    dl.initial_state = initial_state; dl.initial_state_data = initial_state_data;
    dl.update = update; dl.update_data = update_data;
    dl.install = install_cb; dl.install_data = install_data;
    dl.file_operations = file_operations; dl.file_operations_data = file_operations_data;
    dl.hub_check = hub_check; dl.hub_check_data = hub_check_data;
    dl.update_hub = update_hub; dl.update_hub_data = update_hub_data;
    dl.error = error; dl.error_data = error_data;
    log_message("ServiceCore downloader initialized");
    /* Report every item the core already knows, as the real core does at start-up. */
    for (int i = 0; i < MAX_ITEMS; i++)
        if (items[i].used && items[i].state != Uninstalled && initial_state)
            initial_state(initial_state_data, items[i].type, items[i].id, items[i].name, items[i].version,
                          items[i].state == Paused ? 2 : items[i].state == Installed ? 1 : 0, 0);
}

/* Running downloads are stopped and what they fetched is taken away; it returns once their threads have ended. */
EXPORT void ZalraVexDownloader_finalize(void) {
    LOCKED;
    dl.initialized = 0;
    for (int i = 0; i < MAX_ITEMS; i++)
        if (items[i].used && items[i].transfer) { stop(&items[i]); remove_fetched(&items[i]); items[i].state = Uninstalled; }
    while (running > 0) pthread_cond_wait(&changed, &lock);
    memset(&dl, 0, sizeof dl);
}

/* The core's own folders are made when missing and must take a file; a plugin folder is only kept, as the app's
   file operations make and fill it. */
enum { OtherError = 1, CouldNotCreate = 2, CouldNotWriteTo = 3 };
static int set_folder(char *dst, const char *path, int own) {
    LOCKED;
    char probe[4200];
    struct stat st;
    int fd;
    if (!path || !*path) return OtherError;
    if (own) {
        snprintf(probe, sizeof probe, "%s/", path);
        if (make_parents(probe) != 0 || stat(path, &st) != 0 || !S_ISDIR(st.st_mode)) return CouldNotCreate;
        snprintf(probe, sizeof probe, "%s/.write-test-XXXXXX", path);
        if ((fd = mkstemp(probe)) < 0) return CouldNotWriteTo;
        close(fd);
        unlink(probe);
    }
    copy(dst, 4096, path);
    return Success;
}

EXPORT int ZalraVexDownloader_setInternalDataLocation(const char *path) { return set_folder(data_location, path, 1); }
EXPORT int ZalraVexDownloader_setInstrumentDownloadLocation(const char *path, int is_default) { (void)is_default; return set_folder(instrument_location, path, 1); }
EXPORT int ZalraVexDownloader_setElementDownloadLocation(const char *path, int is_default) { (void)is_default; return set_folder(element_location, path, 1); }
EXPORT int ZalraVexDownloader_setTutorialDownloadLocation(const char *path, int is_default) { (void)is_default; return set_folder(tutorial_location, path, 1); }
EXPORT int ZalraVexDownloader_setPluginInstallLocation(int plugin_type, const char *path) {
    if (plugin_type < 0 || plugin_type >= 7) return OtherError;
    return set_folder(plugin_locations[plugin_type], path, 0);
}
EXPORT const char *ZalraVexDownloader_getElementDownloadLocation(void) { return element_location; }
EXPORT const char *ZalraVexDownloader_getTutorialDownloadLocation(void) { return tutorial_location; }

/* Downloads */
EXPORT intptr_t ZalraVexDownloader_createInstrumentLibrary(void) {
    LOCKED;
    for (int i = 0; i < MAX_LISTS; i++) if (!lists[i].used) { memset(&lists[i], 0, sizeof lists[i]); lists[i].used = 1; return i + 1; }
    return 0;
}

/* An instrument's definition goes to its path in the library folder; its samples into the folder their path names. */
EXPORT int ZalraVexDownloader_addToInstrumentLibrary(intptr_t library, const char *definition_url, const char *definition_path,
    const char *definition_hash, const char *samples_url, const char *samples_path, const char *samples_hash) {
    (void)definition_hash; (void)samples_hash;
    LOCKED;
    List *list = list_at(library);
    char name[1024], folder[6000];
    if (!list || (!definition_url && !samples_url)) return Failure;
    if (definition_url && add_file(list, -1, definition_url, instrument_location, definition_path ? definition_path : url_name(definition_url, name, sizeof name)) != Success)
        return Failure;
    snprintf(folder, sizeof folder, "%s/%s", instrument_location, samples_path ? samples_path : "");
    if (samples_url && add_file(list, -1, samples_url, folder, url_name(samples_url, name, sizeof name)) != Success)
        return Failure;
    return Success;
}

EXPORT int ZalraVexDownloader_startDownloadInstrumentLibrary(BaseDownloadInfo info, intptr_t library, int is_free) {
    (void)is_free;
    LOCKED;
    List *list = list_at(library);
    if (!list) return Failure;
    list->used = 0;
    return start(Instrument, info, list);
}

EXPORT intptr_t ZalraVexDownloader_createPlugin(void) { return ZalraVexDownloader_createInstrumentLibrary(); }

/* Each plugin file is fetched into the plugin's data folder first; see download for where it goes next. */
EXPORT int ZalraVexDownloader_addToPlugin(intptr_t plugin, const char *url, int plugin_type) {
    LOCKED;
    List *list = list_at(plugin);
    char name[1024];
    if (!list || !url || plugin_type < 0 || plugin_type >= 7) return Failure;
    return add_file(list, plugin_type, url, "", url_name(url, name, sizeof name));
}

EXPORT int ZalraVexDownloader_startDownloadPlugin(BaseDownloadInfo info, intptr_t plugin) {
    LOCKED;
    List *list = list_at(plugin);
    char folder[4400];
    if (!list || !info.id) return Failure;
    snprintf(folder, sizeof folder, "%s/%s", data_location, info.id);
    for (int i = 0; i < list->count; i++) {
        char name[1024];
        snprintf(list->files[i].path, sizeof list->files[i].path, "%s/%s", folder, url_name(list->files[i].url, name, sizeof name));
    }
    list->used = 0;
    return start(Plugin, info, list);
}

static const char *url_of(BaseDownloadInfo info) { return info.refresh_url ? info.refresh_url : info.direct_url; }

EXPORT int ZalraVexDownloader_startDownloadApplication(BaseDownloadInfo info) {
    LOCKED;
    char folder[4400], name[1024];
    if (!info.id || !url_of(info)) return Failure;
    snprintf(folder, sizeof folder, "%s/%s", data_location, info.id);
    single.count = 0;
    add_file(&single, -1, url_of(info), folder, url_name(url_of(info), name, sizeof name));
    return start(Application, info, &single);
}

/* An element's file is named after the element, with the extension of its URL. */
EXPORT int ZalraVexDownloader_startDownloadElement(const char *subdir, BaseDownloadInfo info) {
    LOCKED;
    char folder[8192], name[1024], file[1600];
    if (!info.id || !url_of(info)) return Failure;
    snprintf(folder, sizeof folder, "%s/%s", element_location, subdir ? subdir : "");
    const char *extension = strrchr(url_name(url_of(info), name, sizeof name), '.');
    snprintf(file, sizeof file, "%s%s", info.name ? info.name : info.id, extension ? extension : "");
    single.count = 0;
    add_file(&single, -1, url_of(info), folder, file);
    return start(Element, info, &single);
}

EXPORT int ZalraVexDownloader_startDownloadTutorial(const char *tutorial_fs_name, BaseDownloadInfo info) {
    LOCKED;
    char folder[8192], name[1024];
    if (!info.id || !url_of(info)) return Failure;
    snprintf(folder, sizeof folder, "%s/%s", tutorial_location, tutorial_fs_name ? tutorial_fs_name : "");
    single.count = 0;
    add_file(&single, -1, url_of(info), folder, url_name(url_of(info), name, sizeof name));
    return start(Tutorial, info, &single);
}

/* Control: a paused download's thread waits (see receive) until it is resumed. */
EXPORT int ZalraVexDownloader_pauseDownload(int type, const char *id) {
    LOCKED;
    Item *item = id ? find_item(type, id) : NULL;
    if (!item || item->state != Downloading) return Failure;
    report(item, Paused, item->percent);
    return Success;
}

EXPORT int ZalraVexDownloader_resumeDownload(int type, const char *id) {
    LOCKED;
    Item *item = id ? find_item(type, id) : NULL;
    if (!item || item->state != Paused) return Failure;
    report(item, Downloading, item->percent);
    pthread_cond_broadcast(&changed);
    return Success;
}

/* Removing an item stops its download and takes away what was fetched for it; an installed plugin's placed files go
   through the app, and installers are handed back to the app first. */
EXPORT int ZalraVexDownloader_deleteDownload(int type, const char *id) {
    LOCKED;
    Item *item = id ? find_item(type, id) : NULL;
    if (!item) return Failure;
    stop(item);
    for (int t = VST3; t <= AAX; t++) {
        if (item->files[t][0] && dl.file_operations) dl.file_operations(dl.file_operations_data, 0, NULL, delete_operation[t], "", item->files[t]);
        item->files[t][0] = '\0';
    }
    if ((type == Application || item->installer) && item->state == Installed && dl.install) {
        install(item, Uninstall);
        return Success;
    }
    remove_fetched(item);
    report(item, Uninstalled, 0.0f);
    return Success;
}

EXPORT void ZalraVexDownloader_forceItemState(int type, const char *id, const char *name, Version version, int state) {
    LOCKED;
    Item *item = id ? item_for(type, id, name, version) : NULL;
    if (item) report(item, state, state == Installed ? 100.0f : 0.0f);
}

EXPORT int ZalraVexDownloader_completeInstall(int result, int install_type, int type, const char *id, const char *name, Version version) {
    (void)name; (void)version;
    LOCKED;
    Item *item = id ? find_item(type, id) : NULL;
    if (!item) return Failure;
    finish(item, install_type, result);
    return Success;
}

static int newer(Version a, Version b) {
    int x[4] = { a.major, a.minor, a.build, a.revision }, y[4] = { b.major, b.minor, b.build, b.revision };
    for (int i = 0; i < 4; i++) if (x[i] != y[i]) return x[i] > y[i];
    return 0;
}

/* The stand-in has no update server: "hub-update/version" in the data folder (e.g. "2.1.0.0") names the available
   version. A newer one is reported available, "extracted" into hub-update/<version> and handed to the app. */
EXPORT int ZalraVexDownloader_checkForHubUpdate(void) {
    LOCKED;
    if (!dl.initialized) return Failure;
    char path[4200], folder[4300];
    Version available = { 0, 0, 0, 0 };
    snprintf(path, sizeof path, "%s/hub-update/version", data_location);
    FILE *file = fopen(path, "r");
    if (file && fscanf(file, "%d.%d.%d.%d", &available.major, &available.minor, &available.build, &available.revision) < 1) available.major = 0;
    if (file) fclose(file);
    if (dl.hub_check) dl.hub_check(dl.hub_check_data, dl.version, Checking);
    if (!newer(available, dl.version)) {
        if (dl.hub_check) dl.hub_check(dl.hub_check_data, dl.version, HubSuccess);
        return Success;
    }
    if (dl.hub_check) dl.hub_check(dl.hub_check_data, available, HubDownloading);
    snprintf(folder, sizeof folder, "%s/hub-update/%d.%d.%d.%d/", data_location, available.major, available.minor, available.build, available.revision);
    int applied = make_parents(folder) == 0 && dl.update_hub && dl.update_hub(dl.update_hub_data, available, folder) == Success;
    if (dl.hub_check) dl.hub_check(dl.hub_check_data, available, applied ? HubSuccess : HubFailure);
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

/* Test hooks: a log message and an SDK event raised as the core raises them */
EXPORT void ServiceCoreStub_log(const char *message, int severity, int style) { if (log_cb) log_cb(log_data, message, severity, style); }
EXPORT void ServiceCoreStub_raiseSdkEvent(int type, void *args) { if (sdk_callback) sdk_callback(type, args, sdk_data); }
