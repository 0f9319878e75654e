/*
 * Runs the main window of a tray-resident monitor utility. The constructor picks a background
 * image to match the DPI, builds two 15-entry mode-name lists and localizes them, detects the
 * attached monitors, and sets up app sync and the tray icon. It then restores the topmost flag
 * from the registry and leaves screen split off, with its callbacks already registered and
 * started. Toggle handlers turn the app-sync and screen-split features on and off and store each
 * choice per model in the registry. A window-procedure hook reacts to display changes by
 * re-detecting monitors and resetting split state, and to focus by refreshing the main page. Exit
 * goes through Application.Current.Shutdown, and the Closed handler then unhooks events and
 * releases monitors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows.Interop;

using BelveZa.Page;
using BelveZa.Alririo_Class;

using System.Windows.Threading;

namespace WelmeTo
{
    /// <summary>
    /// MainWindow.xaml
    /// </summary>
    /// 
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts with an empty delegate, so invoking the event never needs a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        // Initial read EDID model from NB_func set on system_info
        Alririo_ReadEDID read_EDID_class = new Alririo_ReadEDID();

        AlririoReadWriteRegistry RW_registry_class = new AlririoReadWriteRegistry();
        AlririoQueryAllOpenedApp Query_AllOpend_App = new AlririoQueryAllOpenedApp();

        /// <summary>
        /// Created together with the window, set up and shown by Alririo_Notification_config, and
        /// disposed in MainWindow_Closed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon AlririoNotifyIcon = new System.Windows.Forms.NotifyIcon();
        /// <summary>
        /// Makes EnterToMainPage_Navigated skip its work on the first navigation; that handler sets
        /// it false afterwards.
        /// </summary>
        private bool if1stInit = true;
        /// <summary>
        /// The first WM_SETFOCUS only clears this flag; later focus messages may refresh the main
        /// page frame.
        /// </summary>
        private bool if1stFocus = true;

        // Define monitor number related
        private int num_connected_monitor = 4;

        // The variable represents the default index in tree diagram for sRGB and REC.709
        private int sRGB_UI_positon_index = 2;
        private int REC709_UI_positon_index = 3;

        // Define the notify form handle for screen split
        private System.Windows.Forms.Form form1_RemindRegion = new System.Windows.Forms.Form();

        // Define the notify form for preview
        private System.Windows.Forms.Form form_ShowPreview = new System.Windows.Forms.Form();

        // Define maximum monitor
        private int[] Screen_X = new int[20];
        /// <summary>
        /// These arrays are indexed per monitor and hold at most 20 entries, indexes 0 to 19.
        /// </summary>
        private int[] Screen_Y = new int[20];
        private int[] Screen_Width = new int[20];
        private int[] Screen_Height = new int[20];
        /// <summary>
        /// Partition type per monitor; the constructor clears it, and Reset_ScreenSplit sets it to
        /// 0 for each detected monitor.
        /// </summary>
        private uint[] ScreenSplit_Partition = new uint[20];

        // Define drawing screen size
        private System.Windows.Rect[] Screen_Loc = new System.Windows.Rect[20];

        // Define the Hint message label in drag region
        private System.Windows.Forms.Label[] hint_text = new System.Windows.Forms.Label[4];
        /// <summary>
        /// hint_text holds 4 labels and hint_border holds 25; the bool arrays below match these
        /// lengths, one flag per label.
        /// </summary>
        private System.Windows.Forms.Label[] hint_border = new System.Windows.Forms.Label[25];
        private System.Windows.Forms.Label hint_message = new System.Windows.Forms.Label();

        // Define hint status
        private bool[] bool_hint_text = new bool[4];
        private bool[] bool_hint_border = new bool[25];

        /// <summary>
        /// Per-device custom split data, also 20 entries; Reset_ScreenSplit zeroes
        /// Customize_Ref_template_index for all 20.
        /// </summary>
        private int[] Customize_shift_value_1 = new int[20];
        private int[] Customize_shift_value_2 = new int[20];
        private bool[] Is_Customize_Template = new bool[20];
        private int[] Customize_Ref_template_index = new int[20];

        private int[] pre_ref_template = new int[20];

        /// <summary>
        /// Order matters: DataContext is set before InitializeComponent so XAML bindings resolve
        /// against this window, and controls such as comboBox_ScreenPartitionSetting exist only
        /// after InitializeComponent.
        /// </summary>
        public MainWindow()
        {
            this.DataContext = this;

            InitializeComponent();

            comboBox_ScreenPartitionSetting.ItemsSource = Partition_Type_Define();

            System.Array.Clear(ScreenSplit_Partition, 0, ScreenSplit_Partition.Length);
            
            //Check for DPI higher than 100 and use the corresponding background
            double dpi = 100;
            // The 100 above is only a default; GetDpi overwrites it before any comparison.
            dpi = GetDpi();

            // Buckets are up to 100, up to 125, up to 150 and up to 200; anything above 200 reuses
            // the 200 image. For example, 120 selects the 125dpi image and 175 selects the 200dpi
            // image.
            if (dpi <= 100)
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_100dpi.png")));
            }
            else if ((dpi > 100) && (dpi <= 125))
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_125dpi.png")));
            }
            else if ((dpi > 125) && (dpi <= 150))
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_150dpi.png")));
            }
            else if ((dpi > 150) && (dpi <= 200))
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_200dpi.png")));
            }
            else
            {
                this.Background = new System.Windows.Media.ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_200dpi.png")));
            }

            SetAppLanguage();

            // Both lists start with the same 15 English names, so an index means the same mode in
            // each list; SetDisplayMode_Language then replaces entries with localized text.
            ModeLists = new List<string>()
            {
                "Action", "Racing", "Sports", "User", "Standard", "ECO", "Graphics", "Movie", "Default",
                "AdobeRGB", "sRGB", "REC.709", "HDR", "Reading", "Darkroom"
            };

            DisplayModeString_Lists = new List<string>()
            {
                "Action", "Racing", "Sports", "User", "Standard", "ECO", "Graphics", "Movie", "Default",
                "AdobeRGB", "sRGB", "REC.709", "HDR", "Reading", "Darkroom"
            };

            // Has to run after both lists are created, because it writes into them by index.
            SetDisplayMode_Language();

            // Cleanup in MainWindow_Closed depends on this subscription.
            this.Closed += MainWindow_Closed;

            /* Detect all current monitor information include device ID, resolution, screen position, ...*/
            Detect_Current_Monitor_Info();

            // App sync is initialized before the tray icon is configured and shown.
            AlririoMCCS_API.init_AppSync();
            Alririo_Notification_config();

            // The window starts on top when the settings window last left it so.
            bool isAlwaysOnTop = false;
            // isAlwaysOnTop is passed by ref, so it stays false unless the registry call assigns
            // it.
            AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("AlwaysOnTop", ref isAlwaysOnTop);
            this.Topmost = isAlwaysOnTop;

            // The first-launch flag is cleared so later launches read false; no other first-launch
            // work happens here.
            if (AlririoReadWriteRegistry.AlririoAppSetting_Is1stLaunch_Get_From_Registry() == true)
            {
                AlririoReadWriteRegistry.AlririoAppSetting_Is1stLaunch_Set_to_Registry(false);
            }

            // Disable ScreenSplit during initial stage.
            Disable_ScreenSplit();

            // The screen-split callback is registered first and started second, while the feature
            // itself stays disabled.
            AlririoSetCallback_ScreenSplit();
            AlririoStartCallback_ScreenSplit();
        }

        /// <summary>
        /// For each mode key present in the window resources, overwrites the same index in
        /// DisplayModeString_Lists and then in ModeLists; a missing key keeps the English default.
        /// Game1Mode, Game2Mode and Game3Mode map to indexes 0 to 2 (Action, Racing, Sports), and
        /// Nochange replaces index 8 (Default).
        /// </summary>
        void SetDisplayMode_Language()
        {
            if(this.Resources["Game1Mode"]!=null)
                DisplayModeString_Lists[0] = this.Resources["Game1Mode"].ToString();

            if (this.Resources["Game2Mode"] != null)
                DisplayModeString_Lists[1] = this.Resources["Game2Mode"].ToString();

            if (this.Resources["Game3Mode"] != null)
                DisplayModeString_Lists[2] = this.Resources["Game3Mode"].ToString();

            if (this.Resources["UserMode"] != null)
                DisplayModeString_Lists[3] = this.Resources["UserMode"].ToString();

            if (this.Resources["StandardMode"] != null)
                DisplayModeString_Lists[4] = this.Resources["StandardMode"].ToString();

            if (this.Resources["ECOMode"] != null)
                DisplayModeString_Lists[5] = this.Resources["ECOMode"].ToString();

            if (this.Resources["GraphicMode"] != null)
                DisplayModeString_Lists[6] = this.Resources["GraphicMode"].ToString();

            if (this.Resources["MovieMode"] != null)
                DisplayModeString_Lists[7] = this.Resources["MovieMode"].ToString();

            if (this.Resources["AdobeRGBMode"] != null)
                DisplayModeString_Lists[9] = this.Resources["AdobeRGBMode"].ToString();

            if (this.Resources["sRGBMode"] != null)
                DisplayModeString_Lists[10] = this.Resources["sRGBMode"].ToString();

            if (this.Resources["REC709Mode"] != null)
                DisplayModeString_Lists[11] = this.Resources["REC709Mode"].ToString();

            if (this.Resources["HDRMode"] != null)
                DisplayModeString_Lists[12] = this.Resources["HDRMode"].ToString();

            if (this.Resources["ReadingMode"] != null)
                DisplayModeString_Lists[13] = this.Resources["ReadingMode"].ToString();

            if (this.Resources["DarkRoomMode"] != null)
                DisplayModeString_Lists[14] = this.Resources["DarkRoomMode"].ToString();

            // Index 8 is filled last, from the Nochange key rather than a mode key.
            if (this.Resources["Nochange"] != null)
                DisplayModeString_Lists[8] = this.Resources["Nochange"].ToString();


            // Same mapping repeated for ModeLists, so both lists stay aligned index by index.
            if (this.Resources["Game1Mode"] != null)
                ModeLists[0] = this.Resources["Game1Mode"].ToString();

            if (this.Resources["Game2Mode"] != null)
                ModeLists[1] = this.Resources["Game2Mode"].ToString();

            if (this.Resources["Game3Mode"] != null)
                ModeLists[2] = this.Resources["Game3Mode"].ToString();

            if (this.Resources["UserMode"] != null)
                ModeLists[3] = this.Resources["UserMode"].ToString();

            if (this.Resources["StandardMode"] != null)
                ModeLists[4] = this.Resources["StandardMode"].ToString();

            if (this.Resources["ECOMode"] != null)
                ModeLists[5] = this.Resources["ECOMode"].ToString();

            if (this.Resources["GraphicMode"] != null)
                ModeLists[6] = this.Resources["GraphicMode"].ToString();

            if (this.Resources["MovieMode"] != null)
                ModeLists[7] = this.Resources["MovieMode"].ToString();
            
            if (this.Resources["AdobeRGBMode"] != null)
                ModeLists[9] = this.Resources["AdobeRGBMode"].ToString();

            if (this.Resources["sRGBMode"] != null)
                ModeLists[10] = this.Resources["sRGBMode"].ToString();

            if (this.Resources["REC709Mode"] != null)
                ModeLists[11] = this.Resources["REC709Mode"].ToString();

            if (this.Resources["HDRMode"] != null)
                ModeLists[12] = this.Resources["HDRMode"].ToString();

            if (this.Resources["ReadingMode"] != null)
                ModeLists[13] = this.Resources["ReadingMode"].ToString();

            if (this.Resources["DarkRoomMode"] != null)
                ModeLists[14] = this.Resources["DarkRoomMode"].ToString();

            if (this.Resources["Nochange"] != null)
                ModeLists[8] = this.Resources["Nochange"].ToString();
        }

        /// <summary>
        /// Cancels any close request it receives, so closing the window this way never ends the
        /// app.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// DragMove only works while the left button is down, so the check comes first. Y below 0
        /// relative to tabControl_MainPage means the pointer is in the strip above the tabs, so
        /// only that strip drags the window.
        /// </summary>
        private void Move_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (Mouse.GetPosition(tabControl_MainPage).Y < 0)
                {
                    DragMove();
                }
            }
        }

        /// <summary>
        /// Sets up the tray icon: tooltip, embedded icon, a click handler that restores the window,
        /// and a one-item context menu that exits.
        /// </summary>
        private void Alririo_Notification_config()
        {
            AlririoNotifyIcon.Text = "Solreno Display Widget";
            // The icon is read from the application's resource stream instead of from a file path.
            AlririoNotifyIcon.Icon = new System.Drawing.Icon(Application.GetResourceStream(new Uri("pack://application:,,,/UI/DisplayWidget.ico")).Stream);
            AlririoNotifyIcon.Click += new EventHandler(AlririoNotifyIcon_Click);

            System.Windows.Forms.ContextMenu menu = new System.Windows.Forms.ContextMenu();
            System.Windows.Forms.MenuItem ExitItem = new System.Windows.Forms.MenuItem();

            // The Exit text comes from the "Exit" resource when present, and otherwise falls back
            // to English.
            ExitItem.Index = 0;
            if (this.Resources["Exit"] != null)
                ExitItem.Text = this.Resources["Exit"].ToString();
            else
                ExitItem.Text = "Exit";

            ExitItem.Click += new EventHandler(AlririoDsiplayWidget_Exit);

            menu.MenuItems.Add(ExitItem);
            AlririoNotifyIcon.ContextMenu = menu;
            // The icon appears in the tray only once Visible is true.
            AlririoNotifyIcon.Visible = true;
        }

        /// <summary>
        /// Shows the hidden window again and returns it from the minimized state to normal.
        /// </summary>
        private void AlririoNotifyIcon_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = WindowState.Normal;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        private void AlririoDsiplayWidget_Exit(object sender, EventArgs e)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Minimizes and hides the window, so it leaves the taskbar and stays reachable only from
        /// the tray icon; the balloon tip gets a 100 ms timeout argument.
        /// </summary>
        private void button_min_app_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
            this.Hide();
            AlririoNotifyIcon.BalloonTipText = "Solreno Display Widget";
            AlririoNotifyIcon.ShowBalloonTip(100);
        }

        /// <summary>
        /// Unlike the minimize button, this one ends the whole application.
        /// </summary>
        private void button_close_app_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }


        /// <summary>
        /// The window-event hooks are removed only when the app-sync toggle is checked, but
        /// physical monitors are released on every close.
        /// </summary>
        private void MainWindow_Closed(object sender, EventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {
                AlririoMCCS_API.alririo_unhook_windows_event();
                Alririo_ScreenSplit.alririo_unhook_windows_event();
            }

            AlririoMCCS_API.FreePhysicalMonitor();

            // Remove notify icon from system tray. Disposing hides it at once, so no stale icon
            // stays in the tray after the process ends; Window_Closing vetoes every close but the
            // application's shutdown, so the icon stays while the window does.
            AlririoNotifyIcon.Dispose();
        }

        // Enter to main_page and auto detect monitor status
        private void EnterToMainPage_Navigated(object sender, NavigationEventArgs e)
        {
            // Skips the first navigation. Later ones wait 50 ms, then poll the current display
            // mode up to 30 times, 30 ms apart, so about 0.9 s at most, until the query succeeds.
            if (if1stInit == false)
            {
                System.Threading.Thread.Sleep(50);
                int cnt = 0;

                if (if_MMCS_workable == true)
                {
                    MCCS_status = false;

                    while (!MCCS_status && cnt < 30)
                    {
                        MCCS_status = Alririo_Query_CurrentDisplayMode();
                        System.Threading.Thread.Sleep(30);
                        cnt++;
                    }

                    if (MCCS_status == true)
                    {
                        // Controls are re-enabled only when they are currently disabled, so a
                        // success after an earlier failure restores full opacity.
                        if (VisualModes_Grid.IsEnabled == false)
                        {
                            VisualModes_Grid.IsEnabled = true;
                            VisualModes_Grid.Opacity = 1;

                            AppSync_Grid.IsEnabled = true;
                            AppSync_Grid.Opacity = 1;
                        }

                        // Success or failure, the app-sync toggle is reloaded from the per-model
                        // registry value.
                        Toggle_AppSync.IsChecked = AlririoReadWriteRegistry.Alririo_Get_GameViewSync_from_Registry(Curr_Model);
                    }
                    else
                    {
                        VisualModes_Grid.IsEnabled = false;
                        VisualModes_Grid.Opacity = 0.3;

                        AppSync_Grid.IsEnabled = false;
                        AppSync_Grid.Opacity = 0.3;
                        Toggle_AppSync.IsChecked = AlririoReadWriteRegistry.Alririo_Get_GameViewSync_from_Registry(Curr_Model);
                    }
                }
            }

            if1stInit = false;
        }

        /* Publish the information from EDID to all pages */
        public static string Get_Mondel_Name()
        {
            return Curr_Model;
        }

        public static string Get_SN()
        {
            return Curr_SN;
        }

        public static string Get_Resolution()
        {
            return Curr_Resolution;
        }

        public static string Get_DeviceIDFromEDID()
        {
            return curr_Device_ID;
        }

        /// <summary>
        /// Unhooks the window event first, then disables the controls. The selection is cleared
        /// before the grid is disabled, so no row stays selected.
        /// </summary>
        private void Disable_AppSync()
        {
            AlririoMCCS_API.alririo_unhook_windows_event();

            button_AddApp.IsEnabled = false;
            button_AddApp.Opacity = 0.3;

            AppList_DataGrid.SelectedItem = null;
            AppList_DataGrid.IsEnabled = false;
            AppList_DataGrid.Opacity = 0.3;

            if (this.Resources["Off"] != null)
                label_AppSync_OnOff.Content = this.Resources["Off"].ToString();
        }

        /// <summary>
        /// The hook's result lands in MCCS_status, but the controls are enabled whatever it
        /// returns; the app list is then reloaded from the registry.
        /// </summary>
        private void Enable_AppSync()
        {
            AlririoMCCS_API.init_AppSync();

            MCCS_status = AlririoMCCS_API.alririo_init_windows_evenet_hook(current_display_mode_VCPCode);

            button_AddApp.IsEnabled = true;
            button_AddApp.Opacity = 1;

            AppList_DataGrid.IsEnabled = true;
            AppList_DataGrid.Opacity = 1;

            Alririo_Init_ReadAppList_From_Registry();

            if (this.Resources["On"] != null)
                label_AppSync_OnOff.Content = this.Resources["On"].ToString();
        }

        /// <summary>
        /// Strips any '#'. An 8-character string supplies alpha from its first two digits, and
        /// otherwise alpha stays 255 and the first six digits give RGB. "#80FF0000" yields a=128,
        /// r=255, g=0, b=0, and "#000000" yields opaque black. Fewer than six digits makes
        /// Substring throw, and non-hex text makes byte.Parse throw.
        /// </summary>
        public System.Drawing.Color HexColor(String hex)
        {
            //remove the # at the front
            hex = hex.Replace("#", "");

            byte a = 255;
            byte r = 255;
            byte g = 255;
            byte b = 255;

            int start = 0;

            //handle ARGB strings (8 characters long)
            if (hex.Length == 8)
            {
                a = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                start = 2;
            }

            //convert RGB characters to bytes
            r = byte.Parse(hex.Substring(start, 2), System.Globalization.NumberStyles.HexNumber);
            g = byte.Parse(hex.Substring(start + 2, 2), System.Globalization.NumberStyles.HexNumber);
            b = byte.Parse(hex.Substring(start + 4, 2), System.Globalization.NumberStyles.HexNumber);

            return System.Drawing.Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Passes the OS check result to the screen-split module.
        /// </summary>
        private void Detect_OS_version()
        {
            Alririo_ScreenSplit.alririo_detect_if_Win10(Detect_CurrentOS());
        }

        /// <summary>
        /// Reading Handle makes WinForms create the native window, so handle is valid before the
        /// form is shown. Both forms are made borderless, topmost, 40% opaque black and kept out of
        /// the taskbar.
        /// </summary>
        private void ScreenSplit_Remind_Form_initial()
        {
            handle = this.form1_RemindRegion.Handle;
            this.form1_RemindRegion.Opacity = 0.4;
            this.form1_RemindRegion.BackColor = this.HexColor("#000000");
            this.form1_RemindRegion.TopMost = true;
            this.form1_RemindRegion.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            this.form1_RemindRegion.ShowInTaskbar = false;

            this.form_ShowPreview.Opacity = 0.4;
            this.form_ShowPreview.BackColor = this.HexColor("#000000");
            this.form_ShowPreview.TopMost = true;
            this.form_ShowPreview.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

            this.form_ShowPreview.ShowInTaskbar = false;
        }

        /// <summary>
        /// The split module is initialized with the selected model index and partition type before
        /// the overlay forms are set up and the partition change is applied.
        /// </summary>
        private void Enable_ScreenSplit()
        {
            Alririo_ScreenSplit.alririo_init_screensplit_setting(comboBox_list_model.SelectedIndex, current_select_PartitionType);            
            ScreenSplit_Remind_Form_initial();            

            this.ScreenSplit_Control_Grid.IsEnabled = true;
            this.button_ShowPreview.Opacity = 1;
            SplitScreen_partition_changed();

            Detect_OS_version();

            Enable_ScreenSplit_button_UI();

            ScreenSplit_Button_Border(current_select_PartitionType);

            if (this.Resources["On_withHotKey"] != null)
            {                
                label_ScreenSplit_OnOff.Content = this.Resources["On_withHotKey"].ToString();
            }
        }

        /// <summary>
        /// Removes both the screen-split hook and the mouse hook before disabling the controls.
        /// </summary>
        private void Disable_ScreenSplit()
        {
            Alririo_ScreenSplit.alririo_unhook_ScreenSplit_event();
            Alririo_ScreenSplit.alririo_unhook_Mouse_event();

            this.ScreenSplit_Control_Grid.IsEnabled = false;
            this.button_ShowPreview.Opacity = 0.4;

            Disable_ScreenSplit_button_UI();

            if (this.Resources["Off_withHotKey"] != null)
            {
                label_ScreenSplit_OnOff.Content = this.Resources["Off_withHotKey"].ToString();
            }
        }

        /// <summary>
        /// Run after a display change. It clears the partition for each monitor counted by the EDID
        /// model list, both here and in the split module, unchecks the toggle, and resets the combo
        /// box to its first entry.
        /// </summary>
        private void Reset_ScreenSplit()
        {
            Disable_ScreenSplit();
            int total_monitor = read_EDID_class.Get_Monitor_ModelName_List().Count;

            for (int index = 0; index < total_monitor; index++)
            {
                ScreenSplit_Partition[index] = 0;

                Alririo_ScreenSplit.alririo_set_screensplit(index, 0);
            }

            Toggle_ScreenSplit.IsChecked = false;
            comboBox_ScreenPartitionSetting.SelectedIndex = 0;
            
            Close_Preview_Window();

            ScreenSplit_hotkey = false;

            Remind_shift_value_1 = 0;
            Remind_shift_value_2 = 0;

            // Clears both shift values for 10 custom templates, then zeroes the template reference
            // for all 20 device slots.
            int Customize_Num_Template = 10;
            for (int index = 0; index < Customize_Num_Template; index++)
            {
                Alririo_ScreenSplit.alririo_set_Customize_shift_1(index, 0, 0);
                Alririo_ScreenSplit.alririo_set_Customize_shift_2(index, 0, 0);
            }

            int Customize_max_devices = 20;
            for (int index = 0; index < Customize_max_devices; index++)
            {
                Customize_Ref_template_index[index] = 0;
            }
        }



        /// <summary>
        /// Enables the feature, registers and starts its callback, then stores "on" for the current
        /// model.
        /// </summary>
        private void checkBox_AppSync_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            Enable_AppSync();
            AlririoSetCallback();
            AlririoStartCallback();

            AlririoReadWriteRegistry.Alririo_Set_GameViewSync_to_Registry(Curr_Model, true);
        }

        /// <summary>
        /// After disabling, the list rows are cleared and "off" is stored for the current model.
        /// </summary>
        private void checkBox_AppSync_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            Disable_AppSync();

            AppList_DataGrid.Items.Clear();

            AlririoReadWriteRegistry.Alririo_Set_GameViewSync_to_Registry(Curr_Model, false);
        }

        /// <summary>
        /// The split state is stored under both the model name and the serial number.
        /// </summary>
        private void checkBox_ScreenSplit_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            ScreenSplit_Checked();
            AlririoReadWriteRegistry.Alririo_Set_Split_to_Registry(Curr_Model, MainWindow.Get_SN() , true);
        }

        private void ScreenSplit_Checked()
        {
            // The hotkey flag is set before Enable_ScreenSplit runs.
            ScreenSplit_hotkey = true;

            Enable_ScreenSplit();
        }

        private void checkBox_ScreenSplit_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            ScreenSplit_Unchecked();
            AlririoReadWriteRegistry.Alririo_Set_Split_to_Registry(Curr_Model, MainWindow.Get_SN(), false);
        }

        private void ScreenSplit_Unchecked()
        {
            ScreenSplit_hotkey = false;
            Disable_ScreenSplit();
        }

        /// <summary>
        /// Returns IntPtr.Zero without setting handled, so WPF still processes every message after
        /// this hook.
        /// </summary>
        private IntPtr Alririo_WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            BelveZa.Alririo_Class.WindowsMessage_Define.WindowMessage message = (BelveZa.Alririo_Class.WindowsMessage_Define.WindowMessage)msg;
            
            // On a display change, an open settings window is closed and the main window is
            // re-enabled; the main page frame is hidden, then monitors are re-detected and split
            // state is reset.
            if (message == global::BelveZa.Alririo_Class.WindowsMessage_Define.WindowMessage.WM_DISPLAYCHANGE)
            {
                if (if_enable_SystemInfo == true)
                {
                    if (this.win_setting.IsLoaded == true)
                    {
                        this.win_setting.Close();

                        if (this.frame_main_page.Visibility == Visibility.Visible)
                            this.frame_main_page.Visibility = Visibility.Hidden;

                        this.button_SystemSetting.IsEnabled = true;

                        this.IsEnabled = true;
                        this.Opacity = 1;
                    }
                }

                if (this.frame_main_page.Visibility == Visibility.Visible)
                {
                    // Goes back before hiding, so the frame does not keep showing the page that
                    // was navigated to.
                    this.frame_main_page.NavigationService.GoBack();
                    this.frame_main_page.Visibility = Visibility.Hidden;
                }

                /* Detect all current monitor information include device ID, resolution, screen position, ...*/
                Detect_Current_Monitor_Info();

                Reset_ScreenSplit();
            }
            else if (message == global::BelveZa.Alririo_Class.WindowsMessage_Define.WindowMessage.WM_SETFOCUS)
            {
                // Refreshes the frame only when it is hidden and the Game_view tab is selected,
                // never on the first focus message.
                if ((frame_main_page.Visibility == Visibility.Hidden) && (Game_view.IsSelected == true))
                {
                    if (if1stFocus == false)
                    {
                        frame_main_page.NavigationService.Refresh();
                    }
                }
                
                if1stFocus = false;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// The HwndSource exists only once the source is initialized, so this is the earliest point
        /// where the hook can be added.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            HwndSource source = PresentationSource.FromVisual(this) as HwndSource;

            if (source != null)
            {
                source.AddHook(Alririo_WndProc);
            }
        }
    }
}
