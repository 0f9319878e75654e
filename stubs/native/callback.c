/* Stand-in for the maker's native libraries Monitor_MCCS_API.dll and ScreenSplit_API.dll, which
 * can't be had here. The main window hands each a callback that takes a wide string; this keeps
 * it. Built twice: plain it exports SetCallback and SetAppNameCallback, with -DSCREENSPLIT
 * ScreenSplit_SetCallback and ScreenSplit_SetAppNameCallback. */
#include <wchar.h>

#ifdef SCREENSPLIT
#define EXPORT(name) __declspec(dllexport) void __stdcall ScreenSplit_##name
#else
#define EXPORT(name) __declspec(dllexport) void __stdcall name
#endif

typedef int (__stdcall *Callback)(const wchar_t *name);

/* The callback last handed over; null until then. */
Callback callback;

EXPORT(SetCallback)(Callback fn)
{
    callback = fn;
}

/* Starts the callback: nothing more to do here. */
EXPORT(SetAppNameCallback)(void)
{
}
