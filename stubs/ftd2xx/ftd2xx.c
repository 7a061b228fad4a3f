/*
 * Stand-in for the FTDI D2XX driver (FTD2XX.dll) with a DC590B USB-to-SPI controller behind it
 * and a stack of 6804 battery-cell monitor boards on the controller's SPI port. It is not the
 * real driver: Mono loads it as libFTD2XX.so in the driver's place.
 *
 * The stack is read from the text file named by the environment variable PELDAFEN_BOARDS:
 *     chain 1          1 = daisy-chained ("-1") parts, 2 = addressable ("-2") parts
 *     board A  C1 .. C12  G1 .. G5
 * one board line per board, nearest the controller first: its address, its 12 cell voltages and
 * its 5 GPIO voltages. Without the file no controller is connected. Naming another file plugs in
 * another stack.
 *
 * The controller takes ASCII strings ending in a 0 byte (M, x, X, S, T, R, H) and queues the
 * replies of T and R as two hex digits each. Conversions finish at once. Chip state lasts for
 * the life of the process.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

#define FT_OK 0
#define FT_INVALID_HANDLE 1
#define FT_DEVICE_NOT_FOUND 2
#define MAX_BOARDS 16
#define HANDLE ((FT_HANDLE)&device)

typedef void *FT_HANDLE;    /* pointer-sized, as the driver's handles are */
static char device;

typedef struct {
    int address;
    double cellVolts[12];
    double gpioVolts[5];
    uint8_t cfgr[6];
    uint16_t cell[12];
    uint16_t aux[6];        /* GPIO1-5, REF2 */
    uint16_t stat[4];       /* SOC, ITMP, VA, VD */
    uint8_t flags[3];
    int muxFail;
    int thsd;
} Chip;

static Chip chips[MAX_BOARDS];
static int chipCount;
static int addressable;
static int present;
static char loadedPath[4096];

/* controller: parser, reply queue, frame */
static char reply[1 << 16];
static size_t replyHead, replyTail;
static int parseState;      /* 0 idle, 'M' mode char, 'S' or 'T' first digit, 's' or 't' second */
static int hexByte;
static int chipSelect;
static uint8_t frame[8];    /* the command bytes */
static uint8_t writeData[MAX_BOARDS * 8 + 8];
static int frameLength;
static int frameCommand;    /* decoded command code, -1 until 4 bytes with a good PEC */
static int frameTarget;     /* chip index addressed, -1 for every chip */
static uint8_t readStream[MAX_BOARDS * 8];
static int readLength;

static const double REF2_VOLTS = 3.0, VA_VOLTS = 5.0, VD_VOLTS = 3.0, DIE_CELSIUS = 25.0;
static const int REVISION = 1;

static uint16_t pec15(const uint8_t *data, int length)
{
    int remainder = 16;
    for (int i = 0; i < length; i++)
        for (int bit = 7; bit >= 0; bit--) {
            int feedback = ((data[i] >> bit) & 1) ^ ((remainder >> 14) & 1);
            remainder = (remainder << 1) & 0x7FFF;
            if (feedback) remainder ^= 0x4599;
        }
    return (uint16_t)(remainder << 1);
}

static uint16_t code(double volts)
{
    double c = floor(volts / 0.0001 + 0.5);
    return (uint16_t)(c < 0 ? 0 : c > 0xFFFF ? 0xFFFF : c);
}

static void load(const char *path)
{
    char line[1024];
    FILE *f;

    snprintf(loadedPath, sizeof loadedPath, "%s", path);
    chipCount = 0;
    present = 0;
    if ((f = fopen(path, "r")) == NULL) return;
    addressable = 0;
    while (fgets(line, sizeof line, f) != NULL && chipCount < MAX_BOARDS) {
        char *p = line;
        int variant;
        while (*p == ' ' || *p == '\t') p++;
        if (sscanf(p, "chain %d", &variant) == 1) {
            addressable = (variant == 2);
        } else if (strncmp(p, "board", 5) == 0) {
            Chip *c = &chips[chipCount];
            char *end;
            p += 5;
            c->address = (int)strtol(p, &end, 0);
            p = end;
            for (int i = 0; i < 12; i++) { c->cellVolts[i] = strtod(p, &end); p = end; }
            for (int i = 0; i < 5; i++) { c->gpioVolts[i] = strtod(p, &end); p = end; }
            /* power on: GPIO pull-downs off, reference off, registers all ones */
            c->cfgr[0] = 0xF8;
            memset(c->cell, 0xFF, sizeof c->cell);
            memset(c->aux, 0xFF, sizeof c->aux);
            memset(c->stat, 0xFF, sizeof c->stat);
            memset(c->flags, 0xFF, sizeof c->flags);
            c->muxFail = 1;
            c->thsd = 0;
            chipCount++;
        }
    }
    fclose(f);
    present = chipCount > 0;
}

static void queueByte(uint8_t value)
{
    static const char hex[] = "0123456789ABCDEF";
    if (replyTail + 2 > sizeof reply) return;
    reply[replyTail++] = hex[value >> 4];
    reply[replyTail++] = hex[value & 15];
}

/* ---- the 6804 ---- */

static uint16_t selfTestCode(Chip *c, int md, int st)
{
    int adcopt = c->cfgr[0] & 1;
    if (st == 1) return md == 1 ? (adcopt ? 0x9553 : 0x9565) : 0x9555;
    return md == 1 ? (adcopt ? 0x6AAC : 0x6A9A) : 0x6AAA;
}

/* Under and over flags of the converted cells, from the thresholds last written. */
static void cellFlags(Chip *c, int cellIndex)
{
    int vuv = c->cfgr[1] | ((c->cfgr[2] & 0x0F) << 8);
    int vov = (c->cfgr[2] >> 4) | (c->cfgr[3] << 4);
    int under = c->cell[cellIndex] < (vuv + 1) * 16;
    int over = c->cell[cellIndex] > vov * 16;
    int bit = 2 * (cellIndex % 4);
    uint8_t *flagByte = &c->flags[cellIndex / 4];

    *flagByte = (uint8_t)((*flagByte & ~(3 << bit)) | (under << bit) | (over << (bit + 1)));
}

static void convertCells(Chip *c, int channel)
{
    for (int i = 0; i < 12; i++)
        if (channel == 0 || i % 6 == channel - 1) {
            c->cell[i] = code(c->cellVolts[i]);
            cellFlags(c, i);
        }
}

static void convertAux(Chip *c, int channel)
{
    for (int i = 0; i < 6; i++)
        if (channel == 0 || i == channel - 1)
            c->aux[i] = code(i < 5 ? c->gpioVolts[i] : REF2_VOLTS);
}

static void convertStatus(Chip *c, int channel)
{
    double sum = 0;
    for (int i = 0; i < 12; i++) sum += c->cellVolts[i];
    uint16_t values[4] = {
        code(sum / 20),                                 /* SOC x 20 is the sum of the cells */
        code((DIE_CELSIUS + 273) * 0.0075),             /* ITMP x 100 uV / 7.5 mV - 273 = die temperature */
        code(VA_VOLTS),
        code(VD_VOLTS)
    };
    for (int i = 0; i < 4; i++)
        if (channel == 0 || i == channel - 1) c->stat[i] = values[i];
}

/* Acts on a command with a good PEC; read commands fill the read stream. */
static void execute(Chip *c, int cmd)
{
    int md = (cmd >> 7) & 3;
    int st = (cmd >> 5) & 3;

    if ((cmd & ~0x197) == 0x260) convertCells(c, cmd & 7);                 /* ADCV */
    else if ((cmd & ~0x1D7) == 0x228) convertCells(c, cmd & 7);            /* ADOW */
    else if ((cmd & ~0x1E0) == 0x207 && st) {                              /* CVST */
        for (int i = 0; i < 12; i++) c->cell[i] = selfTestCode(c, md, st);
    } else if ((cmd & ~0x187) == 0x460) convertAux(c, cmd & 7);            /* ADAX */
    else if ((cmd & ~0x1E0) == 0x407 && st) {                              /* AXST */
        for (int i = 0; i < 6; i++) c->aux[i] = selfTestCode(c, md, st);
    } else if ((cmd & ~0x190) == 0x46F) {                                  /* ADCVAX */
        convertCells(c, 0);
        convertAux(c, 1);
        convertAux(c, 2);
    } else if ((cmd & ~0x187) == 0x468) convertStatus(c, cmd & 7);         /* ADSTAT */
    else if ((cmd & ~0x1E0) == 0x40F && st) {                              /* STATST */
        for (int i = 0; i < 4; i++) c->stat[i] = selfTestCode(c, md, st);
    } else if (cmd == 0x711) memset(c->cell, 0xFF, sizeof c->cell);       /* CLRCELL */
    else if (cmd == 0x712) memset(c->aux, 0xFF, sizeof c->aux);            /* CLRAUX */
    else if (cmd == 0x713) {                                               /* CLRSTAT */
        memset(c->stat, 0xFF, sizeof c->stat);
        memset(c->flags, 0xFF, sizeof c->flags);
        c->muxFail = 1;
    } else if (cmd == 0x715) c->muxFail = 0;                               /* DIAGN */
}

/* The 6 data bytes of a register group; returns 0 for a command that reads none. */
static int readGroup(Chip *c, int cmd, uint8_t *out)
{
    const uint16_t *codes;
    uint16_t values[3];

    switch (cmd) {
    case 0x002: memcpy(out, c->cfgr, 6); return 1;
    case 0x004: case 0x006: case 0x008: case 0x00A: codes = &c->cell[3 * ((cmd - 4) / 2)]; break;
    case 0x00C: codes = &c->aux[0]; break;
    case 0x00E: codes = &c->aux[3]; break;
    case 0x010: codes = &c->stat[0]; break;
    case 0x012:
        out[0] = (uint8_t)c->stat[3];
        out[1] = (uint8_t)(c->stat[3] >> 8);
        memcpy(out + 2, c->flags, 3);
        out[5] = (uint8_t)((REVISION << 4) | (c->muxFail << 1) | c->thsd);
        return 1;
    default: return 0;
    }
    memcpy(values, codes, sizeof values);
    for (int i = 0; i < 3; i++) {
        out[2 * i] = (uint8_t)values[i];
        out[2 * i + 1] = (uint8_t)(values[i] >> 8);
    }
    return 1;
}

/* The chips a frame's command reaches: all of them, or the one whose address it carries. */
static int reaches(int index)
{
    return frameTarget < 0 || frameTarget == index;
}

static void commandReceived(void)
{
    uint16_t pec = pec15(frame, 2);
    int cmd = ((frame[0] & 7) << 8) | frame[1];

    if (((pec >> 8) & 0xFF) != frame[2] || (pec & 0xFF) != frame[3]) return;   /* ignored */
    frameCommand = cmd;
    frameTarget = -1;
    if (addressable && (frame[0] & 0x80)) {
        frameTarget = -2;
        for (int i = 0; i < chipCount; i++)
            if (chips[i].address == ((frame[0] >> 3) & 0x0F)) frameTarget = i;
    }

    readLength = 0;
    for (int i = 0; i < chipCount; i++) {
        uint8_t group[6];
        if (!reaches(i)) continue;
        execute(&chips[i], cmd);
        /* an addressable stack answers addressed reads only */
        if ((!addressable || frameTarget >= 0) && readGroup(&chips[i], cmd, group)) {
            pec = pec15(group, 6);
            memcpy(readStream + readLength, group, 6);
            readStream[readLength + 6] = (uint8_t)(pec >> 8);
            readStream[readLength + 7] = (uint8_t)pec;
            readLength += 8;
        }
    }
}

/* WRCFG data: one group of 6 bytes and PEC per chip, the chip farthest down the chain first. */
static void frameEnded(void)
{
    int groups = (frameLength - 4) / 8;

    if (frameCommand != 0x001 || groups < 1) return;
    for (int i = 0; i < chipCount; i++) {
        const uint8_t *group;
        uint16_t pec;
        if (!reaches(i)) continue;
        if (addressable) group = writeData;
        else if (i < groups) group = writeData + 8 * (groups - 1 - i);
        else continue;
        pec = pec15(group, 6);
        if (group[6] == (uint8_t)(pec >> 8) && group[7] == (uint8_t)pec)
            memcpy(chips[i].cfgr, group, 6);
    }
}

/* One byte clocked on the SPI port; returns the byte read on MISO. */
static uint8_t clockByte(uint8_t mosi)
{
    uint8_t miso = 0xFF;

    if (!chipSelect) return miso;
    if (frameLength < 4) {
        frame[frameLength] = mosi;
        if (frameLength == 3) commandReceived();
    } else {
        int position = frameLength - 4;
        if (position < readLength) miso = readStream[position];
        if (position < (int)sizeof writeData) writeData[position] = mosi;
    }
    frameLength++;
    return miso;
}

static void chipSelectSet(int low)
{
    if (chipSelect) frameEnded();
    chipSelect = low;
    frameLength = 0;
    frameCommand = -1;
    readLength = 0;
}

static int hexValue(int ch)
{
    if (ch >= '0' && ch <= '9') return ch - '0';
    if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
    if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
    return -1;
}

static void controllerChar(int ch)
{
    int value;

    switch (parseState) {
    case 'M': parseState = 0; return;
    case 'S': case 'T':
        if ((value = hexValue(ch)) < 0) { parseState = 0; return; }
        hexByte = value << 4;
        parseState = parseState == 'S' ? 's' : 't';
        return;
    case 's': case 't':
        if ((value = hexValue(ch)) >= 0) {
            uint8_t miso = clockByte((uint8_t)(hexByte | value));
            if (parseState == 't') queueByte(miso);
        }
        parseState = 0;
        return;
    }
    switch (ch) {
    case 'M': case 'S': case 'T': parseState = ch; break;
    case 'x': chipSelectSet(1); break;
    case 'X': if (chipSelect) chipSelectSet(0); break;
    case 'R': queueByte(clockByte(0xFF)); break;
    default: break;     /* 'H': conversions are done, MISO is already high */
    }
}

/* ---- the driver functions ---- */

uint32_t FT_OpenEx(const char *arg, uint32_t flags, FT_HANDLE *handle)
{
    const char *path = getenv("PELDAFEN_BOARDS");

    if (path == NULL) path = "";
    if (strcmp(path, loadedPath) != 0) load(path);
    if (!present || arg == NULL || strcmp(arg, "USB SERIAL CONTROLLER") != 0) return FT_DEVICE_NOT_FOUND;
    *handle = HANDLE;
    return FT_OK;
}

uint32_t FT_Close(FT_HANDLE handle) { return handle == HANDLE ? FT_OK : FT_INVALID_HANDLE; }
uint32_t FT_SetLatencyTimer(FT_HANDLE handle, uint8_t value) { return FT_Close(handle); }
uint32_t FT_SetTimeouts(FT_HANDLE handle, uint32_t readMs, uint32_t writeMs) { return FT_Close(handle); }
uint32_t FT_SetUSBParameters(FT_HANDLE handle, uint32_t inSize, uint32_t outSize) { return FT_Close(handle); }
uint32_t FT_SetChars(FT_HANDLE handle, uint8_t eventCh, uint8_t eventEn, uint8_t errorCh, uint8_t errorEn) { return FT_Close(handle); }

uint32_t FT_Purge(FT_HANDLE handle, uint32_t mask)
{
    if (mask & 1) replyHead = replyTail = 0;
    if (mask & 2) parseState = 0;
    return FT_Close(handle);
}

uint32_t FT_ResetDevice(FT_HANDLE handle)
{
    replyHead = replyTail = 0;
    parseState = 0;
    return FT_Close(handle);
}

uint32_t FT_Write(FT_HANDLE handle, const uint8_t *data, uint32_t size, uint32_t *written)
{
    for (uint32_t i = 0; i < size; i++) {
        if (data[i] == 0) parseState = 0;   /* the end of a string */
        else controllerChar(data[i]);
    }
    *written = size;
    return FT_Close(handle);
}

uint32_t FT_GetStatus(FT_HANDLE handle, uint64_t *rxBytes, uint64_t *txBytes, uint64_t *events)
{
    *rxBytes = replyTail - replyHead;
    *txBytes = 0;
    *events = 0;
    return FT_Close(handle);
}

uint32_t FT_Read(FT_HANDLE handle, uint8_t *data, uint32_t size, uint32_t *returned)
{
    uint32_t n = 0;
    while (n < size && replyHead < replyTail) data[n++] = (uint8_t)reply[replyHead++];
    if (replyHead == replyTail) replyHead = replyTail = 0;
    *returned = n;
    return FT_Close(handle);
}
