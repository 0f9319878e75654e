using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

// Stand-in for the maker's DDC/CI library and the monitor at the other end of the cable, which
// can't be had here. Each monitor index that init_MCCS selects gets a simulated monitor: what is
// set is what is read back, and Monitor_Set_FactoryReset returns it to its factory values. Its
// GameView Sync sets the monitor to the mode of the app that comes to the front.
namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// DDC/CI control of the monitor that init_MCCS selected. Calls come from the UI thread and from
    /// workers, so each one holds the lock; a call fails (false) when no monitor is selected or the
    /// value is out of range, and none throws.
    /// </summary>
    public static class AlririoMCCS_API
    {
        /// <summary>
        /// The monitor's controls by VCP code: the MCCS code where MCCS has one, from E0 on codes of
        /// this stand-in's own. Values are in the units the callers use.
        /// </summary>
        private enum Vcp : byte
        {
            Brightness = 0x10, Contrast = 0x12, ColorTemp = 0x14, Rgain = 0x16, Ggain = 0x18, Bgain = 0x1A,
            SPK_Volume = 0x62, Gamma = 0x72, Saturation = 0x8A, PowerMode = 0xD6, DisplayMode = 0xDC,
            BlueLight = 0xE0, BlackBoost, RefreshRate, OD, PowerIndicator, PowerKey, KeyLock, ModelCategory
        }

        /// <summary>
        /// Factory value and maximum of each control. Display mode 1 is Standard; power mode 1 is
        /// on.
        /// </summary>
        private static readonly Dictionary<Vcp, uint[]> Factory = new Dictionary<Vcp, uint[]>
        {
            { Vcp.Brightness, new uint[] { 50, 100 } }, { Vcp.Contrast, new uint[] { 50, 100 } }, { Vcp.ColorTemp, new uint[] { 1, 4 } },
            { Vcp.Rgain, new uint[] { 50, 100 } }, { Vcp.Ggain, new uint[] { 50, 100 } }, { Vcp.Bgain, new uint[] { 50, 100 } },
            { Vcp.SPK_Volume, new uint[] { 50, 100 } }, { Vcp.Gamma, new uint[] { 2, 4 } }, { Vcp.Saturation, new uint[] { 50, 100 } },
            { Vcp.PowerMode, new uint[] { 1, 5 } }, { Vcp.DisplayMode, new uint[] { 1, 13 } }, { Vcp.BlueLight, new uint[] { 0, 4 } },
            { Vcp.BlackBoost, new uint[] { 5, 10 } }, { Vcp.RefreshRate, new uint[] { 0, 1 } }, { Vcp.OD, new uint[] { 1, 2 } },
            { Vcp.PowerIndicator, new uint[] { 1, 1 } }, { Vcp.PowerKey, new uint[] { 0, 1 } }, { Vcp.KeyLock, new uint[] { 0, 1 } },
            { Vcp.ModelCategory, new uint[] { 1, 3 } }
        };

        /// <summary>
        /// The optional modes a monitor has, by monitor index in turn: the masks the main window's
        /// test combo knows (bit 13 - code marks modes 5-13; 0-4 every monitor has). The first
        /// monitor has the three game modes, the others colour modes; none has more than the
        /// three that the main window can lay out.
        /// </summary>
        private static readonly uint[] SupportMasks = { 0x1C0, 0x13, 0x38, 0x18, 0x2C, 0x1C };

        private static uint SupportMask() { return SupportMasks[selectedIndex % SupportMasks.Length]; }

        /// <summary>
        /// One simulated monitor: its control values and its 22-character serial number.
        /// </summary>
        private class Monitor
        {
            public Dictionary<Vcp, uint> Values = new Dictionary<Vcp, uint>();
            public string Serial;
        }

        private static readonly object Sync = new object();
        private static readonly Dictionary<int, Monitor> Monitors = new Dictionary<int, Monitor>();
        private static Monitor selected;
        private static int selectedIndex;

        /// <summary>
        /// GameView Sync: the listed apps' exe names with their display modes; the foreground
        /// window hook while it is on, and the mode it sets for any app not listed.
        /// </summary>
        private static readonly List<KeyValuePair<string, int>> Apps = new List<KeyValuePair<string, int>>();
        private static IntPtr hook;
        private static uint hookMode;

        private delegate void WinEventProc(IntPtr hook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint eventThread, uint eventTime);
        private static readonly WinEventProc ForegroundChanged = OnForegroundChanged;
        private const uint EVENT_SYSTEM_FOREGROUND = 3, WINEVENT_OUTOFCONTEXT = 0;

        [DllImport("user32.dll")]
        private static extern IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr module, WinEventProc proc, uint processId, uint threadId, uint flags);
        [DllImport("user32.dll")]
        private static extern bool UnhookWinEvent(IntPtr hook);
        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hwnd, out uint processId);

        /// <summary>
        /// Selects the monitor at this index, made on its first selection with its factory values
        /// and a serial number taken from its device name. The clone arguments are not needed here.
        /// </summary>
        public static bool init_MCCS(int monitorIndex, string deviceName, int isCloneMode, int cloneIndex)
        {
            lock (Sync)
            {
                if (monitorIndex < 0 || string.IsNullOrEmpty(deviceName)) { return false; }
                Monitor monitor;
                if (!Monitors.TryGetValue(monitorIndex, out monitor))
                {
                    string id = new string(deviceName.Where(c => c < 128 && char.IsLetterOrDigit(c)).ToArray()).ToUpperInvariant().PadLeft(22, '0');
                    monitor = new Monitor { Serial = id.Substring(id.Length - 22) };
                    Monitors[monitorIndex] = monitor;
                    FactoryReset(monitor);
                }
                selected = monitor;
                selectedIndex = monitorIndex;
                return true;
            }
        }

        public static void FreePhysicalMonitor()
        {
            lock (Sync) { selected = null; }
        }

        public static int Alririo_get_Monitor_index()
        {
            lock (Sync) { return selectedIndex; }
        }

        private static void FactoryReset(Monitor monitor)
        {
            foreach (KeyValuePair<Vcp, uint[]> control in Factory) { monitor.Values[control.Key] = control.Value[0]; }
        }

        private static bool Get(Vcp code, ref uint cur, ref uint max)
        {
            lock (Sync)
            {
                uint value;
                if (selected == null || !selected.Values.TryGetValue(code, out value)) { return false; }
                cur = value;
                max = Factory[code][1];
                return true;
            }
        }

        private static bool Set(Vcp code, uint value)
        {
            lock (Sync)
            {
                if (selected == null || !Factory.ContainsKey(code) || value > Factory[code][1]) { return false; }
                selected.Values[code] = value;
                return true;
            }
        }

        public static bool Monitor_Query_ModelCategory(ref uint cur, ref uint max) { return Get(Vcp.ModelCategory, ref cur, ref max); }
        public static bool Monitor_Query_SupportDisplayMode(ref uint supportMask, ref uint max)
        {
            lock (Sync)
            {
                if (selected == null) { return false; }
                supportMask = SupportMask();
                max = 0x1FF;
                return true;
            }
        }

        public static bool Monitor_GET_DisplayMode(ref uint cur, ref uint max) { return Get(Vcp.DisplayMode, ref cur, ref max); }
        /// <summary>
        /// Modes 0-4, and 5-13 where the monitor's mask has them; anything else, such as the 16-18
        /// sent before a game mode is sent again, or 99 for no change, is refused and changes
        /// nothing.
        /// </summary>
        public static bool Monitor_Set_DisplayMode(uint mode)
        {
            lock (Sync)
            {
                if (mode >= 5 && mode <= 13 && (SupportMask() >> (int)(13 - mode) & 1) == 0) { return false; }
                return Set(Vcp.DisplayMode, mode);
            }
        }

        public static bool Monitor_GET_Brightness(ref uint min, ref uint cur, ref uint max) { min = 0; return Get(Vcp.Brightness, ref cur, ref max); }
        public static bool Monitor_GET_Contrast(ref uint min, ref uint cur, ref uint max) { min = 0; return Get(Vcp.Contrast, ref cur, ref max); }
        public static bool Monitor_GET_Rgain(ref uint min, ref uint cur, ref uint max) { min = 0; return Get(Vcp.Rgain, ref cur, ref max); }
        public static bool Monitor_GET_Ggain(ref uint min, ref uint cur, ref uint max) { min = 0; return Get(Vcp.Ggain, ref cur, ref max); }
        public static bool Monitor_GET_Bgain(ref uint min, ref uint cur, ref uint max) { min = 0; return Get(Vcp.Bgain, ref cur, ref max); }
        public static bool Monitor_GET_Saturation(ref uint cur, ref uint max) { return Get(Vcp.Saturation, ref cur, ref max); }
        public static bool Monitor_GET_SPK_Volume(ref uint cur, ref uint max) { return Get(Vcp.SPK_Volume, ref cur, ref max); }
        public static bool Monitor_GET_BlueLight(ref uint cur, ref uint max) { return Get(Vcp.BlueLight, ref cur, ref max); }
        public static bool Monitor_GET_BlackBoost(ref uint cur, ref uint max) { return Get(Vcp.BlackBoost, ref cur, ref max); }
        public static bool Monitor_GET_Gamma(ref uint cur, ref uint max) { return Get(Vcp.Gamma, ref cur, ref max); }
        public static bool Monitor_GET_ColorTemp(ref uint cur, ref uint max) { return Get(Vcp.ColorTemp, ref cur, ref max); }
        public static bool Monitor_GET_RefreshRate(ref uint cur, ref uint max) { return Get(Vcp.RefreshRate, ref cur, ref max); }
        public static bool Monitor_GET_OD(ref uint cur, ref uint max) { return Get(Vcp.OD, ref cur, ref max); }

        public static bool Monitor_SET_Brightness(uint v) { return Set(Vcp.Brightness, v); }
        public static bool Monitor_SET_Contrast(uint v) { return Set(Vcp.Contrast, v); }
        public static bool Monitor_SET_Rgain(uint v) { return Set(Vcp.Rgain, v); }
        public static bool Monitor_SET_Ggain(uint v) { return Set(Vcp.Ggain, v); }
        public static bool Monitor_SET_Bgain(uint v) { return Set(Vcp.Bgain, v); }
        public static bool Monitor_SET_Saturation(uint v) { return Set(Vcp.Saturation, v); }
        public static bool Monitor_SET_SPK_Volume(uint v) { return Set(Vcp.SPK_Volume, v); }
        public static bool Monitor_Set_BlueLight(uint v) { return Set(Vcp.BlueLight, v); }
        public static bool Monitor_Set_BlackBoost(uint v) { return Set(Vcp.BlackBoost, v); }
        public static bool Monitor_Set_Gamma(uint v) { return Set(Vcp.Gamma, v); }
        public static bool Monitor_Set_ColorTemp(uint v) { return Set(Vcp.ColorTemp, v); }
        public static bool Monitor_Set_RefreshRate(uint v) { return Set(Vcp.RefreshRate, v); }
        public static bool Monitor_Set_OD(uint v) { return Set(Vcp.OD, v); }

        /// <summary>
        /// Clears a flag whose feature the selected monitor lacks; both stay as they came when no
        /// monitor is selected.
        /// </summary>
        public static void Monitor_Decode_VCP_String(ref bool isODSupported, ref bool isFPSSupported)
        {
            lock (Sync)
            {
                if (selected == null) { return; }
                isODSupported &= selected.Values.ContainsKey(Vcp.OD);
                isFPSSupported &= selected.Values.ContainsKey(Vcp.RefreshRate);
            }
        }

        public static bool Monitor_GET_PowerIndicator(ref uint cur, ref uint max) { return Get(Vcp.PowerIndicator, ref cur, ref max); }
        public static bool Monitor_GET_PowerKey(ref uint cur, ref uint max) { return Get(Vcp.PowerKey, ref cur, ref max); }
        public static bool Monitor_GET_KeyLock(ref uint cur, ref uint max) { return Get(Vcp.KeyLock, ref cur, ref max); }
        public static bool Monitor_Set_PowerIndicator(uint v) { return Set(Vcp.PowerIndicator, v); }
        public static bool Monitor_Set_PowerKey(uint v) { return Set(Vcp.PowerKey, v); }
        public static bool Monitor_Set_KeyLock(uint v) { return Set(Vcp.KeyLock, v); }
        /// <summary>
        /// VCP D6 power mode: 1 on, 4 and 5 off.
        /// </summary>
        public static bool Monitor_Set_PowerModeControl(uint v) { return Set(Vcp.PowerMode, v); }

        public static bool Monitor_Set_FactoryReset()
        {
            lock (Sync)
            {
                if (selected == null) { return false; }
                FactoryReset(selected);
                return true;
            }
        }

        public static bool Monitor_Get_VCP_code(byte vcpCode, ref uint cur, ref uint max) { return Get((Vcp)vcpCode, ref cur, ref max); }

        /// <summary>
        /// The simulated monitor's controls are known without a capabilities string, so this only
        /// tells whether a monitor is selected.
        /// </summary>
        public static bool Monitor_Get_VCP_Support_List()
        {
            lock (Sync) { return selected != null; }
        }

        /// <summary>
        /// Block 0-5 of the serial: max holds characters 4b and 4b+1, cur 4b+2 and 4b+3, one per
        /// byte, so that the caller's hex-to-ASCII reading gives back the 22 characters (block 5
        /// has two, its cur is 0). stepMs is the caller's own pause.
        /// </summary>
        public static bool Monitor_Get_SN(ref uint cur, ref uint max, int block, int stepMs)
        {
            lock (Sync)
            {
                if (selected == null || block < 0 || block > 5) { return false; }
                max = SerialPair(selected.Serial, block * 4);
                cur = SerialPair(selected.Serial, block * 4 + 2);
                return true;
            }
        }

        private static uint SerialPair(string serial, int i)
        {
            return i + 1 < serial.Length ? (uint)(serial[i] << 8 | serial[i + 1]) : 0;
        }

        /// <summary>
        /// Starts a new, empty app list while the foreground hook is off: each enable calls this
        /// before it hooks and lists the selected model's stored apps. While the hook is on (the
        /// start calls this again after the enable) the list is kept.
        /// </summary>
        public static void init_AppSync()
        {
            lock (Sync) { if (hook == IntPtr.Zero) { Apps.Clear(); } }
        }

        /// <summary>
        /// Lists the app with its mode and returns false; returns true when the exe name (case
        /// ignored) is already listed, and then changes that app's mode if isNewEntry is 0.
        /// </summary>
        public static bool alririo_set_app_string(string exeName, int displayMode, int isNewEntry)
        {
            lock (Sync)
            {
                int listed = Apps.FindIndex(app => string.Equals(app.Key, exeName, StringComparison.OrdinalIgnoreCase));
                if (listed < 0) { Apps.Add(new KeyValuePair<string, int>(exeName, displayMode)); }
                else if (isNewEntry == 0) { Apps[listed] = new KeyValuePair<string, int>(exeName, displayMode); }
                return listed >= 0;
            }
        }

        /// <summary>
        /// Removes the app by its exe name, which is listed once at most, so the grid index is not
        /// needed.
        /// </summary>
        public static void alririo_delete_AppfromList(string exeName, int index)
        {
            lock (Sync) { Apps.RemoveAll(app => string.Equals(app.Key, exeName, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// Hooks the foreground window changes on the calling (UI) thread: a listed app coming to
        /// the front sets the selected monitor to its mode, any other app to currentDisplayMode.
        /// Fails when no monitor is selected.
        /// </summary>
        public static bool alririo_init_windows_evenet_hook(uint currentDisplayMode)
        {
            lock (Sync)
            {
                if (selected == null) { return false; }
                alririo_unhook_windows_event();
                hookMode = currentDisplayMode;
                hook = SetWinEventHook(EVENT_SYSTEM_FOREGROUND, EVENT_SYSTEM_FOREGROUND, IntPtr.Zero, ForegroundChanged, 0, 0, WINEVENT_OUTOFCONTEXT);
                return hook != IntPtr.Zero;
            }
        }

        public static void alririo_unhook_windows_event()
        {
            lock (Sync)
            {
                if (hook != IntPtr.Zero) { UnhookWinEvent(hook); }
                hook = IntPtr.Zero;
            }
        }

        /// <summary>
        /// The exe name of the window's process, compared without case; a mode the monitor lacks,
        /// or 99, changes nothing.
        /// </summary>
        private static void OnForegroundChanged(IntPtr eventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint eventThread, uint eventTime)
        {
            uint processId;
            GetWindowThreadProcessId(hwnd, out processId);
            string exeName;
            try
            {
                using (Process process = Process.GetProcessById((int)processId)) { exeName = process.ProcessName + ".exe"; }
            }
            catch (ArgumentException)
            {
                return; // the process has ended
            }
            lock (Sync)
            {
                int app = Apps.FindIndex(listed => string.Equals(listed.Key, exeName, StringComparison.OrdinalIgnoreCase));
                Monitor_Set_DisplayMode(app < 0 ? hookMode : (uint)Apps[app].Value);
            }
        }
    }
}
