using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// Stand-in for the maker's window-split library, which can't be had here. It reads working areas
// from System.Windows.Forms.Screen, and its keyboard part (Esc and the split hotkey) is in
// ScreenSplit_API.dll (stubs/native). The split engine itself, which moves dragged windows into
// the layout's regions, is not rebuilt: its calls change nothing.
namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// Screen split per monitor index (the EDID list position).
    /// </summary>
    public static class Alririo_ScreenSplit
    {
        private static readonly object Sync = new object();
        /// <summary>
        /// The GDI device name init_ScreenSplit gave each monitor index.
        /// </summary>
        private static readonly Dictionary<int, string> DeviceNames = new Dictionary<int, string>();

        /// <summary>
        /// Ties the monitor index to its device name; false when no screen has that name.
        /// </summary>
        public static bool init_ScreenSplit(int monitorIndex, string deviceName)
        {
            lock (Sync)
            {
                DeviceNames[monitorIndex] = deviceName;
                return Screen.AllScreens.Any(screen => screen.DeviceName == deviceName);
            }
        }

        /// <summary>
        /// The keyboard hook on the calling thread: while it is on, Esc and the split hotkey call
        /// the ScreenSplit callback with "ESC" and "HKEY".
        /// </summary>
        [DllImport("ScreenSplit_API.dll")]
        public static extern void alririo_hotkey_KB_detection();
        [DllImport("ScreenSplit_API.dll")]
        public static extern void alririo_unhook_KB_event();

        public static void alririo_unhook_ScreenSplit_event() { }
        public static void alririo_unhook_Mouse_event() { }
        public static void alririo_unhook_windows_event() { }
        public static void alririo_detect_if_Win10(bool isWin10) { }
        public static void alririo_init_screensplit_setting(int monitorIndex, uint partitionType) { }
        public static void alririo_set_screensplit(int monitorIndex, uint partitionType) { }
        public static void alririo_set_screensplit_forCustomize(int monitorIndex, uint refTemplate) { }
        public static void alririo_set_Customize_shift_1(int monitorIndex, int template, int shiftPx) { }
        public static void alririo_set_Customize_shift_2(int monitorIndex, int template, int shiftPx) { }

        /// <summary>
        /// The working area (taskbar left out) of the screen whose device name init_ScreenSplit
        /// gave this index; empty when there is none.
        /// </summary>
        private static Rectangle WorkingArea(int monitorIndex)
        {
            lock (Sync)
            {
                string deviceName;
                if (!DeviceNames.TryGetValue(monitorIndex, out deviceName)) { return Rectangle.Empty; }
                Screen screen = Screen.AllScreens.FirstOrDefault(s => s.DeviceName == deviceName);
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

        public static void alririo_set_applocation_by_pid(int pid, int monitorIndex, int region) { }
    }
}
