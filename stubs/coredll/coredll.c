/*
 * Stand-in for Windows CE's system library coredll.dll, with only the four functions the program
 * calls through DllImport (src/App_Code/AnimatedWaitCursor.cs). There is no cursor to draw off the
 * device: the functions hand out plain non-zero handles and remember the current cursor.
 *
 * Build: gcc -shared -fPIC -o libcoredll.so coredll.c
 * Map it for Mono in the .exe.config: <dllmap dll="coredll.dll" target="libcoredll.so"/>
 */
#include <stdint.h>

typedef void *HANDLE;

static HANDLE current_cursor = 0;   /* what SetCursor last set */

/* Any library name "loads"; Mono passes the C# string as a UTF-8 char*. */
HANDLE LoadLibrary(const char *name)
{
    (void)name;
    return (HANDLE)(uintptr_t)0x1000;
}

int FreeLibrary(HANDLE module)
{
    return module != 0;     /* non-zero means success */
}

/* A cursor needs a loaded library (hInstance) to come from. */
HANDLE LoadAnimatedCursor(HANDLE instance, unsigned int resource_id, int frames, int interval)
{
    (void)frames;
    (void)interval;
    if (instance == 0)
        return 0;
    return (HANDLE)(uintptr_t)(0x2000 + (resource_id & 0xFFFF));
}

/* Returns the cursor that was showing before. */
HANDLE SetCursor(HANDLE cursor)
{
    HANDLE previous = current_cursor;
    current_cursor = cursor;
    return previous;
}
