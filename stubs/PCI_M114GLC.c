/*
 * Stand-in for the PCI-M114GL card and its driver DLL (PCI_M114GLC.dll), which can't be had
 * here. It is not the driver: it holds only the entry points that this project calls, and keeps
 * each card's state in memory for the life of the process (zero at start).
 *
 * The cards present are the switch card numbers listed, comma-separated, in the environment
 * variable M114GL_CARDS, read at _M114GL_open. Unset means one card at 0; a value that names
 * no card means none. A call for a card that is not present answers ERR_NO_CARD, and one for an
 * axis that a card does not have ERR_NO_AXIS. A move ends at once, by the whole distance.
 */
#include <stdlib.h>
#include <string.h>

#define MAX_CARDS 16
#define MAX_AXES 4
#define ERR_NO_CARD (-1)
#define ERR_NO_AXIS (-2)

static int present[MAX_CARDS];
static unsigned char key_password[MAX_CARDS][8];
static unsigned char product_key[MAX_CARDS][16];
static double position[MAX_CARDS][MAX_AXES];

static int card_present(unsigned short SwitchCardNo)
{
    return SwitchCardNo < MAX_CARDS && present[SwitchCardNo];
}

short _M114GL_open(short *existcards)
{
    const char *list = getenv("M114GL_CARDS");
    char buf[256], *tok, *end;
    short count = 0;

    memset(present, 0, sizeof present);
    strncpy(buf, list == NULL ? "0" : list, sizeof buf - 1);
    buf[sizeof buf - 1] = '\0';
    for (tok = strtok(buf, ","); tok != NULL; tok = strtok(NULL, ",")) {
        long no = strtol(tok, &end, 10);
        if (end != tok && no >= 0 && no < MAX_CARDS && !present[no]) {
            present[no] = 1;
            count++;
        }
    }
    *existcards = count;
    return 0;
}

short _M114GL_close(void)
{
    memset(present, 0, sizeof present);
    return 0;
}

short _M114GL_initial(unsigned short SwitchCardNo)
{
    return card_present(SwitchCardNo) ? 0 : ERR_NO_CARD;
}

static short copy_key(unsigned short SwitchCardNo, unsigned char *to, const unsigned char *from, size_t size)
{
    if (!card_present(SwitchCardNo))
        return ERR_NO_CARD;
    memcpy(to, from, size);
    return 0;
}

short _M114GL_set_key_password(unsigned short SwitchCardNo, const unsigned char *KeyPw)
{
    return copy_key(SwitchCardNo, key_password[SwitchCardNo % MAX_CARDS], KeyPw, 8);
}

short _M114GL_get_key_password(unsigned short SwitchCardNo, unsigned char *KeyPw)
{
    return copy_key(SwitchCardNo, KeyPw, key_password[SwitchCardNo % MAX_CARDS], 8);
}

short _M114GL_set_card_product_key(unsigned short SwitchCardNo, const unsigned char *ProductKey)
{
    return copy_key(SwitchCardNo, product_key[SwitchCardNo % MAX_CARDS], ProductKey, 16);
}

short _M114GL_get_card_product_key(unsigned short SwitchCardNo, unsigned char *ProductKey)
{
    return copy_key(SwitchCardNo, ProductKey, product_key[SwitchCardNo % MAX_CARDS], 16);
}

static short check_axis(unsigned short SwitchCardNo, unsigned short AxisNo)
{
    if (!card_present(SwitchCardNo))
        return ERR_NO_CARD;
    return AxisNo < MAX_AXES ? 0 : ERR_NO_AXIS;
}

short _M114GL_start_tr_move(unsigned short SwitchCardNo, unsigned short AxisNo, double Dist,
                            double StrVel, double MaxVel, double Tacc, double Tdec)
{
    short sts = check_axis(SwitchCardNo, AxisNo);
    if (sts == 0)
        position[SwitchCardNo][AxisNo] += Dist;
    return sts;
}

short _M114GL_motion_done(unsigned short SwitchCardNo, unsigned short AxisNo)
{
    return check_axis(SwitchCardNo, AxisNo);
}

short _M114GL_get_position(unsigned short SwitchCardNo, unsigned short AxisNo, double *pos)
{
    short sts = check_axis(SwitchCardNo, AxisNo);
    if (sts == 0)
        *pos = position[SwitchCardNo][AxisNo];
    return sts;
}
