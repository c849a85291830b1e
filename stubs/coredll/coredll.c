/*
 * Stand-in for the Pocket PC's coredll.dll: the three registry calls with which OwnerName reads
 * the device owner's name (HKEY_CURRENT_USER \ControlPanel\Owner, value "Owner"). The owner is
 * this machine's user: the full name in the password database, else the login name, answered as
 * UTF-16LE bytes with a closing null, as the device stores it.
 */
#include <iconv.h>
#include <pwd.h>
#include <string.h>
#include <unistd.h>

#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_MORE_DATA 234
#define HKEY_CURRENT_USER 0x80000001u
#define HKEY_OWNER 1u
#define REG_SZ 1u

int RegOpenKeyEx(unsigned hKey, const char *subKey, int options, int samDesired, unsigned *result)
{
    if (hKey != HKEY_CURRENT_USER || strcmp(subKey, "\\ControlPanel\\Owner") != 0)
        return ERROR_FILE_NOT_FOUND;
    *result = HKEY_OWNER;
    return ERROR_SUCCESS;
}

int RegQueryValueEx(unsigned hKey, const char *valueName, int reserved, unsigned *type,
                    unsigned char *data, int *size)
{
    struct passwd *user = getpwuid(getuid());
    if (hKey != HKEY_OWNER || strcmp(valueName, "Owner") != 0 || user == NULL)
        return ERROR_FILE_NOT_FOUND;

    /* The full name is the first comma-separated field of the GECOS entry. */
    const char *full = user->pw_gecos ? user->pw_gecos : "";
    size_t length = strcspn(full, ",");
    char *in = (char *)(length > 0 ? full : user->pw_name);
    if (length == 0)
        length = strlen(in);

    char owner[512];
    char *out = owner;
    size_t outLeft = sizeof owner - 2;
    iconv_t utf16 = iconv_open("UTF-16LE", "UTF-8");
    if (utf16 == (iconv_t)-1)
        return ERROR_FILE_NOT_FOUND;
    iconv(utf16, &in, &length, &out, &outLeft);
    iconv_close(utf16);
    *out++ = 0;
    *out++ = 0;

    int needed = (int)(out - owner);
    *type = REG_SZ;
    if (data != NULL && *size < needed)
    {
        *size = needed;
        return ERROR_MORE_DATA;
    }
    if (data != NULL)
        memcpy(data, owner, needed);
    *size = needed;
    return ERROR_SUCCESS;
}

int RegCloseKey(unsigned hKey)
{
    return hKey == HKEY_OWNER ? ERROR_SUCCESS : ERROR_FILE_NOT_FOUND;
}
