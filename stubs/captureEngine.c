/*
 * Stand-in for the native capture engine (bin\captureEngine.dll) and the capture device.
 *
 * The device maker's engine and the hardware cannot be had here. This library implements the six
 * calls that src/Cburcap.cs imports, with its CONFIG and STATUS layouts, and plays the device over
 * UDP on 127.0.0.1, port BASE + HW node number (BASE: 50000, or the environment variable
 * BURCAP_PORT). One datagram is one report of the device:
 *   byte 0: port that saw the frame (1 or 2; 0: none)
 *   byte 1: link bits (STATUS.ethernet)
 *   byte 2: digital inputs DI1..DI4 in bits 0..3 (STATUS.io)
 *   rest:   one Ethernet frame, or nothing for a status-only report
 * Every figure comes from the reports received; the capture is saved as pcapng.
 */
#include <arpa/inet.h>
#include <errno.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

#define RETOK           0
#define RETERR_GENERAL  (-1)
#define CONFIG_VALIDVAL 0x18C7D6E5u
#define EVT_TRIGSTOP    0x8001
#define DEFAULT_PORT    50000
#define REPORT_HEAD     3

#pragma pack(push, 1)
typedef struct
{
    uint32_t validationVal;
    uint32_t dev;
    uint32_t nodeNo;
    uint32_t bufSize;
    uint32_t options;
    uint32_t posttrigTime;
    uint32_t trigger;
} CONFIG;

typedef struct
{
    uint64_t packetCnt;
    uint32_t bufferUsage;
    uint32_t ethernet;
    uint32_t io;
    uint32_t dumpSaved;
} STATUS;
#pragma pack(pop)

typedef void (*MSGHOOKFCT)(const char *msg);
typedef void (*EVENTHOOKFCT)(int32_t eType);

typedef struct
{
    uint64_t usec;   /* receive time, microseconds since 1970 */
    uint32_t len;
    uint8_t data[];
} FRAME;

typedef struct
{
    MSGHOOKFCT logHook;
    MSGHOOKFCT sbarHook;
    EVENTHOOKFCT eventHook;

    CONFIG config;
    STATUS status;

    FRAME **ring;        /* bufSize slots; frame n lives in slot n % bufSize */
    pthread_mutex_t lock;
    pthread_t thread;
    int threadStarted;
    volatile int running;
    int sock;
} ENGINE;

static uint64_t nowUsec(void)
{
    struct timeval tv;
    gettimeofday(&tv, NULL);
    return (uint64_t)tv.tv_sec * 1000000u + (uint64_t)tv.tv_usec;
}

static void hookf(MSGHOOKFCT hook, const char *fmt, ...)
{
    char msg[512];
    va_list ap;

    va_start(ap, fmt);
    vsnprintf(msg, sizeof msg, fmt, ap);
    va_end(ap);
    if (hook)
    {
        hook(msg);
    }
}

static void ringFree(ENGINE *eng)
{
    if (eng->ring)
    {
        for (uint32_t i = 0; i < eng->config.bufSize; i++)
        {
            free(eng->ring[i]);
        }
        free(eng->ring);
        eng->ring = NULL;
    }
}

/* ends the receiving thread, if one was started, and closes the device port */
static void captureEnd(ENGINE *eng)
{
    eng->running = 0;
    if (eng->threadStarted)
    {
        pthread_join(eng->thread, NULL);
        eng->threadStarted = 0;
    }
    if (eng->sock >= 0)
    {
        close(eng->sock);
        eng->sock = -1;
    }
}

/* frames the ring holds: all captured ones until it is full, then bufSize */
static uint64_t framesHeld(const ENGINE *eng)
{
    return eng->status.packetCnt < eng->config.bufSize ? eng->status.packetCnt : eng->config.bufSize;
}

static void frameStore(ENGINE *eng, const uint8_t *data, uint32_t len, uint64_t usec)
{
    FRAME *frame = malloc(sizeof(FRAME) + len);
    uint32_t slot;

    if (!frame)
    {
        return;
    }
    frame->usec = usec;
    frame->len = len;
    memcpy(frame->data, data, len);

    slot = (uint32_t)(eng->status.packetCnt % eng->config.bufSize);
    free(eng->ring[slot]);   /* the oldest frame is overwritten */
    eng->ring[slot] = frame;
    eng->status.packetCnt++;
    eng->status.bufferUsage = (uint32_t)(framesHeld(eng) * 100 / eng->config.bufSize);
}

static void *receiveThread(void *arg)
{
    ENGINE *eng = arg;
    uint8_t report[65536];
    uint32_t ioPrev = 0;
    int triggered = 0;
    uint64_t stopAt = 0;

    while (eng->running)
    {
        ssize_t n = recv(eng->sock, report, sizeof report, 0);
        uint64_t usec = nowUsec();

        if (triggered && usec >= stopAt)
        {
            eng->running = 0;
            hookf(eng->logHook, "Capture stopped by trigger after %u ms post trigger time: %llu packets captured.\n",
                  eng->config.posttrigTime, (unsigned long long)eng->status.packetCnt);
            hookf(eng->sbarHook, "Capture stopped by trigger.\n");
            if (eng->eventHook)
            {
                eng->eventHook(EVT_TRIGSTOP);
            }
            break;
        }
        if (n < REPORT_HEAD)
        {
            continue;   /* time-out, error or a report too short */
        }

        pthread_mutex_lock(&eng->lock);
        eng->status.ethernet = report[1];
        eng->status.io = report[2] & 0x0F;
        if (!triggered)
        {
            for (int k = 0; k < 4; k++)
            {
                uint32_t was = (ioPrev >> k) & 1, is = (eng->status.io >> k) & 1;
                uint32_t edge = (!was && is) ? 1u << (2 * k) : (was && !is) ? 1u << (2 * k + 1) : 0;

                if (edge & eng->config.trigger)
                {
                    triggered = 1;
                    stopAt = usec + (uint64_t)eng->config.posttrigTime * 1000u;
                    hookf(eng->logHook, "Trigger: digital input %02d (%s edge); capture ends in %u ms.\n",
                          k + 1, is ? "pos." : "neg.", eng->config.posttrigTime);
                    break;
                }
            }
        }
        ioPrev = eng->status.io;
        if (n > REPORT_HEAD && (eng->config.options == 0 || eng->config.dev == 1 || report[0] == eng->config.options))
        {
            frameStore(eng, report + REPORT_HEAD, (uint32_t)(n - REPORT_HEAD), usec);
        }
        pthread_mutex_unlock(&eng->lock);
    }
    return NULL;
}

int burcap_init(MSGHOOKFCT pLogEntryHook, MSGHOOKFCT pStatusBarHook, EVENTHOOKFCT pEventHook, void **pHdl)
{
    ENGINE *eng = calloc(1, sizeof(ENGINE));

    if (!eng || !pHdl)
    {
        free(eng);
        return RETERR_GENERAL;
    }
    eng->logHook = pLogEntryHook;
    eng->sbarHook = pStatusBarHook;
    eng->eventHook = pEventHook;
    eng->sock = -1;
    pthread_mutex_init(&eng->lock, NULL);
    *pHdl = eng;
    return RETOK;
}

int burcap_destroy(void *pHdl)
{
    ENGINE *eng = pHdl;

    if (!eng)
    {
        return RETERR_GENERAL;
    }
    captureEnd(eng);
    ringFree(eng);
    pthread_mutex_destroy(&eng->lock);
    free(eng);
    return RETOK;
}

int burcap_start(void *pHdl, CONFIG *pConfig)
{
    ENGINE *eng = pHdl;
    const char *base = getenv("BURCAP_PORT");
    struct sockaddr_in addr;
    struct timeval tmo = { 0, 20000 };
    const char *why = NULL;
    int port;

    if (!eng || !pConfig)
    {
        return RETERR_GENERAL;
    }
    if (eng->running)
        why = "a capture is running already";
    else if (pConfig->validationVal != CONFIG_VALIDVAL)
        why = "invalid validation value";
    else if (pConfig->dev > 1)
        why = "unknown capture device";
    else if (pConfig->nodeNo > 127)
        why = "HW node number out of range [000..127]";
    else if (pConfig->bufSize == 0)
        why = "buffer size is zero";
    else if (pConfig->options > 2)
        why = "unknown capture configuration";
    else if (pConfig->posttrigTime == 0)
        why = "post trigger time must not be zero";
    if (why)
    {
        hookf(eng->logHook, "Capture not started: %s.\n", why);
        return RETERR_GENERAL;
    }

    captureEnd(eng);   /* a capture that a trigger ended leaves its thread to be joined */
    ringFree(eng);
    eng->config = *pConfig;
    memset(&eng->status, 0, sizeof eng->status);

    port = (base ? atoi(base) : DEFAULT_PORT) + (int)eng->config.nodeNo;
    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    addr.sin_port = htons((uint16_t)port);
    eng->sock = socket(AF_INET, SOCK_DGRAM, 0);
    if (eng->sock < 0 || bind(eng->sock, (struct sockaddr *)&addr, sizeof addr) != 0)
    {
        hookf(eng->logHook, "Capture not started: UDP port %d cannot be bound (%s).\n", port, strerror(errno));
        captureEnd(eng);
        return RETERR_GENERAL;
    }
    setsockopt(eng->sock, SOL_SOCKET, SO_RCVTIMEO, &tmo, sizeof tmo);

    eng->ring = calloc(eng->config.bufSize, sizeof(FRAME *));
    if (!eng->ring)
    {
        hookf(eng->logHook, "Capture not started: no memory for %u frames.\n", eng->config.bufSize);
        captureEnd(eng);
        return RETERR_GENERAL;
    }

    eng->running = 1;
    if (pthread_create(&eng->thread, NULL, receiveThread, eng) != 0)
    {
        hookf(eng->logHook, "Capture not started: no receiving thread.\n");
        captureEnd(eng);
        return RETERR_GENERAL;
    }
    eng->threadStarted = 1;

    hookf(eng->logHook, "Capture started: device %u, HW node number %03u (UDP port %d), buffer %u frames, capture configuration %u, post trigger time %u ms, trigger 0x%02X.\n",
          eng->config.dev, eng->config.nodeNo, port, eng->config.bufSize, eng->config.options,
          eng->config.posttrigTime, eng->config.trigger);
    hookf(eng->sbarHook, "Capture running.\n");
    return RETOK;
}

int burcap_stop(void *pHdl)
{
    ENGINE *eng = pHdl;
    int wasRunning;

    if (!eng)
    {
        return RETERR_GENERAL;
    }
    wasRunning = eng->running;
    captureEnd(eng);
    if (wasRunning)
    {
        hookf(eng->logHook, "Capture stopped: %llu packets captured.\n", (unsigned long long)eng->status.packetCnt);
    }
    return RETOK;
}

static void put32(FILE *f, uint32_t v)
{
    fwrite(&v, sizeof v, 1, f);
}

int burcap_save(void *pHdl, const char *fName)
{
    ENGINE *eng = pHdl;
    static const uint8_t pad[4] = { 0 };
    uint64_t count, first;
    FILE *f;
    int ok;

    if (!eng || !fName)
    {
        return RETERR_GENERAL;
    }
    if (eng->running)
    {
        hookf(eng->logHook, "Capture not saved: the capture is still running.\n");
        return RETERR_GENERAL;
    }
    f = fopen(fName, "wb");
    if (!f)
    {
        hookf(eng->logHook, "Capture not saved: %s cannot be written (%s).\n", fName, strerror(errno));
        return RETERR_GENERAL;
    }

    /* Section Header Block: byte-order magic, version 1.0, section length unknown */
    put32(f, 0x0A0D0D0A); put32(f, 28); put32(f, 0x1A2B3C4D); put32(f, 0x00000001);
    put32(f, 0xFFFFFFFF); put32(f, 0xFFFFFFFF); put32(f, 28);
    /* Interface Description Block: link type 1 (Ethernet), no snap length, microseconds */
    put32(f, 0x00000001); put32(f, 20); put32(f, 1); put32(f, 0); put32(f, 20);

    count = framesHeld(eng);
    first = eng->status.packetCnt - count;
    for (uint64_t i = first; i < eng->status.packetCnt; i++)
    {
        FRAME *frame = eng->ring[i % eng->config.bufSize];
        uint32_t padLen = (4 - frame->len % 4) % 4;
        uint32_t blockLen = 32 + frame->len + padLen;

        /* Enhanced Packet Block */
        put32(f, 0x00000006); put32(f, blockLen); put32(f, 0);
        put32(f, (uint32_t)(frame->usec >> 32)); put32(f, (uint32_t)frame->usec);
        put32(f, frame->len); put32(f, frame->len);
        fwrite(frame->data, 1, frame->len, f);
        fwrite(pad, 1, padLen, f);
        put32(f, blockLen);
    }
    ok = !ferror(f);
    ok = (fclose(f) == 0) && ok;
    if (!ok)
    {
        hookf(eng->logHook, "Capture not saved: writing %s failed.\n", fName);
        return RETERR_GENERAL;
    }

    eng->status.dumpSaved = 1;
    hookf(eng->logHook, "%llu packets saved to %s.\n", (unsigned long long)count, fName);
    return RETOK;
}

int burcap_status(void *pHdl, STATUS **ppStatus)
{
    ENGINE *eng = pHdl;

    if (!eng || !ppStatus)
    {
        return RETERR_GENERAL;
    }
    *ppStatus = &eng->status;
    return RETOK;
}
