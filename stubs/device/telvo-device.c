/*
 * telvo-device.c - a stand-in for the serial "programmer" and the LED driver behind it
 * (a device). This comment is the contract between the program and this stand-in. No
 * real device exists on these machines.
 *
 * It opens a pseudo-terminal in raw mode, links a path (default /tmp/ttyTELVO) to its
 * slave side, prints "ready LINK -> /dev/pts/N" and answers the program's lines there:
 * every non-blank line gets "OK <line>" (unknown ones "ERR <line>"), c275 in bank 2 also
 * "WR aaa ddd", c197 also "RD aaa HH"; "LOCKED" while the driver is locked. The driver is
 * locked at start and after every hang-up (the program closing the port, seen as EIO or
 * POLLHUP on the master and, for a close followed at once by a reopen, through inotify);
 * the link stays, so the program can reconnect. Nothing is kept between runs.
 *
 * Registers: V (the last valNNN), bank B and pointer P. c273: B = V, P = 0; c257: P = V;
 * c129 arms a write; c275 (c276: the same, with no report line) stores V at P in bank 2
 * (0-2, the identity, read-only), or entry[V] = P in bank 70 (password: the driver
 * unlocks when the four entries match) and 71 (new password, taken on entry 3 while
 * unlocked), then P++; c197 reads the byte at P in bank 0 (the programmer: firmware
 * version in bytes 0-1) or bank 2. While locked, bank 2 beyond byte 2 answers LOCKED.
 *
 * Usage: telvo-device [-l link] [-i identity, 4 hex digits] [-p password, 4 chars] [-v]
 * -v logs every line in and out on stderr. SIGTERM/SIGINT end it and remove the link.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/inotify.h>
#include <sys/stat.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

enum { FW_MAJOR = 1, FW_MINOR = 2, CURRENT_MA = 350 };

static unsigned char bank0[256];     /* the programmer: bytes 0,1 = firmware version */
static unsigned char bank2[256];     /* the driver's settings memory */
static char password[4], entry[4], newpw[4];
static int locked = 1, V, B, P;      /* registers, see the header */
static int master = -1, ino = -1, verbose;
static char line[256];
static size_t len;
static int active;                   /* the program sent something since the last hang-up */
static volatile sig_atomic_t stop;

static void on_signal(int sig) { (void)sig; stop = 1; }

static void write_all(const char *s, size_t n)
{
    while (n > 0) {
        ssize_t w = write(master, s, n);
        if (w > 0) { s += w; n -= (size_t)w; continue; }
        if (w < 0 && errno == EINTR) continue;
        if (w < 0 && errno == EAGAIN) {      /* the program is not reading: wait a bit */
            struct pollfd p = { master, POLLOUT, 0 };
            if (poll(&p, 1, 1000) > 0 && !(p.revents & (POLLHUP | POLLERR))) continue;
        }
        return;                              /* hung up or stuck: drop the reply */
    }
}

static void reply(const char *fmt, ...)
{
    char buf[300];
    va_list ap;
    va_start(ap, fmt);
    int n = vsnprintf(buf, sizeof buf - 1, fmt, ap);
    va_end(ap);
    if (n < 0) return;
    if (n > (int)sizeof buf - 2) n = sizeof buf - 2;
    buf[n++] = '\n';
    if (verbose) fprintf(stderr, "> %.*s", n, buf);
    write_all(buf, (size_t)n);
}

static void set_raw(void)
{
    struct termios t;
    if (tcgetattr(master, &t) == 0) {
        cfmakeraw(&t);
        tcsetattr(master, TCSANOW, &t);
    }
}

/* The program closed the port: lock the driver and forget the session. */
static void hang_up(void)
{
    locked = 1;
    V = B = P = 0;
    len = 0;
    active = 0;
    memset(entry, 0, 4);
    memset(newpw, 0, 4);
    set_raw();
    if (verbose) fprintf(stderr, "hang-up: locked\n");
}

/*
 * Hang-ups are seen through inotify on the slave: counting its opens and closes catches
 * a close followed at once by a reopen, which polling the master for POLLHUP/EIO can
 * miss (the hang-up state is gone before poll looks). Returns 1 if, since the last call,
 * the slave was closed by everyone who had it open.
 */
static int closed_since_last(void)
{
    static int opens;
    char buf[4096] __attribute__((aligned(__alignof__(struct inotify_event))));
    ssize_t n;
    int closed = 0;
    while ((n = read(ino, buf, sizeof buf)) > 0) {
        for (char *q = buf; q < buf + n; ) {
            const struct inotify_event *e = (const struct inotify_event *)q;
            if (e->mask & IN_OPEN) opens++;
            if ((e->mask & IN_CLOSE) && opens > 0 && --opens == 0) closed = 1;
            q += sizeof *e + e->len;
        }
    }
    return closed;
}

/* c275 / c276: memory[P] = V in bank 2; entry[V] = P in banks 70 and 71; then P++. */
static void do_write(int report)
{
    if (B == 2) {
        if (locked) {
            if (report) reply("LOCKED");
        } else {
            if (P > 2) bank2[P] = (unsigned char)V;   /* 0-2: identity, read-only */
            if (report) reply("WR %03d %03d", P, bank2[P]);
        }
    } else if (B == 70 || B == 71) {
        char *buf = B == 70 ? entry : newpw;
        if (V < 4) buf[V] = (char)P;
        if (B == 70 && memcmp(entry, password, 4) == 0) locked = 0;
        if (B == 71 && V == 3 && !locked) memcpy(password, newpw, 4);
    }
    P = (P + 1) & 0xff;
}

/* c197: the byte at P. */
static void do_read(void)
{
    int b = 0;
    if (B == 0) {
        b = bank0[P];
    } else if (B == 2) {
        if (locked && P > 2) { reply("LOCKED"); return; }
        b = bank2[P];
    }
    reply("RD %03d %02X", P, b);
}

/* "valNNN" with exactly three digits, 000-255. */
static int parse_val(const char *s, int *out)
{
    if (strncmp(s, "val", 3) != 0 || strlen(s) != 6) return 0;
    for (int i = 3; i < 6; i++)
        if (!isdigit((unsigned char)s[i])) return 0;
    *out = atoi(s + 3);
    return *out <= 255;
}

static void handle_line(const char *s)
{
    int n;
    if (!*s) return;                         /* blank lines are ignored */
    if (verbose) fprintf(stderr, "< %s\n", s);
    if (parse_val(s, &n))          { V = n; reply("OK %s", s); }
    else if (!strcmp(s, "c273"))   {
        B = V; P = 0;
        if (B == 70) memset(entry, 0, 4);
        if (B == 71) memset(newpw, 0, 4);
        reply("OK %s", s);
    }
    else if (!strcmp(s, "c257"))   { P = V; reply("OK %s", s); }
    else if (!strcmp(s, "c129"))   { reply("OK %s", s); }
    else if (!strcmp(s, "c275"))   { reply("OK %s", s); do_write(1); }
    else if (!strcmp(s, "c276"))   { reply("OK %s", s); do_write(0); }
    else if (!strcmp(s, "c197"))   { reply("OK %s", s); do_read(); }
    else                           reply("ERR %s", s);
}

static void feed(const char *buf, size_t n)
{
    for (size_t i = 0; i < n; i++) {
        char c = buf[i];
        if (c == '\r') continue;
        if (c == '\n') { line[len] = 0; handle_line(line); len = 0; continue; }
        if (len < sizeof line - 1) line[len++] = c;
    }
}

/* A two-byte value in bank 2, high byte first. */
static void put16(int addr, int v)
{
    bank2[addr] = (unsigned char)(v >> 8);
    bank2[addr + 1] = (unsigned char)v;
}

static void usage(void)
{
    fprintf(stderr, "usage: telvo-device [-l link] [-i identity(4 hex)] [-p password(4 chars)] [-v]\n");
    exit(2);
}

int main(int argc, char **argv)
{
    const char *link_path = "/tmp/ttyTELVO", *ident = "0100", *pw = "1234";
    int opt;
    while ((opt = getopt(argc, argv, "l:i:p:v")) != -1) {
        switch (opt) {
        case 'l': link_path = optarg; break;
        case 'i': ident = optarg; break;
        case 'p': pw = optarg; break;
        case 'v': verbose = 1; break;
        default: usage();
        }
    }
    if (optind != argc || strlen(ident) != 4 || strspn(ident, "0123456789abcdefABCDEF") != 4
        || strlen(pw) != 4)
        usage();

    /* Power-up state; the bank 2 addresses are TelvoNo's ADDR_* constants. */
    unsigned long id = strtoul(ident, NULL, 16);
    bank0[0] = FW_MAJOR;
    bank0[1] = FW_MINOR;
    bank2[0] = (unsigned char)(id >> 8);
    bank2[1] = (unsigned char)id;
    bank2[47] = 1;                                    /* ADDR_WORKING_MODE: 1-10V */
    put16(50, CURRENT_MA);                            /* ADDR_OUTPUTCURRENT_MAX_PHYSICAL */
    put16(60, CURRENT_MA);                            /* ADDR_OUTPUTCURRENT_MAX */
    put16(62, CURRENT_MA);                            /* ADDR_OUTPUTCURRENT_START */
    memcpy(password, pw, 4);

    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master)) { perror("posix_openpt"); return 1; }
    fcntl(master, F_SETFL, fcntl(master, F_GETFL) | O_NONBLOCK);
    set_raw();
    const char *slave = ptsname(master);
    ino = inotify_init1(IN_NONBLOCK);
    if (ino < 0 || inotify_add_watch(ino, slave, IN_OPEN | IN_CLOSE) < 0) { perror("inotify"); return 1; }

    struct stat st;
    if (lstat(link_path, &st) == 0) {
        if (!S_ISLNK(st.st_mode)) { fprintf(stderr, "%s exists and is not a link\n", link_path); return 1; }
        unlink(link_path);                            /* a stale link from an earlier run */
    }
    if (symlink(slave, link_path)) { perror(link_path); return 1; }

    struct sigaction sa;
    memset(&sa, 0, sizeof sa);
    sa.sa_handler = on_signal;                        /* no SA_RESTART: poll returns EINTR */
    sigaction(SIGTERM, &sa, NULL);
    sigaction(SIGINT, &sa, NULL);

    printf("ready %s -> %s\n", link_path, slave);
    fflush(stdout);

    while (!stop) {
        struct pollfd p[2] = { { master, POLLIN, 0 }, { ino, POLLIN, 0 } };
        if (poll(p, 2, 500) <= 0) continue;           /* timeout or signal */
        char buf[256];
        ssize_t n = 0;
        if (p[0].revents & POLLIN) n = read(master, buf, sizeof buf);
        /* Opens and closes queued before this data was written: a hang-up in between
         * means the data belongs to a new connection, so lock first. */
        if (closed_since_last()) hang_up();
        if (n > 0) { active = 1; feed(buf, (size_t)n); continue; }
        if ((n < 0 && errno == EIO) || (p[0].revents & (POLLHUP | POLLERR))) {
            /* Nobody has the slave open: the master reports a hang-up until someone does. */
            if (active) hang_up();
            struct timespec ts = { 0, 20 * 1000 * 1000 };
            nanosleep(&ts, NULL);
        }
    }

    char target[256];
    ssize_t t = readlink(link_path, target, sizeof target - 1);
    if (t > 0 && (target[t] = 0, strcmp(target, slave) == 0))
        unlink(link_path);                            /* only if it is still ours */
    close(ino);
    close(master);
    return 0;
}
