using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// Stand-in for the maker's window-split library, which can't be had here. It keeps each monitor's
// layout, customise base and shifts and which hooks are on, and reads working areas from
// System.Windows.Forms.Screen; it moves no windows.
namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// Screen split per monitor index (the EDID list position). Every call holds the lock and none
    /// throws.
    /// </summary>
    public static class Alririo_ScreenSplit
    {
        /// <summary>
        /// One monitor: its GDI device name, layout (template 0-14), the base template behind
        /// Customize, and the two divider shifts with the template they were set for.
        /// </summary>
        private class Split
        {
            public string DeviceName;
            public uint Layout;
            public uint CustomizeBase;
            public int ShiftTemplate;
            public int Shift1;
            public int Shift2;
        }

        private static readonly object Sync = new object();
        private static readonly Dictionary<int, Split> Splits = new Dictionary<int, Split>();
        /// <summary>
        /// The hooks that are on, by name.
        /// </summary>
        private static readonly HashSet<string> Hooks = new HashSet<string>();
        private static bool isWin10;
        /// <summary>
        /// Placement asked for each process id: monitor and region.
        /// </summary>
        private static readonly Dictionary<int, int[]> AppLocations = new Dictionary<int, int[]>();

        private static Split At(int monitorIndex)
        {
            Split split;
            if (!Splits.TryGetValue(monitorIndex, out split))
            {
                split = new Split();
                Splits[monitorIndex] = split;
            }
            return split;
        }

        /// <summary>
        /// Ties the monitor index to its device name; false when no screen has that name.
        /// </summary>
        public static bool init_ScreenSplit(int monitorIndex, string deviceName)
        {
            lock (Sync)
            {
                At(monitorIndex).DeviceName = deviceName;
                return Screen.AllScreens.Any(screen => screen.DeviceName == deviceName);
            }
        }

        public static void alririo_hotkey_KB_detection() { lock (Sync) { Hooks.Add("KB"); } }
        public static void alririo_unhook_KB_event() { lock (Sync) { Hooks.Remove("KB"); } }
        public static void alririo_unhook_ScreenSplit_event() { lock (Sync) { Hooks.Remove("ScreenSplit"); } }
        public static void alririo_unhook_Mouse_event() { lock (Sync) { Hooks.Remove("Mouse"); } }
        public static void alririo_unhook_windows_event() { lock (Sync) { Hooks.Remove("Windows"); } }
        public static void alririo_detect_if_Win10(bool isWin10) { lock (Sync) { Alririo_ScreenSplit.isWin10 = isWin10; } }

        /// <summary>
        /// Turns the split on: the split, mouse and window hooks, and the monitor's layout (no
        /// monitor when the index is -1).
        /// </summary>
        public static void alririo_init_screensplit_setting(int monitorIndex, uint partitionType)
        {
            lock (Sync)
            {
                Hooks.UnionWith(new[] { "ScreenSplit", "Mouse", "Windows" });
                if (monitorIndex >= 0) { At(monitorIndex).Layout = partitionType; }
            }
        }

        public static void alririo_set_screensplit(int monitorIndex, uint partitionType) { lock (Sync) { At(monitorIndex).Layout = partitionType; } }
        public static void alririo_set_screensplit_forCustomize(int monitorIndex, uint refTemplate) { lock (Sync) { At(monitorIndex).CustomizeBase = refTemplate; } }

        public static void alririo_set_Customize_shift_1(int monitorIndex, int template, int shiftPx)
        {
            lock (Sync)
            {
                Split split = At(monitorIndex);
                split.ShiftTemplate = template;
                split.Shift1 = shiftPx;
            }
        }

        public static void alririo_set_Customize_shift_2(int monitorIndex, int template, int shiftPx)
        {
            lock (Sync)
            {
                Split split = At(monitorIndex);
                split.ShiftTemplate = template;
                split.Shift2 = shiftPx;
            }
        }

        /// <summary>
        /// The working area (taskbar left out) of the screen whose device name init_ScreenSplit
        /// gave this index; empty when there is none.
        /// </summary>
        private static Rectangle WorkingArea(int monitorIndex)
        {
            lock (Sync)
            {
                Split split;
                if (!Splits.TryGetValue(monitorIndex, out split)) { return Rectangle.Empty; }
                Screen screen = Screen.AllScreens.FirstOrDefault(s => s.DeviceName == split.DeviceName);
                return screen == null ? Rectangle.Empty : screen.WorkingArea;
            }
        }

        public static int alririo_get_WorkingArea_Left(int monitorIndex) { return WorkingArea(monitorIndex).Left; }
        public static int alririo_get_WorkingArea_Top(int monitorIndex) { return WorkingArea(monitorIndex).Top; }
        public static int alririo_get_WorkingArea_Right(int monitorIndex) { return WorkingArea(monitorIndex).Right; }
        public static int alririo_get_WorkingArea_Bottom(int monitorIndex) { return WorkingArea(monitorIndex).Bottom; }

        /// <summary>
        /// The index of the monitor that shows the same picture as this one: the other monitor on
        /// its GDI device when Alririo_ReadEDID flags it as cloned; -1 when it has none.
        /// </summary>
        public static int alririo_ScreenSplit_detect_if_clone_mode(int monitorIndex)
        {
            Alririo_ReadEDID edid = new Alririo_ReadEDID();
            List<int> isClone = edid.Get_Monitor_IsClone_List();
            List<string> deviceName = edid.Get_Monitor_DeviceName_List();
            if (monitorIndex < 0 || monitorIndex >= isClone.Count || isClone[monitorIndex] == 0) { return -1; }
            for (int i = 0; i < deviceName.Count; i++)
            {
                if (i != monitorIndex && deviceName[i] == deviceName[monitorIndex]) { return i; }
            }
            return -1;
        }

        public static void alririo_set_applocation_by_pid(int pid, int monitorIndex, int region)
        {
            lock (Sync) { AppLocations[pid] = new[] { monitorIndex, region }; }
        }
    }
}
