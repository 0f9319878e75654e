using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// The monitors attached to the desktop, read from their EDID. The lists are static and all in
    /// one order, by monitor index, so every instance sees the last AlririoListConnectMonitor scan.
    /// </summary>
    class Alririo_ReadEDID
    {
        private static List<string> Monitor_ModelName_List = new List<string>();
        private static List<string> Monitor_screen_resolution_List = new List<string>();
        private static List<string> Monitor_SN_num_List = new List<string>();
        private static List<string> Monitor_DeviceName_List = new List<string>();
        private static List<string> Monitor_DeviceID_List = new List<string>();
        private static List<int> Monitor_IsClone_List = new List<int>();
        private static List<int> Monitor_CloneIndex_List = new List<int>();
        private static List<string> Monitor_DriverID_List = new List<string>();

        private static readonly byte[] EDID_Header = { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 };
        private const int DISPLAY_DEVICE_ACTIVE = 0x1; // ATTACHED_TO_DESKTOP for a GDI device

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct DISPLAY_DEVICE
        {
            public int cb;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public string DeviceName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceString;
            public int StateFlags;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceID;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string DeviceKey;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern bool EnumDisplayDevices(string lpDevice, uint iDevNum, ref DISPLAY_DEVICE lpDisplayDevice, uint dwFlags);

        /// <summary>
        /// Lists every active monitor of each GDI device (\\.\DISPLAYn) on the desktop; a monitor
        /// whose EDID is missing or invalid is left out. More than one monitor on a GDI device is
        /// clone mode: each is flagged and its clone index is its place on that device. The driver
        /// ID is the number of the monitor's driver key (e.g. "0001"): it tells two of one model apart.
        /// </summary>
        public static void AlririoListConnectMonitor()
        {
            List<string> modelName = new List<string>(), resolution = new List<string>(), serial = new List<string>(),
                deviceName = new List<string>(), deviceID = new List<string>(), driverID = new List<string>();
            List<int> isClone = new List<int>(), cloneIndex = new List<int>();

            DISPLAY_DEVICE adapter = new DISPLAY_DEVICE();
            adapter.cb = Marshal.SizeOf(adapter);
            for (uint adapterIndex = 0; EnumDisplayDevices(null, adapterIndex, ref adapter, 0); adapterIndex++)
            {
                if ((adapter.StateFlags & DISPLAY_DEVICE_ACTIVE) == 0)
                    continue;

                string gdiName = adapter.DeviceName;
                List<string> monitorIDs = new List<string>();
                DISPLAY_DEVICE monitor = new DISPLAY_DEVICE();
                monitor.cb = Marshal.SizeOf(monitor);
                for (uint monitorIndex = 0; EnumDisplayDevices(gdiName, monitorIndex, ref monitor, 0); monitorIndex++)
                {
                    if ((monitor.StateFlags & DISPLAY_DEVICE_ACTIVE) != 0)
                        monitorIDs.Add(monitor.DeviceID);
                }

                Screen screen = Array.Find(Screen.AllScreens, s => s.DeviceName == gdiName);
                for (int i = 0; i < monitorIDs.Count; i++)
                {
                    // MONITOR\<hardware ID>\<driver key: class GUID>\<driver key: number>
                    string[] idParts = monitorIDs[i].Split('\\');
                    string model, sn, id;
                    if (idParts.Length != 4 || !Decode_EDID(Read_EDID_from_Registry(idParts[1], idParts[2] + "\\" + idParts[3]), out model, out sn, out id))
                        continue;

                    modelName.Add(model);
                    resolution.Add(screen == null ? "" : screen.Bounds.Width + " x " + screen.Bounds.Height);
                    serial.Add(sn);
                    deviceName.Add(gdiName);
                    deviceID.Add(id);
                    isClone.Add(monitorIDs.Count > 1 ? 1 : 0);
                    cloneIndex.Add(i);
                    driverID.Add(idParts[3]);
                }
            }

            Monitor_ModelName_List = modelName;
            Monitor_screen_resolution_List = resolution;
            Monitor_SN_num_List = serial;
            Monitor_DeviceName_List = deviceName;
            Monitor_DeviceID_List = deviceID;
            Monitor_IsClone_List = isClone;
            Monitor_CloneIndex_List = cloneIndex;
            Monitor_DriverID_List = driverID;
        }

        /// <summary>
        /// The EDID Windows keeps under the monitor's Enum\DISPLAY instance whose Driver value is
        /// this driver key; null when there is none.
        /// </summary>
        private static byte[] Read_EDID_from_Registry(string hardwareID, string driverKey)
        {
            using (RegistryKey display = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\DISPLAY\" + hardwareID))
            {
                if (display == null)
                    return null;

                foreach (string instance in display.GetSubKeyNames())
                {
                    using (RegistryKey key = display.OpenSubKey(instance))
                    {
                        if (key == null || !driverKey.Equals(key.GetValue("Driver") as string, StringComparison.OrdinalIgnoreCase))
                            continue;

                        using (RegistryKey parameters = key.OpenSubKey("Device Parameters"))
                            return parameters == null ? null : parameters.GetValue("EDID") as byte[];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the base EDID block: false when it is shorter than 128 bytes, lacks the fixed
        /// header or fails its checksum. The device ID is the three-letter maker code and the
        /// product code in hex (e.g. "AOP1234"); the model name and serial are the texts of the
        /// first 0xFC and 0xFF display descriptors, "" when absent.
        /// </summary>
        internal static bool Decode_EDID(byte[] edid, out string modelName, out string serial, out string deviceID)
        {
            modelName = serial = deviceID = "";
            if (edid == null || edid.Length < 128)
                return false;

            int sum = 0;
            for (int i = 0; i < 128; i++)
            {
                if (i < EDID_Header.Length && edid[i] != EDID_Header[i])
                    return false;
                sum += edid[i];
            }
            if ((sum & 0xFF) != 0)
                return false;

            // Three 5-bit letters, big-endian, 1 = 'A'; then the product code, little-endian.
            int maker = (edid[8] << 8) | edid[9];
            deviceID = new string(new[] { (char)('@' + ((maker >> 10) & 0x1F)), (char)('@' + ((maker >> 5) & 0x1F)), (char)('@' + (maker & 0x1F)) })
                + (edid[10] | (edid[11] << 8)).ToString("X4");

            // Four 18-byte descriptors from byte 54; a display descriptor has a zero pixel clock,
            // its tag at byte 3 and 13 bytes of text, ended by 0x0A and padded with spaces.
            for (int offset = 54; offset < 126; offset += 18)
            {
                if (edid[offset] != 0 || edid[offset + 1] != 0)
                    continue;

                string text = Encoding.ASCII.GetString(edid, offset + 5, 13);
                int end = text.IndexOf('\n');
                text = (end < 0 ? text : text.Substring(0, end)).TrimEnd(' ');
                if (edid[offset + 3] == 0xFC && modelName == "")
                    modelName = text;
                else if (edid[offset + 3] == 0xFF && serial == "")
                    serial = text;
            }
            return true;
        }

        public List<string> Get_Monitor_ModelName_List() { return Monitor_ModelName_List; }
        public List<string> Get_Monitor_screen_resolution_List() { return Monitor_screen_resolution_List; }
        public List<string> Get_Monitor_SN_num_List() { return Monitor_SN_num_List; }
        public List<string> Get_Monitor_DeviceName_List() { return Monitor_DeviceName_List; }
        public List<string> Get_Monitor_DeviceID_List() { return Monitor_DeviceID_List; }
        public List<int> Get_Monitor_IsClone_List() { return Monitor_IsClone_List; }
        public List<int> Get_Monitor_CloneIndex_List() { return Monitor_CloneIndex_List; }
        public List<string> Get_Monitor_DriverID_List() { return Monitor_DriverID_List; }
    }
}
