/* Stand-in for mwrf32.dll, the IC card reader's native library. The card on the reader is the
 * file that the environment variable QUAVINEX_CARD_FILE names: a 4-byte serial (little-endian),
 * 16 sectors of 4 blocks of 16 bytes, then one 6-byte key per sector. With no such file there is
 * no card. A sector must be authenticated with the key loaded for it before its blocks are read
 * or written. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SECTORS 16
#define BLOCK 16
#define KEY 6

static struct {
    unsigned char serial[4];
    unsigned char data[SECTORS * 4][BLOCK];
    unsigned char keys[SECTORS][KEY];
} card;
static unsigned char loaded[SECTORS][KEY];
static int authenticated = -1; /* the sector authenticated last, or -1 */
static int open_handles = 0;

static int load_card(void)
{
    const char *path = getenv("QUAVINEX_CARD_FILE");
    FILE *f = path ? fopen(path, "rb") : NULL;
    size_t n;
    if (f == NULL)
        return 0;
    n = fread(&card, sizeof card, 1, f);
    fclose(f);
    return n == 1;
}

static int save_card(void)
{
    const char *path = getenv("QUAVINEX_CARD_FILE");
    FILE *f = path ? fopen(path, "wb") : NULL;
    size_t n;
    if (f == NULL)
        return 0;
    n = fwrite(&card, sizeof card, 1, f);
    fclose(f);
    return n == 1;
}

int rf_init(short port, int baud) { (void)port; (void)baud; return ++open_handles; }
short rf_exit(int icdev) { (void)icdev; authenticated = -1; return 0; }
short rf_beep(int icdev, int msec) { (void)icdev; (void)msec; return 0; }
short rf_reset(int icdev, int msec) { (void)icdev; (void)msec; authenticated = -1; return 0; }
short rf_halt(int icdev) { (void)icdev; authenticated = -1; return 0; }

short rf_card(int icdev, int mode, unsigned int *snr)
{
    (void)icdev; (void)mode;
    authenticated = -1;
    if (!load_card())
        return 1; /* no card */
    *snr = card.serial[0] | card.serial[1] << 8 | card.serial[2] << 16 | (unsigned int)card.serial[3] << 24;
    return 0;
}

short rf_load_key(int icdev, int mode, int secnr, const unsigned char *keybuff)
{
    (void)icdev; (void)mode;
    if (secnr < 0 || secnr >= SECTORS)
        return 1;
    memcpy(loaded[secnr], keybuff, KEY);
    return 0;
}

short rf_authentication(int icdev, int mode, int secnr)
{
    (void)icdev; (void)mode;
    if (secnr < 0 || secnr >= SECTORS || memcmp(loaded[secnr], card.keys[secnr], KEY) != 0) {
        authenticated = -1;
        return 1;
    }
    authenticated = secnr;
    return 0;
}

short rf_read(int icdev, int blocknr, unsigned char *databuff)
{
    (void)icdev;
    if (blocknr < 0 || blocknr / 4 != authenticated)
        return 1;
    memcpy(databuff, card.data[blocknr], BLOCK);
    return 0;
}

short rf_write(int icdev, int blocknr, const unsigned char *databuff)
{
    (void)icdev;
    if (blocknr < 0 || blocknr / 4 != authenticated)
        return 1;
    memcpy(card.data[blocknr], databuff, BLOCK);
    return save_card() ? 0 : 1;
}

short rf_changeb3(int icdev, int sector, const unsigned char *keya, int b0, int b1, int b2, int b3,
                  int bk, const unsigned char *keyb)
{
    (void)icdev; (void)b0; (void)b1; (void)b2; (void)b3; (void)bk; (void)keyb;
    if (sector != authenticated)
        return 1;
    memcpy(card.keys[sector], keya, KEY);
    return save_card() ? 0 : 1;
}
