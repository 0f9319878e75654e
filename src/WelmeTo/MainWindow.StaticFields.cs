/*
 * Declares static state shared by every MainWindow instance: current-value strings that start as
 * "n/a" or null, clone-mode integers starting at 0, a native callback signature, an OS enum, a
 * query delay and a preview border size.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Management;
using System.Xml.Serialization;
using System.Windows.Threading;
using System.Timers;
using System.Windows.Controls.Primitives;
using System.Runtime.InteropServices.ComTypes;

namespace WelmeTo
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// The string argument is marshaled as a UTF-16 wide-character pointer.
        /// </summary>
        private delegate int Callback([MarshalAs(UnmanagedType.LPWStr)] string AppName);

        private static string Curr_Resolution = "n/a";
        private static string Curr_Location = "n/a";
        private static string Curr_Model = "n/a";
        private static string Curr_SN = "n/a";
        /// <summary>
        /// These start as null rather than "n/a", so readers must handle null before using them.
        /// </summary>
        private static string Curr_DeviceName = null;
        private static string curr_Device_ID = null;
        private static int curr_Device_IsCloneMode = 0;
        private static int curr_Device_Clone_index = 0;
        private static string Curr_DriverID = null;

        /// <summary>
        /// The underscores are needed because identifiers cannot start with a digit; the members
        /// take the values 0 through 4 in declaration order.
        /// </summary>
        enum OS
        {
            _2000, XP, Vista, _7, _8
        }
        /// <summary>
        /// Public and static, so any change applies to all instances; it defaults to 200.
        /// </summary>
        public static int QueryDisplayMode_DelayTime = 200; //add for delay quere display mode

        /*
        *Show preview information
        */
        private static int ShowPreview_Border_PixelSize = 4;
    }
}
