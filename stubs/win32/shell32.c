/* Stand-in for shell32.dll: ShellExecute opens a file or address with the desktop's opener (xdg-open). */
#include <sys/types.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int ShellExecute(int hwnd, const char *lpOperation, const char *lpFile, const char *lpParameters,
                 const char *lpDirectory, int nShowCmd)
{
    pid_t pid;
    if (!lpFile || !*lpFile)
        return 2; /* ERROR_FILE_NOT_FOUND */
    pid = fork();
    if (pid == 0) {
        if (lpDirectory && *lpDirectory && chdir(lpDirectory) != 0)
            _exit(127);
        execlp("xdg-open", "xdg-open", lpFile, (char *)NULL);
        _exit(127);
    }
    return pid > 0 ? 42 : 31; /* > 32 means success */
}
