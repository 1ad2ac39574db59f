/* Stand-in for shell32.dll's SHGetSpecialFolderPath, which does not exist off Windows. Mono maps
 * shell32.dll to this library (dllmap in the program's .config). It writes the folder that the
 * environment variable STARTUP_ALL_USERS_DIR names and returns true; with none set it leaves the
 * buffer empty and returns false. The folder id and the other arguments are not looked at. */
#include <stdlib.h>
#include <string.h>

#define MAX_PATH 260

int SHGetSpecialFolderPath(void *owner, char *path, int folder, int create)
{
    const char *dir = getenv("STARTUP_ALL_USERS_DIR");
    (void)owner; (void)folder; (void)create;
    if (dir == NULL || *dir == '\0')
        return 0;
    strncpy(path, dir, MAX_PATH - 1);
    path[MAX_PATH - 1] = '\0';
    return 1;
}
