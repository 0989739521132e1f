/* Plain stand-in for the reader (kalem) in its cradle, a device that can't be had here. It is a
 * pseudo-terminal whose slave end is linked at a serial port name (default /dev/ttyUSB0) and it
 * answers the program's protocol: the port probe (0x01 -> 0x01), the wake bytes, and the 9-byte
 * frames [cmd b1..b7 checksum] with replies of 9 + n bytes (the request echoed, the payload, the
 * low byte of the payload's sum last), for the command set that its version selects.
 *
 * Its state comes from a plain text file, read again whenever the file changes:
 *   version 2.1                  firmware version (below 2.0: the old command codes)
 *   battery 412                  battery voltage in hundredths of a volt
 *   clock 2026-12-14 10:00:00    sets the reader's clock (when this line changes)
 *   touch 0A0B0C0D               the button last touched (00000000: none)
 *   record 0A0B0C0D 2026-12-14 10:05    one stored record: button ID and minute
 * The reader itself keeps its clock, the IDs taught to it, erasures and restores, and prints
 * each command it serves.
 *
 * gcc -o kalem kalem.c && ./kalem STATE_FILE [/dev/ttyUSB0] */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#define MAX_RECORDS 4096
#define MAX_IDS 4096

struct record { unsigned char id[4]; struct tm when; };

static const char *state_path;
static struct timespec state_mtime;
static off_t state_size = -1;
static char clock_line[130];
static int version10 = 21, battery = 412;
static unsigned char touched[4];
static struct record records[MAX_RECORDS];
static int record_total, first_kept;          /* records before first_kept are erased */
static long clock_offset;                     /* reader clock minus system clock, seconds */
static unsigned char taught[MAX_IDS][4];
static int taught_count;

static int hex_id(const char *s, unsigned char id[4])
{
    unsigned int b[4];
    if (sscanf(s, "%2x%2x%2x%2x", &b[0], &b[1], &b[2], &b[3]) != 4) return 0;
    for (int i = 0; i < 4; i++) id[i] = (unsigned char)b[i];
    return 1;
}

static void read_state(void)
{
    struct stat st;
    if (stat(state_path, &st) != 0 || (st.st_mtim.tv_sec == state_mtime.tv_sec && st.st_mtim.tv_nsec == state_mtime.tv_nsec && st.st_size == state_size)) return;
    FILE *f = fopen(state_path, "r");
    if (!f) return;
    state_mtime = st.st_mtim;
    state_size = st.st_size;
    char line[256], word[32], a[64], b[64], c[64];
    record_total = 0;
    memset(touched, 0, sizeof touched);
    while (fgets(line, sizeof line, f)) {
        int n = sscanf(line, "%31s %63s %63s %63s", word, a, b, c);
        if (n < 2 || word[0] == '#') continue;
        if (!strcmp(word, "version")) version10 = (int)(atof(a) * 10 + 0.5);
        else if (!strcmp(word, "battery")) battery = atoi(a);
        else if (!strcmp(word, "touch")) hex_id(a, touched);
        else if (!strcmp(word, "clock") && n >= 3) {
            char text[130];
            snprintf(text, sizeof text, "%s %s", a, b);
            if (strcmp(text, clock_line) != 0) {
                struct tm t = {0};
                if (strptime(text, "%Y-%m-%d %H:%M:%S", &t)) {
                    t.tm_isdst = -1;
                    clock_offset = (long)(mktime(&t) - time(NULL));
                    strcpy(clock_line, text);
                }
            }
        } else if (!strcmp(word, "record") && n >= 4 && record_total < MAX_RECORDS) {
            struct record *r = &records[record_total];
            char text[130];
            snprintf(text, sizeof text, "%s %s", b, c);
            memset(&r->when, 0, sizeof r->when);
            if (hex_id(a, r->id) && strptime(text, "%Y-%m-%d %H:%M", &r->when)) record_total++;
        }
    }
    fclose(f);
    if (first_kept > record_total) first_kept = record_total;
    printf("state: version %d.%d, battery %d, %d records (%d kept)\n", version10 / 10, version10 % 10,
           battery, record_total, record_total - first_kept);
    fflush(stdout);
}

static unsigned char bcd(int v) { return (unsigned char)((v / 10) * 16 + v % 10); }
static int from_bcd(unsigned char b) { return (b >> 4) * 10 + (b & 0x0F); }

/* Serves one frame; returns the payload length (Byt) or -1 for no reply. */
static int serve(const unsigned char *q, unsigned char *p)
{
    int old = version10 < 20;
    unsigned char c = q[0];
    int slot = q[1] << 8 | q[2];
    memset(p, 0, 16);
    if (c == 0xAA) { p[0] = (unsigned char)version10; return 3; }
    if (c == (old ? 0x01 : 0xB1)) {
        time_t now = time(NULL) + clock_offset;
        struct tm t;
        localtime_r(&now, &t);
        p[0] = bcd(t.tm_sec); p[1] = bcd(t.tm_min); p[2] = bcd(t.tm_hour);
        p[3] = bcd(t.tm_mday); p[4] = bcd(t.tm_mon + 1); p[5] = bcd(t.tm_year % 100);
        p[6] = (unsigned char)(t.tm_wday == 0 ? 7 : t.tm_wday);
        return 8;
    }
    if (c == (old ? 0x02 : 0xC2)) {
        struct tm t = {0};
        t.tm_year = 100 + from_bcd(q[1]); t.tm_mon = from_bcd(q[2]) - 1; t.tm_mday = from_bcd(q[3]);
        t.tm_hour = from_bcd(q[4]); t.tm_min = from_bcd(q[5]); t.tm_sec = from_bcd(q[6]);
        t.tm_isdst = -1;
        clock_offset = (long)(mktime(&t) - time(NULL));
        return 3;
    }
    if (c == (old ? 0x04 : 0xE4)) {
        int n = record_total - first_kept;
        p[0] = (unsigned char)(n >> 8); p[1] = (unsigned char)n;
        return 3;
    }
    if (c == (old ? 0x03 : 0xD3)) {
        if (slot < 1 || slot > record_total - first_kept) return -1;
        struct record *r = &records[first_kept + slot - 1];
        memcpy(p, r->id, 4);
        p[4] = bcd(r->when.tm_mday); p[5] = bcd(r->when.tm_mon + 1); p[6] = bcd(r->when.tm_year % 100);
        p[7] = bcd(r->when.tm_hour); p[8] = bcd(r->when.tm_min);
        return 10;
    }
    if (c == (old ? 0x05 : 0xC5)) { first_kept = record_total; return 3; }
    if (c == (old ? 0x06 : 0xA6)) {
        first_kept = first_kept > slot ? first_kept - slot : 0;
        return 3;
    }
    if (c == 0x07) { p[0] = (unsigned char)(taught_count >> 8); p[1] = (unsigned char)taught_count; return 3; }
    if (c == 0x08) {
        if (slot < 1 || slot > MAX_IDS) return -1;
        memcpy(taught[slot - 1], q + 3, 4);
        if (slot > taught_count) taught_count = slot;
        return 3;
    }
    if (c == 0x09) {
        if (slot < 1 || slot > taught_count) return -1;
        p[0] = q[1]; p[1] = q[2];
        memcpy(p + 2, taught[slot - 1], 4);
        return 7;
    }
    if (c == 0x0A) { memcpy(p, touched, 4); return 5; }
    if (c == 0x0B) { p[0] = (unsigned char)(battery >> 8); p[1] = (unsigned char)battery; return 3; }
    return -1;
}

static void send_reply(int fd, const unsigned char *reply, int n)
{
    usleep(20000);   /* the client empties its input buffer after writing the frame */
    if (write(fd, reply, n) != n) perror("write");
}

int main(int argc, char **argv)
{
    if (argc < 2) { fprintf(stderr, "usage: %s STATE_FILE [PORT_LINK]\n", argv[0]); return 2; }
    state_path = argv[1];
    const char *link_path = argc > 2 ? argv[2] : "/dev/ttyUSB0";
    int master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) { perror("pty"); return 1; }
    const char *slave_name = ptsname(master);
    int slave = open(slave_name, O_RDWR | O_NOCTTY);   /* kept open so the pty stays up */
    struct termios tio;
    tcgetattr(slave, &tio);
    cfmakeraw(&tio);
    cfsetspeed(&tio, B19200);
    tcsetattr(slave, TCSANOW, &tio);
    unlink(link_path);
    if (symlink(slave_name, link_path)) { perror(link_path); return 1; }
    printf("reader stand-in on %s (%s), state from %s\n", link_path, slave_name, state_path);
    fflush(stdout);
    read_state();

    unsigned char buf[64];
    int have = 0;
    for (;;) {
        struct pollfd pfd = { master, POLLIN, 0 };
        int ready = poll(&pfd, 1, 30);
        read_state();
        if (ready == 0) {
            if (have == 1 && buf[0] == 0x01) {     /* port probe */
                printf("probe\n");
                fflush(stdout);
                send_reply(master, buf, 1);
            }
            have = 0;
            continue;
        }
        if (ready < 0 || !(pfd.revents & POLLIN)) { usleep(10000); continue; }
        unsigned char c;
        if (read(master, &c, 1) != 1) { usleep(10000); continue; }
        if (have == 0 && c == 0x00) continue;     /* wake bytes */
        buf[have++] = c;
        if (have < 9) continue;
        have = 0;
        unsigned char sum = 0;
        for (int i = 0; i < 8; i++) sum += buf[i];
        if (sum != buf[8]) { printf("frame %02X: bad checksum\n", buf[0]); fflush(stdout); continue; }
        unsigned char reply[32];
        int n = serve(buf, reply + 9);
        printf("command %02X %02X %02X -> %s\n", buf[0], buf[1], buf[2], n < 0 ? "no reply" : "reply");
        fflush(stdout);
        if (n < 0) continue;
        memcpy(reply, buf, 9);
        unsigned char cs = 0;
        for (int i = 9; i < 9 + n - 1; i++) cs += reply[i];
        reply[9 + n - 1] = cs;
        send_reply(master, reply, 9 + n);
    }
}
