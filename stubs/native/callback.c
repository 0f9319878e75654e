/* Stand-in for the maker's native libraries Monitor_MCCS_API.dll and ScreenSplit_API.dll, which
 * can't be had here. The main window hands each a callback that takes a wide string; this keeps
 * it. Built twice, 32-bit like the process: plain it exports SetCallback and SetAppNameCallback,
 * with -DSCREENSPLIT ScreenSplit_SetCallback and ScreenSplit_SetAppNameCallback, and the
 * keyboard hook alririo_hotkey_KB_detection / alririo_unhook_KB_event: while it is on, Esc calls
 * the callback with "ESC" and the split hotkey, Ctrl+Alt+S, with "HKEY". */
#include <windows.h>

/* The split hotkey: Ctrl+Alt and this key. */
#define HOTKEY_KEY 'S'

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

#ifdef SCREENSPLIT
static HHOOK keyboardHook;
/* Set while the hotkey is held, so that its key repeat toggles the split once. */
static int hotkeyHeld;

static LRESULT CALLBACK KeyboardProc(int code, WPARAM wParam, LPARAM lParam)
{
    const KBDLLHOOKSTRUCT *key = (const KBDLLHOOKSTRUCT *)lParam;
    if (code == HC_ACTION && (wParam == WM_KEYUP || wParam == WM_SYSKEYUP) && key->vkCode == HOTKEY_KEY)
        hotkeyHeld = 0;
    else if (code == HC_ACTION && callback != NULL && (wParam == WM_KEYDOWN || wParam == WM_SYSKEYDOWN))
    {
        if (key->vkCode == VK_ESCAPE)
            callback(L"ESC");
        else if (key->vkCode == HOTKEY_KEY && !hotkeyHeld && GetAsyncKeyState(VK_CONTROL) < 0 && GetAsyncKeyState(VK_MENU) < 0)
        {
            hotkeyHeld = 1;
            callback(L"HKEY");
        }
    }
    return CallNextHookEx(keyboardHook, code, wParam, lParam);
}

__declspec(dllexport) void __stdcall alririo_unhook_KB_event(void)
{
    if (keyboardHook != NULL)
        UnhookWindowsHookEx(keyboardHook);
    keyboardHook = NULL;
}

/* A low-level keyboard hook: its events come to the calling thread's message loop. */
__declspec(dllexport) void __stdcall alririo_hotkey_KB_detection(void)
{
    HMODULE module = NULL;
    alririo_unhook_KB_event();
    GetModuleHandleExW(GET_MODULE_HANDLE_EX_FLAG_FROM_ADDRESS | GET_MODULE_HANDLE_EX_FLAG_UNCHANGED_REFCOUNT, (LPCWSTR)KeyboardProc, &module);
    keyboardHook = SetWindowsHookExW(WH_KEYBOARD_LL, KeyboardProc, module, 0);
}
#endif
