#pragma checksum "..\..\FrontEndPage\MainWindow.xaml" "{406ea660-64cf-4c82-b6f0-42d48172a799}" "B805C2A08F42C4A7F9995A3550A4133861801B3AD3BA31F76F420A73698EE402"

using BelveZa.Page;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Shell;


namespace WelmeTo {
    /// <summary>
    /// Interaction logic for MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        private BelveZa.Page.WindowSetting win_setting;
        private BelveZa.Page.WaitingMCCS window_wating_message;
        private uint newman_vcp_code_DisplayMode;
        private uint newman_vcp_code_category;
        private uint MCCS_Max;
        private uint MCCS_Cur;
        private bool MCCS_status;
        private int app_index;
        private bool if_MMCS_workable;
        private bool if_enable_SystemInfo;
        private bool IsShowNotSupport_Message;
        private bool IsNotConnect_AlririoMonitor;
        private bool IsGameViewSync_enable_stored;
        private int monitor_index;
        private int selected_monitor_index;
        private int Connect_Monitor_Catgory;
        private bool user_expender_enable;
        private bool game1_expender_enable;
        private bool game2_expender_enable;
        private bool game3_expender_enable;
        public static System.Windows.ResourceDictionary ResourceDic;
        private uint current_display_mode_VCPCode;
        private uint current_select_PartitionType;
        private System.IntPtr handle;
        private bool ScreenSplit_remind_is_show;
        private int ShowPreview_Position_X;
        private int ShowPreview_Position_Y;
        private int ShowPreview_Position_Width;
        private int ShowPreview_Position_Height;
        private bool ScreenSplit_hotkey;
        private BelveZa.Page.ScreenSplit_CustomizeUI CustomizeUI;
        private int Preview_shift_value_1;
        private int Preview_shift_value_2;
        private int Customize_select_template;
        private int Remind_shift_value_1;
        private int Remind_shift_value_2;
        private const int Max_Support_Display_mode = 9;
        private int[] Alririo_DisplayMode_supprt_list;
        private MainWindow.Callback mInstance;
        private MainWindow.Callback ScreenSplit_mInstance;
        private System.Windows.Forms.Control act_control;
        private System.Windows.Forms.Control act_control_2;
        private System.Drawing.Point mousedown_Location;
        private System.Drawing.Point mousedown_Location_2;
        private System.Drawing.Point orig_location_1;
        private System.Drawing.Point orig_location_2;
        private System.Drawing.Point curr_location_1;
        private System.Drawing.Point curr_location_2;
        private System.Drawing.Point control_Location;
        private System.Drawing.Point control_Location_2;
        private int border_limit_left;
        private int border_limit_right;
        private int border_limit_top;
        private int border_limit_bottom;
        private bool has_been_moved;
        private bool border_is_moving;
        
        
        #line 17 "..\..\FrontEndPage\MainWindow.xaml"
        internal WelmeTo.MainWindow BelveZa;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid MainPage_Grid;
        
        #line default
        #line hidden
        
        
        #line 32 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TabControl tabControl_MainPage;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TabItem Game_view;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid VisualModes_Grid;
        
        #line default
        #line hidden
        
        
        #line 44 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode5;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode6;
        
        #line default
        #line hidden
        
        
        #line 74 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode8;
        
        #line default
        #line hidden
        
        
        #line 89 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode7;
        
        #line default
        #line hidden
        
        
        #line 104 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_AdvanceSetting;
        
        #line default
        #line hidden
        
        
        #line 119 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode4;
        
        #line default
        #line hidden
        
        
        #line 121 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode5;
        
        #line default
        #line hidden
        
        
        #line 123 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode6;
        
        #line default
        #line hidden
        
        
        #line 125 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode7;
        
        #line default
        #line hidden
        
        
        #line 127 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode8;
        
        #line default
        #line hidden
        
        
        #line 159 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid User_Mode_grid;
        
        #line default
        #line hidden
        
        
        #line 160 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode4;
        
        #line default
        #line hidden
        
        
        #line 175 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid User_expender;
        
        #line default
        #line hidden
        
        
        #line 190 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Export_User;
        
        #line default
        #line hidden
        
        
        #line 205 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Import_User;
        
        #line default
        #line hidden
        
        
        #line 220 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Border expender_border;
        
        #line default
        #line hidden
        
        
        #line 234 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_enable_user_expander;
        
        #line default
        #line hidden
        
        
        #line 266 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Game3_mode_grid;
        
        #line default
        #line hidden
        
        
        #line 267 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode3;
        
        #line default
        #line hidden
        
        
        #line 282 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_enable_game3_expander;
        
        #line default
        #line hidden
        
        
        #line 297 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Game3_expender;
        
        #line default
        #line hidden
        
        
        #line 312 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Export_Game3;
        
        #line default
        #line hidden
        
        
        #line 327 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Import_Game3;
        
        #line default
        #line hidden
        
        
        #line 342 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Border expender_border_Copy;
        
        #line default
        #line hidden
        
        
        #line 356 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode3;
        
        #line default
        #line hidden
        
        
        #line 388 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Game2_mode_grid;
        
        #line default
        #line hidden
        
        
        #line 389 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode2;
        
        #line default
        #line hidden
        
        
        #line 404 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_enable_game2_expander;
        
        #line default
        #line hidden
        
        
        #line 419 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Game2_expender;
        
        #line default
        #line hidden
        
        
        #line 434 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Export_Game2;
        
        #line default
        #line hidden
        
        
        #line 449 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Import_Game2;
        
        #line default
        #line hidden
        
        
        #line 461 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Border expender_border_Copy1;
        
        #line default
        #line hidden
        
        
        #line 478 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode2;
        
        #line default
        #line hidden
        
        
        #line 510 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Game1_mode_grid;
        
        #line default
        #line hidden
        
        
        #line 511 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode1;
        
        #line default
        #line hidden
        
        
        #line 526 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_enable_game1_expander;
        
        #line default
        #line hidden
        
        
        #line 541 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Game1_expender;
        
        #line default
        #line hidden
        
        
        #line 556 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Export_Game1;
        
        #line default
        #line hidden
        
        
        #line 571 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Import_Game1;
        
        #line default
        #line hidden
        
        
        #line 583 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Border expender_border_Copy2;
        
        #line default
        #line hidden
        
        
        #line 600 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode1;
        
        #line default
        #line hidden
        
        
        #line 664 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_sRGB_button;
        
        #line default
        #line hidden
        
        
        #line 665 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode10_sRGB;
        
        #line default
        #line hidden
        
        
        #line 683 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode10_sRGB;
        
        #line default
        #line hidden
        
        
        #line 727 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_reading_button;
        
        #line default
        #line hidden
        
        
        #line 728 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode13_reading;
        
        #line default
        #line hidden
        
        
        #line 746 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode13_reading;
        
        #line default
        #line hidden
        
        
        #line 790 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_HDR_button;
        
        #line default
        #line hidden
        
        
        #line 791 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode12_HDR;
        
        #line default
        #line hidden
        
        
        #line 809 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode12HDR;
        
        #line default
        #line hidden
        
        
        #line 853 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_RGB1_Adobe_button;
        
        #line default
        #line hidden
        
        
        #line 854 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode9_AdobeRGB;
        
        #line default
        #line hidden
        
        
        #line 872 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode9_AdobeRGB;
        
        #line default
        #line hidden
        
        
        #line 916 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_RGB2_sRGB_button;
        
        #line default
        #line hidden
        
        
        #line 934 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode10_sRGB2;
        
        #line default
        #line hidden
        
        
        #line 935 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode10_sRGB2;
        
        #line default
        #line hidden
        
        
        #line 979 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_RGB3_REC709_button;
        
        #line default
        #line hidden
        
        
        #line 980 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode11_Rec709;
        
        #line default
        #line hidden
        
        
        #line 998 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode11_Rec709;
        
        #line default
        #line hidden
        
        
        #line 1042 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_Darkroom_button;
        
        #line default
        #line hidden
        
        
        #line 1043 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_mode14_darkroom;
        
        #line default
        #line hidden
        
        
        #line 1061 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mode14_darkroom;
        
        #line default
        #line hidden
        
        
        #line 1101 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_EmptyMode1;
        
        #line default
        #line hidden
        
        
        #line 1119 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_EmptyMode1;
        
        #line default
        #line hidden
        
        
        #line 1120 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_EmptyMode1;
        
        #line default
        #line hidden
        
        
        #line 1134 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_EmptyMode2;
        
        #line default
        #line hidden
        
        
        #line 1152 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_EmptyMode2;
        
        #line default
        #line hidden
        
        
        #line 1153 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_EmptyMode2;
        
        #line default
        #line hidden
        
        
        #line 1167 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_EmptyMode3;
        
        #line default
        #line hidden
        
        
        #line 1185 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_EmptyMode3;
        
        #line default
        #line hidden
        
        
        #line 1186 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_EmptyMode3;
        
        #line default
        #line hidden
        
        
        #line 1197 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Image image_waiting_gif_Alririo;
        
        #line default
        #line hidden
        
        
        #line 1211 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TabItem Gameview_sync;
        
        #line default
        #line hidden
        
        
        #line 1212 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid AppSync_Grid;
        
        #line default
        #line hidden
        
        
        #line 1213 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.DataGrid AppList_DataGrid;
        
        #line default
        #line hidden
        
        
        #line 1226 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton Toggle_AppSync;
        
        #line default
        #line hidden
        
        
        #line 1244 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_AppSync_OnOff;
        
        #line default
        #line hidden
        
        
        #line 1246 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_AddApp;
        
        #line default
        #line hidden
        
        
        #line 1262 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TabItem Screen_Split;
        
        #line default
        #line hidden
        
        
        #line 1263 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid ScreenSplit_Grid;
        
        #line default
        #line hidden
        
        
        #line 1264 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox comboBox_ScreenPartitionSetting;
        
        #line default
        #line hidden
        
        
        #line 1273 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton Toggle_ScreenSplit;
        
        #line default
        #line hidden
        
        
        #line 1292 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_ScreenSplit_OnOff;
        
        #line default
        #line hidden
        
        
        #line 1294 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid ScreenSplit_Control_Grid;
        
        #line default
        #line hidden
        
        
        #line 1295 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template0;
        
        #line default
        #line hidden
        
        
        #line 1304 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_0;
        
        #line default
        #line hidden
        
        
        #line 1318 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template1;
        
        #line default
        #line hidden
        
        
        #line 1327 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_1;
        
        #line default
        #line hidden
        
        
        #line 1341 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template2;
        
        #line default
        #line hidden
        
        
        #line 1350 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_2;
        
        #line default
        #line hidden
        
        
        #line 1364 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template3;
        
        #line default
        #line hidden
        
        
        #line 1373 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_3;
        
        #line default
        #line hidden
        
        
        #line 1387 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template4;
        
        #line default
        #line hidden
        
        
        #line 1396 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_4;
        
        #line default
        #line hidden
        
        
        #line 1410 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template5;
        
        #line default
        #line hidden
        
        
        #line 1419 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_5;
        
        #line default
        #line hidden
        
        
        #line 1433 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template6;
        
        #line default
        #line hidden
        
        
        #line 1442 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_6;
        
        #line default
        #line hidden
        
        
        #line 1456 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template7;
        
        #line default
        #line hidden
        
        
        #line 1465 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_7;
        
        #line default
        #line hidden
        
        
        #line 1479 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template8;
        
        #line default
        #line hidden
        
        
        #line 1488 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_8;
        
        #line default
        #line hidden
        
        
        #line 1502 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template9;
        
        #line default
        #line hidden
        
        
        #line 1511 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_9;
        
        #line default
        #line hidden
        
        
        #line 1525 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template10;
        
        #line default
        #line hidden
        
        
        #line 1534 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_10;
        
        #line default
        #line hidden
        
        
        #line 1548 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template11;
        
        #line default
        #line hidden
        
        
        #line 1557 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_11;
        
        #line default
        #line hidden
        
        
        #line 1571 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template12;
        
        #line default
        #line hidden
        
        
        #line 1580 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_12;
        
        #line default
        #line hidden
        
        
        #line 1594 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template13;
        
        #line default
        #line hidden
        
        
        #line 1603 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_13;
        
        #line default
        #line hidden
        
        
        #line 1617 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_template_customize;
        
        #line default
        #line hidden
        
        
        #line 1633 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ScreenSplit_Customize;
        
        #line default
        #line hidden
        
        
        #line 1653 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ShowPreview;
        
        #line default
        #line hidden
        
        
        #line 1655 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TextBox textBox;
        
        #line default
        #line hidden
        
        
        #line 1662 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TextBox textBox_Copy3;
        
        #line default
        #line hidden
        
        
        #line 1670 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TextBox textBox_Copy;
        
        #line default
        #line hidden
        
        
        #line 1677 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TextBox textBox_Copy2;
        
        #line default
        #line hidden
        
        
        #line 1691 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox comboBox_alririo_test;
        
        #line default
        #line hidden
        
        
        #line 1703 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox comboBox_alririo_test_category;
        
        #line default
        #line hidden
        
        
        #line 1706 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox comboBox_alririo_test_DPI;
        
        #line default
        #line hidden
        
        
        #line 1713 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox comboBox_alririo_test_multilanguage;
        
        #line default
        #line hidden
        
        
        #line 1739 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.ComboBox comboBox_list_model;
        
        #line default
        #line hidden
        
        
        #line 1750 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_close_app;
        
        #line default
        #line hidden
        
        
        #line 1764 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_SystemSetting;
        
        #line default
        #line hidden
        
        
        #line 1781 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_min_app;
        
        #line default
        #line hidden
        
        
        #line 1797 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Grid_MonitorSelect;
        
        #line default
        #line hidden
        
        
        #line 1798 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Select_Left;
        
        #line default
        #line hidden
        
        
        #line 1809 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_Select_Right;
        
        #line default
        #line hidden
        
        
        #line 1821 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_monior1;
        
        #line default
        #line hidden
        
        
        #line 1837 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_monior2;
        
        #line default
        #line hidden
        
        
        #line 1851 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_monior3;
        
        #line default
        #line hidden
        
        
        #line 1870 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_monior4;
        
        #line default
        #line hidden
        
        
        #line 1883 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mon1;
        
        #line default
        #line hidden
        
        
        #line 1886 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mon2;
        
        #line default
        #line hidden
        
        
        #line 1893 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mon3;
        
        #line default
        #line hidden
        
        
        #line 1901 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_mon4;
        
        #line default
        #line hidden
        
        
        #line 1912 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Frame frame_main_page;
        
        #line default
        #line hidden
        
        
        #line 1921 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_warning_message;
        
        #line default
        #line hidden
        
        
        #line 1928 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid MainPage_mask_grid;
        
        #line default
        #line hidden
        
        
        #line 1929 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Grid Import_status_grid;
        
        #line default
        #line hidden
        
        
        #line 1934 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Label label_import_info;
        
        #line default
        #line hidden
        
        
        #line 1946 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.TextBlock TextBlock_import_info;
        
        #line default
        #line hidden
        
        
        #line 1956 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_ok;
        
        #line default
        #line hidden
        
        
        #line 1966 "..\..\FrontEndPage\MainWindow.xaml"
        internal System.Windows.Controls.Button button_close_page;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        [System.Runtime.InteropServices.DllImport("Monitor_MCCS_API.dll", EntryPoint = "SetCallback")]
        private static extern void SetCallback(MainWindow.Callback fn);
        
        [System.Runtime.InteropServices.DllImport("Monitor_MCCS_API.dll", EntryPoint = "SetAppNameCallback")]
        private static extern void SetAppNameCallback();
        
        [System.Runtime.InteropServices.DllImport("ScreenSplit_API.dll", EntryPoint = "ScreenSplit_SetCallback")]
        private static extern void ScreenSplit_SetCallback(MainWindow.Callback fn);
        
        [System.Runtime.InteropServices.DllImport("ScreenSplit_API.dll", EntryPoint = "ScreenSplit_SetAppNameCallback")]
        private static extern void ScreenSplit_SetAppNameCallback();
        
        public static System.Collections.Generic.List<string> ModeLists { get; set; }
        
        public static System.Collections.Generic.List<string> DisplayModeString_Lists { get; set; }
        
        public System.Collections.ObjectModel.ObservableCollection<BelveZa.Alririo_Class.AlririoDisplayMode_List> AlririoAppList_Preset { get; set; }
        
        public bool Detect_CurrentOS() {
            System.Version osVersion = System.Environment.OSVersion.Version;
            if (osVersion.Major == 10) {
                return true;
            }
            return false;
        }
        
        public bool IsCurrentOSContains(string name) {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine
                .OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion")) {
                string productName = (string)key.GetValue("ProductName");
                return productName.Contains(name);
            }
        }
        
        public bool IsWindows8Dot1() {
            return IsCurrentOSContains("Windows 8.1");
        }
        
        public bool IsWindows10() {
            return IsCurrentOSContains("Windows 10");
        }
        
        public void AlririoSetCallback() {
            mInstance = new MainWindow.Callback(Handler);
            SetCallback(mInstance);
        }
        
        public void AlririoStartCallback() {
            SetAppNameCallback();
        }
        
        public void AlririoSetCallback_ScreenSplit() {
            ScreenSplit_mInstance = new MainWindow.Callback(Handler_ScreenSplit);
            ScreenSplit_SetCallback(ScreenSplit_mInstance);
        }
        
        public void AlririoStartCallback_ScreenSplit() {
            ScreenSplit_SetAppNameCallback();
        }
        
        private int Handler(string AppName) {
            return 0;
        }
        
        private int Handler_ScreenSplit(string ScreenSplit_parameter) {
            if (ScreenSplit_parameter == null) {
                return 0;
            }
            if (ScreenSplit_parameter == "ESC") {
                Close_Preview_Window();
                return 0;
            }
            if (ScreenSplit_parameter == "HKEY") {
                Toggle_ScreenSplit.IsChecked = !ScreenSplit_hotkey;
                return 0;
            }
            
            string monitorText = null;
            string templateText = null;
            string regionText = null;
            if (ScreenSplit_parameter.Length == 3) {
                monitorText = ScreenSplit_parameter.Substring(0, 1);
                templateText = ScreenSplit_parameter.Substring(1, 1);
                regionText = ScreenSplit_parameter.Substring(2, 1);
            } else if (ScreenSplit_parameter.Length == 4) {
                monitorText = ScreenSplit_parameter.Substring(0, 1);
                templateText = ScreenSplit_parameter.Substring(1, 2);
                regionText = ScreenSplit_parameter.Substring(3, 1);
            }
            
            if (regionText == "0") {
                if (form1_RemindRegion.Visible) {
                    Close_RemindWindow();
                }
                ScreenSplit_remind_is_show = false;
                return 0;
            }
            
            if (!ScreenSplit_remind_is_show) {
                form1_RemindRegion.Visible = true;
                ScreenSplit_remind_is_show = true;
            }
            
            Action<int, int> resizeRegion = (regionWidth, regionHeight) => {
                form1_RemindRegion.Width = regionWidth;
                form1_RemindRegion.Height = regionHeight;
                ScreenSplit_Remind_Form_initial();
            };
            Action<int, int> moveRegion = (regionX, regionY) => {
                form1_RemindRegion.Location = new System.Drawing.Point(regionX, regionY);
            };
            
            for (int i = 0; i <= ScreenSplit_Partition.Length; i++) {
                if (i.ToString() != monitorText) {
                    continue;
                }
                int screenWidth = Screen_Width[i];
                int screenHeight = Screen_Height[i];
                int screenX = Screen_X[i];
                int screenY = Screen_Y[i];
                if (Is_Customize_Template[i]) {
                    Remind_shift_value_1 = Customize_shift_value_1[i];
                    Remind_shift_value_2 = Customize_shift_value_2[i];
                } else {
                    Remind_shift_value_1 = 0;
                    Remind_shift_value_2 = 0;
                }
                int shift1 = Remind_shift_value_1;
                int shift2 = Remind_shift_value_2;
                
                switch (templateText) {
                case "1":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 2 + shift1, screenHeight);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 2 - shift1, screenHeight);
                        moveRegion(screenX + form1_RemindRegion.Width + 2 * shift1, screenY);
                    }
                    break;
                case "2":
                    if (regionText == "1") {
                        resizeRegion(screenWidth, screenHeight / 2 + shift1);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth, screenHeight / 2 - shift1);
                        moveRegion(screenX, screenY + form1_RemindRegion.Height + 2 * shift1);
                    }
                    break;
                case "3":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 3 + shift1, screenHeight);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 3 - shift1 + shift2, screenHeight);
                        moveRegion(screenX + screenWidth / 3 + shift1, screenY);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth / 3 - shift2, screenHeight);
                        moveRegion(screenX + screenWidth * 2 / 3 + shift2, screenY);
                    }
                    break;
                case "4":
                    if (regionText == "1") {
                        resizeRegion(screenWidth, screenHeight / 2 + shift1);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 2 + shift2, screenHeight / 2 - shift1);
                        moveRegion(screenX, screenY + screenHeight / 2 + shift1);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth / 2 - shift2, screenHeight / 2 - shift1);
                        moveRegion(screenX + screenWidth / 2 + shift2, screenY + screenHeight / 2 + shift1);
                    }
                    break;
                case "5":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 2 + shift2, screenHeight / 2 + shift1);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 2 - shift2, screenHeight / 2 + shift1);
                        moveRegion(screenX + screenWidth / 2 + shift2, screenY);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth, screenHeight / 2 - shift1);
                        moveRegion(screenX, screenY + screenHeight / 2 + shift1);
                    }
                    break;
                case "6":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 2 + shift1, screenHeight);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 2 - shift1, screenHeight / 2 + shift2);
                        moveRegion(screenX + screenWidth / 2 + shift1, screenY);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth / 2 - shift1, screenHeight / 2 - shift2);
                        moveRegion(screenX + screenWidth / 2 + shift1, screenY + screenHeight / 2 + shift2);
                    }
                    break;
                case "7":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 2 + shift1, screenHeight / 2 + shift2);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 2 + shift1, screenHeight / 2 - shift2);
                        moveRegion(screenX, screenY + screenHeight / 2 + shift2);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth / 2 - shift1, screenHeight);
                        moveRegion(screenX + screenWidth / 2 + shift1, screenY);
                    }
                    break;
                case "8":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 2 + shift1, screenHeight / 2 + shift2);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 2 + shift1, screenHeight / 2 - shift2);
                        moveRegion(screenX, screenY + screenHeight / 2 + shift2);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth / 2 - shift1, screenHeight / 2 + shift2);
                        moveRegion(screenX + screenWidth / 2 + shift1, screenY);
                    } else if (regionText == "4") {
                        resizeRegion(screenWidth / 2 - shift1, screenHeight / 2 - shift2);
                        moveRegion(screenX + screenWidth / 2 + shift1, screenY + screenHeight / 2 + shift2);
                    }
                    break;
                case "9":
                    if (regionText == "1") {
                        resizeRegion(screenWidth * 2 / 3 + shift1, screenHeight);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth / 3 - shift1, screenHeight);
                        moveRegion(screenX + screenWidth * 2 / 3 + shift1, screenY);
                    }
                    break;
                case "10":
                    if (regionText == "1") {
                        resizeRegion(screenWidth / 3 + shift1, screenHeight);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth * 2 / 3 - shift1, screenHeight);
                        moveRegion(screenX + screenWidth / 3 + shift1, screenY);
                    }
                    break;
                case "11":
                    if (regionText == "1") {
                        resizeRegion(screenWidth * 16 / 21, screenHeight);
                        moveRegion(screenX, screenY);
                    } else {
                        resizeRegion(screenWidth * 5 / 21, screenHeight);
                        moveRegion(screenX + screenWidth * 16 / 21, screenY);
                    }
                    break;
                case "12":
                    if (regionText == "1") {
                        resizeRegion(screenWidth * 16 / 21, screenHeight);
                        moveRegion(screenX, screenY);
                    } else {
                        resizeRegion(screenWidth * 5 / 21, screenHeight / 2);
                        if (regionText == "2") {
                            moveRegion(screenX + screenWidth * 16 / 21, screenY);
                        } else if (regionText == "3") {
                            moveRegion(screenX + screenWidth * 16 / 21, screenY + form1_RemindRegion.Height);
                        }
                    }
                    break;
                case "13":
                    if (regionText == "1") {
                        resizeRegion(screenWidth * 16 / 21 + shift1, screenHeight);
                        moveRegion(screenX, screenY);
                    } else if (regionText == "2") {
                        resizeRegion(screenWidth * 5 / 21 - shift1, screenHeight * 5 / 16 + shift2);
                        moveRegion(screenX + screenWidth * 16 / 21 + shift1, screenY);
                    } else if (regionText == "3") {
                        resizeRegion(screenWidth * 5 / 21 - shift1, screenHeight * 11 / 16 - shift2);
                        moveRegion(screenX + screenWidth * 16 / 21 + shift1, screenY + screenHeight * 5 / 16 + shift2);
                    }
                    break;
                }
            }
            return 0;
        }
        
        private void Close_RemindWindow() {
            if (form1_RemindRegion.InvokeRequired) {
                form1_RemindRegion.Invoke(new Action(() => form1_RemindRegion.Hide()));
                return;
            }
            form1_RemindRegion.Hide();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.679.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Solreno Display Widget;V1.0.1.0;component/frontendpage/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\FrontEndPage\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.679.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.BelveZa = ((WelmeTo.MainWindow)(target));
            
            #line 21 "..\..\FrontEndPage\MainWindow.xaml"
            this.BelveZa.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Move_MouseMove);
            
            #line default
            #line hidden
            
            #line 21 "..\..\FrontEndPage\MainWindow.xaml"
            this.BelveZa.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            
            #line default
            #line hidden
            return;
            case 2:
            this.MainPage_Grid = ((System.Windows.Controls.Grid)(target));
            
            #line 31 "..\..\FrontEndPage\MainWindow.xaml"
            this.MainPage_Grid.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(this.BelveZa_KeyDown);
            
            #line default
            #line hidden
            return;
            case 3:
            this.tabControl_MainPage = ((System.Windows.Controls.TabControl)(target));
            
            #line 32 "..\..\FrontEndPage\MainWindow.xaml"
            this.tabControl_MainPage.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.TabControl_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 4:
            this.Game_view = ((System.Windows.Controls.TabItem)(target));
            return;
            case 5:
            this.VisualModes_Grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 6:
            this.button_mode5 = ((System.Windows.Controls.Button)(target));
            
            #line 44 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode5.Click += new System.Windows.RoutedEventHandler(this.button_Standard_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.button_mode6 = ((System.Windows.Controls.Button)(target));
            
            #line 59 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode6.Click += new System.Windows.RoutedEventHandler(this.button_graphic_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.button_mode8 = ((System.Windows.Controls.Button)(target));
            
            #line 74 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode8.Click += new System.Windows.RoutedEventHandler(this.button_Movie_Click);
            
            #line default
            #line hidden
            return;
            case 9:
            this.button_mode7 = ((System.Windows.Controls.Button)(target));
            
            #line 89 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode7.Click += new System.Windows.RoutedEventHandler(this.button_ECO_Click);
            
            #line default
            #line hidden
            return;
            case 10:
            this.button_AdvanceSetting = ((System.Windows.Controls.Button)(target));
            
            #line 104 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_AdvanceSetting.Click += new System.Windows.RoutedEventHandler(this.button_AdvanceSetting_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            this.label_mode4 = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.label_mode5 = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.label_mode6 = ((System.Windows.Controls.Label)(target));
            return;
            case 14:
            this.label_mode7 = ((System.Windows.Controls.Label)(target));
            return;
            case 15:
            this.label_mode8 = ((System.Windows.Controls.Label)(target));
            return;
            case 16:
            this.User_Mode_grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 17:
            this.button_mode4 = ((System.Windows.Controls.Button)(target));
            
            #line 160 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode4.Click += new System.Windows.RoutedEventHandler(this.button_User_Click);
            
            #line default
            #line hidden
            return;
            case 18:
            this.User_expender = ((System.Windows.Controls.Grid)(target));
            return;
            case 19:
            this.button_Export_User = ((System.Windows.Controls.Button)(target));
            
            #line 190 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Export_User.Click += new System.Windows.RoutedEventHandler(this.button_user_Export_XML_Click);
            
            #line default
            #line hidden
            return;
            case 20:
            this.button_Import_User = ((System.Windows.Controls.Button)(target));
            
            #line 205 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Import_User.Click += new System.Windows.RoutedEventHandler(this.button_user_Import_XML_Click);
            
            #line default
            #line hidden
            return;
            case 21:
            this.expender_border = ((System.Windows.Controls.Border)(target));
            return;
            case 22:
            this.button_enable_user_expander = ((System.Windows.Controls.Button)(target));
            
            #line 234 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_enable_user_expander.Click += new System.Windows.RoutedEventHandler(this.button_enable_user_expander_Click);
            
            #line default
            #line hidden
            return;
            case 23:
            this.Game3_mode_grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 24:
            this.button_mode3 = ((System.Windows.Controls.Button)(target));
            
            #line 267 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode3.Click += new System.Windows.RoutedEventHandler(this.button_game3_Click);
            
            #line default
            #line hidden
            return;
            case 25:
            this.button_enable_game3_expander = ((System.Windows.Controls.Button)(target));
            
            #line 282 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_enable_game3_expander.Click += new System.Windows.RoutedEventHandler(this.button_enable_game3_expander_Click);
            
            #line default
            #line hidden
            return;
            case 26:
            this.Game3_expender = ((System.Windows.Controls.Grid)(target));
            return;
            case 27:
            this.button_Export_Game3 = ((System.Windows.Controls.Button)(target));
            
            #line 312 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Export_Game3.Click += new System.Windows.RoutedEventHandler(this.button_Game3_Export_XML_Click);
            
            #line default
            #line hidden
            return;
            case 28:
            this.button_Import_Game3 = ((System.Windows.Controls.Button)(target));
            
            #line 327 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Import_Game3.Click += new System.Windows.RoutedEventHandler(this.button_Game3_Import_XML_Click);
            
            #line default
            #line hidden
            return;
            case 29:
            this.expender_border_Copy = ((System.Windows.Controls.Border)(target));
            return;
            case 30:
            this.label_mode3 = ((System.Windows.Controls.Label)(target));
            return;
            case 31:
            this.Game2_mode_grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 32:
            this.button_mode2 = ((System.Windows.Controls.Button)(target));
            
            #line 389 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode2.Click += new System.Windows.RoutedEventHandler(this.button_game2_Click);
            
            #line default
            #line hidden
            return;
            case 33:
            this.button_enable_game2_expander = ((System.Windows.Controls.Button)(target));
            
            #line 404 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_enable_game2_expander.Click += new System.Windows.RoutedEventHandler(this.button_enable_game2_expander_Click);
            
            #line default
            #line hidden
            return;
            case 34:
            this.Game2_expender = ((System.Windows.Controls.Grid)(target));
            return;
            case 35:
            this.button_Export_Game2 = ((System.Windows.Controls.Button)(target));
            
            #line 434 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Export_Game2.Click += new System.Windows.RoutedEventHandler(this.button_Game2_Export_XML_Click);
            
            #line default
            #line hidden
            return;
            case 36:
            this.button_Import_Game2 = ((System.Windows.Controls.Button)(target));
            
            #line 449 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Import_Game2.Click += new System.Windows.RoutedEventHandler(this.button_Game2_Import_XML_Click);
            
            #line default
            #line hidden
            return;
            case 37:
            this.expender_border_Copy1 = ((System.Windows.Controls.Border)(target));
            return;
            case 38:
            this.label_mode2 = ((System.Windows.Controls.Label)(target));
            return;
            case 39:
            this.Game1_mode_grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 40:
            this.button_mode1 = ((System.Windows.Controls.Button)(target));
            
            #line 511 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode1.Click += new System.Windows.RoutedEventHandler(this.button_game1_Click);
            
            #line default
            #line hidden
            return;
            case 41:
            this.button_enable_game1_expander = ((System.Windows.Controls.Button)(target));
            
            #line 526 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_enable_game1_expander.Click += new System.Windows.RoutedEventHandler(this.button_enable_game1_expander_Click);
            
            #line default
            #line hidden
            return;
            case 42:
            this.Game1_expender = ((System.Windows.Controls.Grid)(target));
            return;
            case 43:
            this.button_Export_Game1 = ((System.Windows.Controls.Button)(target));
            
            #line 556 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Export_Game1.Click += new System.Windows.RoutedEventHandler(this.button_Game1_Export_XML_Click);
            
            #line default
            #line hidden
            return;
            case 44:
            this.button_Import_Game1 = ((System.Windows.Controls.Button)(target));
            
            #line 571 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Import_Game1.Click += new System.Windows.RoutedEventHandler(this.button_Game1_Import_XML_Click);
            
            #line default
            #line hidden
            return;
            case 45:
            this.expender_border_Copy2 = ((System.Windows.Controls.Border)(target));
            return;
            case 46:
            this.label_mode1 = ((System.Windows.Controls.Label)(target));
            return;
            case 47:
            this.Grid_sRGB_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 48:
            this.button_mode10_sRGB = ((System.Windows.Controls.Button)(target));
            
            #line 665 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode10_sRGB.Click += new System.Windows.RoutedEventHandler(this.button_mode10_sRGB_Click);
            
            #line default
            #line hidden
            return;
            case 49:
            this.label_mode10_sRGB = ((System.Windows.Controls.Label)(target));
            return;
            case 50:
            this.Grid_reading_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 51:
            this.button_mode13_reading = ((System.Windows.Controls.Button)(target));
            
            #line 728 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode13_reading.Click += new System.Windows.RoutedEventHandler(this.button_mode13_reading_Click);
            
            #line default
            #line hidden
            return;
            case 52:
            this.label_mode13_reading = ((System.Windows.Controls.Label)(target));
            return;
            case 53:
            this.Grid_HDR_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 54:
            this.button_mode12_HDR = ((System.Windows.Controls.Button)(target));
            
            #line 791 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode12_HDR.Click += new System.Windows.RoutedEventHandler(this.button_mode12_HDR_Click);
            
            #line default
            #line hidden
            return;
            case 55:
            this.label_mode12HDR = ((System.Windows.Controls.Label)(target));
            return;
            case 56:
            this.Grid_RGB1_Adobe_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 57:
            this.button_mode9_AdobeRGB = ((System.Windows.Controls.Button)(target));
            
            #line 854 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode9_AdobeRGB.Click += new System.Windows.RoutedEventHandler(this.button_mode9_AdobeRGB_Click);
            
            #line default
            #line hidden
            return;
            case 58:
            this.label_mode9_AdobeRGB = ((System.Windows.Controls.Label)(target));
            return;
            case 59:
            this.Grid_RGB2_sRGB_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 60:
            this.label_mode10_sRGB2 = ((System.Windows.Controls.Label)(target));
            return;
            case 61:
            this.button_mode10_sRGB2 = ((System.Windows.Controls.Button)(target));
            
            #line 935 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode10_sRGB2.Click += new System.Windows.RoutedEventHandler(this.button_mode10_sRGB2_Click);
            
            #line default
            #line hidden
            return;
            case 62:
            this.Grid_RGB3_REC709_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 63:
            this.button_mode11_Rec709 = ((System.Windows.Controls.Button)(target));
            
            #line 980 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode11_Rec709.Click += new System.Windows.RoutedEventHandler(this.button_mode11_Rec709_Click);
            
            #line default
            #line hidden
            return;
            case 64:
            this.label_mode11_Rec709 = ((System.Windows.Controls.Label)(target));
            return;
            case 65:
            this.Grid_Darkroom_button = ((System.Windows.Controls.Grid)(target));
            return;
            case 66:
            this.button_mode14_darkroom = ((System.Windows.Controls.Button)(target));
            
            #line 1043 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_mode14_darkroom.Click += new System.Windows.RoutedEventHandler(this.button_mode14_darkroom_Click);
            
            #line default
            #line hidden
            return;
            case 67:
            this.label_mode14_darkroom = ((System.Windows.Controls.Label)(target));
            return;
            case 68:
            this.Grid_EmptyMode1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 69:
            this.label_EmptyMode1 = ((System.Windows.Controls.Label)(target));
            return;
            case 70:
            this.button_EmptyMode1 = ((System.Windows.Controls.Button)(target));
            return;
            case 71:
            this.Grid_EmptyMode2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 72:
            this.label_EmptyMode2 = ((System.Windows.Controls.Label)(target));
            return;
            case 73:
            this.button_EmptyMode2 = ((System.Windows.Controls.Button)(target));
            return;
            case 74:
            this.Grid_EmptyMode3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 75:
            this.label_EmptyMode3 = ((System.Windows.Controls.Label)(target));
            return;
            case 76:
            this.button_EmptyMode3 = ((System.Windows.Controls.Button)(target));
            return;
            case 77:
            this.image_waiting_gif_Alririo = ((System.Windows.Controls.Image)(target));
            return;
            case 78:
            this.Gameview_sync = ((System.Windows.Controls.TabItem)(target));
            return;
            case 79:
            this.AppSync_Grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 80:
            this.AppList_DataGrid = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 81:
            this.Toggle_AppSync = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            
            #line 1226 "..\..\FrontEndPage\MainWindow.xaml"
            this.Toggle_AppSync.Checked += new System.Windows.RoutedEventHandler(this.checkBox_AppSync_Checked);
            
            #line default
            #line hidden
            
            #line 1229 "..\..\FrontEndPage\MainWindow.xaml"
            this.Toggle_AppSync.Unchecked += new System.Windows.RoutedEventHandler(this.checkBox_AppSync_Unchecked);
            
            #line default
            #line hidden
            return;
            case 82:
            this.label_AppSync_OnOff = ((System.Windows.Controls.Label)(target));
            return;
            case 83:
            this.button_AddApp = ((System.Windows.Controls.Button)(target));
            
            #line 1246 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_AddApp.Click += new System.Windows.RoutedEventHandler(this.button_AddApp_Click);
            
            #line default
            #line hidden
            return;
            case 84:
            this.Screen_Split = ((System.Windows.Controls.TabItem)(target));
            return;
            case 85:
            this.ScreenSplit_Grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 86:
            this.comboBox_ScreenPartitionSetting = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1264 "..\..\FrontEndPage\MainWindow.xaml"
            this.comboBox_ScreenPartitionSetting.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_ScreenPartitionSetting_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 87:
            this.Toggle_ScreenSplit = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            
            #line 1273 "..\..\FrontEndPage\MainWindow.xaml"
            this.Toggle_ScreenSplit.Checked += new System.Windows.RoutedEventHandler(this.checkBox_ScreenSplit_Checked);
            
            #line default
            #line hidden
            
            #line 1277 "..\..\FrontEndPage\MainWindow.xaml"
            this.Toggle_ScreenSplit.Unchecked += new System.Windows.RoutedEventHandler(this.checkBox_ScreenSplit_Unchecked);
            
            #line default
            #line hidden
            return;
            case 88:
            this.label_ScreenSplit_OnOff = ((System.Windows.Controls.Label)(target));
            return;
            case 89:
            this.ScreenSplit_Control_Grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 90:
            this.Grid_template0 = ((System.Windows.Controls.Grid)(target));
            return;
            case 91:
            this.button_ScreenSplit_0 = ((System.Windows.Controls.Button)(target));
            
            #line 1304 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_0.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_0_Click);
            
            #line default
            #line hidden
            return;
            case 92:
            this.Grid_template1 = ((System.Windows.Controls.Grid)(target));
            return;
            case 93:
            this.button_ScreenSplit_1 = ((System.Windows.Controls.Button)(target));
            
            #line 1327 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_1.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_1_Click);
            
            #line default
            #line hidden
            return;
            case 94:
            this.Grid_template2 = ((System.Windows.Controls.Grid)(target));
            return;
            case 95:
            this.button_ScreenSplit_2 = ((System.Windows.Controls.Button)(target));
            
            #line 1350 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_2.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_2_Click);
            
            #line default
            #line hidden
            return;
            case 96:
            this.Grid_template3 = ((System.Windows.Controls.Grid)(target));
            return;
            case 97:
            this.button_ScreenSplit_3 = ((System.Windows.Controls.Button)(target));
            
            #line 1373 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_3.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_3_Click);
            
            #line default
            #line hidden
            return;
            case 98:
            this.Grid_template4 = ((System.Windows.Controls.Grid)(target));
            return;
            case 99:
            this.button_ScreenSplit_4 = ((System.Windows.Controls.Button)(target));
            
            #line 1396 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_4.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_4_Click);
            
            #line default
            #line hidden
            return;
            case 100:
            this.Grid_template5 = ((System.Windows.Controls.Grid)(target));
            return;
            case 101:
            this.button_ScreenSplit_5 = ((System.Windows.Controls.Button)(target));
            
            #line 1419 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_5.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_5_Click);
            
            #line default
            #line hidden
            return;
            case 102:
            this.Grid_template6 = ((System.Windows.Controls.Grid)(target));
            return;
            case 103:
            this.button_ScreenSplit_6 = ((System.Windows.Controls.Button)(target));
            
            #line 1442 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_6.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_6_Click);
            
            #line default
            #line hidden
            return;
            case 104:
            this.Grid_template7 = ((System.Windows.Controls.Grid)(target));
            return;
            case 105:
            this.button_ScreenSplit_7 = ((System.Windows.Controls.Button)(target));
            
            #line 1465 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_7.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_7_Click);
            
            #line default
            #line hidden
            return;
            case 106:
            this.Grid_template8 = ((System.Windows.Controls.Grid)(target));
            return;
            case 107:
            this.button_ScreenSplit_8 = ((System.Windows.Controls.Button)(target));
            
            #line 1488 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_8.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_8_Click);
            
            #line default
            #line hidden
            return;
            case 108:
            this.Grid_template9 = ((System.Windows.Controls.Grid)(target));
            return;
            case 109:
            this.button_ScreenSplit_9 = ((System.Windows.Controls.Button)(target));
            
            #line 1511 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_9.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_9_Click);
            
            #line default
            #line hidden
            return;
            case 110:
            this.Grid_template10 = ((System.Windows.Controls.Grid)(target));
            return;
            case 111:
            this.button_ScreenSplit_10 = ((System.Windows.Controls.Button)(target));
            
            #line 1534 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_10.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_10_Click);
            
            #line default
            #line hidden
            return;
            case 112:
            this.Grid_template11 = ((System.Windows.Controls.Grid)(target));
            return;
            case 113:
            this.button_ScreenSplit_11 = ((System.Windows.Controls.Button)(target));
            
            #line 1557 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_11.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_11_Click);
            
            #line default
            #line hidden
            return;
            case 114:
            this.Grid_template12 = ((System.Windows.Controls.Grid)(target));
            return;
            case 115:
            this.button_ScreenSplit_12 = ((System.Windows.Controls.Button)(target));
            
            #line 1580 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_12.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_12_Click);
            
            #line default
            #line hidden
            return;
            case 116:
            this.Grid_template13 = ((System.Windows.Controls.Grid)(target));
            return;
            case 117:
            this.button_ScreenSplit_13 = ((System.Windows.Controls.Button)(target));
            
            #line 1603 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_13.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_13_Click);
            
            #line default
            #line hidden
            return;
            case 118:
            this.Grid_template_customize = ((System.Windows.Controls.Grid)(target));
            return;
            case 119:
            this.button_ScreenSplit_Customize = ((System.Windows.Controls.Button)(target));
            
            #line 1633 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ScreenSplit_Customize.Click += new System.Windows.RoutedEventHandler(this.button_ScreenSplit_Customize_Click);
            
            #line default
            #line hidden
            return;
            case 120:
            this.button_ShowPreview = ((System.Windows.Controls.Button)(target));
            
            #line 1653 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ShowPreview.Click += new System.Windows.RoutedEventHandler(this.button_ShowPreview_Click);
            
            #line default
            #line hidden
            return;
            case 121:
            this.textBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 122:
            this.textBox_Copy3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 123:
            this.textBox_Copy = ((System.Windows.Controls.TextBox)(target));
            return;
            case 124:
            this.textBox_Copy2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 125:
            this.comboBox_alririo_test = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1691 "..\..\FrontEndPage\MainWindow.xaml"
            this.comboBox_alririo_test.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 126:
            this.comboBox_alririo_test_category = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1703 "..\..\FrontEndPage\MainWindow.xaml"
            this.comboBox_alririo_test_category.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_alririo_test_category_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 127:
            this.comboBox_alririo_test_DPI = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1706 "..\..\FrontEndPage\MainWindow.xaml"
            this.comboBox_alririo_test_DPI.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_alririo_test_DPI_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 128:
            this.comboBox_alririo_test_multilanguage = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1713 "..\..\FrontEndPage\MainWindow.xaml"
            this.comboBox_alririo_test_multilanguage.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_alririo_test_multilanguage_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 129:
            this.comboBox_list_model = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1739 "..\..\FrontEndPage\MainWindow.xaml"
            this.comboBox_list_model.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_list_model_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 130:
            this.button_close_app = ((System.Windows.Controls.Button)(target));
            
            #line 1750 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_close_app.Click += new System.Windows.RoutedEventHandler(this.button_close_app_Click);
            
            #line default
            #line hidden
            return;
            case 131:
            this.button_SystemSetting = ((System.Windows.Controls.Button)(target));
            
            #line 1764 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_SystemSetting.Click += new System.Windows.RoutedEventHandler(this.button_SystemSetting_Click);
            
            #line default
            #line hidden
            return;
            case 132:
            this.button_min_app = ((System.Windows.Controls.Button)(target));
            
            #line 1781 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_min_app.Click += new System.Windows.RoutedEventHandler(this.button_min_app_Click);
            
            #line default
            #line hidden
            return;
            case 133:
            this.Grid_MonitorSelect = ((System.Windows.Controls.Grid)(target));
            return;
            case 134:
            this.button_Select_Left = ((System.Windows.Controls.Button)(target));
            
            #line 1798 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Select_Left.Click += new System.Windows.RoutedEventHandler(this.button_Select_Left_Click);
            
            #line default
            #line hidden
            return;
            case 135:
            this.button_Select_Right = ((System.Windows.Controls.Button)(target));
            
            #line 1809 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_Select_Right.Click += new System.Windows.RoutedEventHandler(this.button_Select_Right_Click);
            
            #line default
            #line hidden
            return;
            case 136:
            this.button_monior1 = ((System.Windows.Controls.Button)(target));
            
            #line 1821 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_monior1.Click += new System.Windows.RoutedEventHandler(this.button_monior1_Click);
            
            #line default
            #line hidden
            return;
            case 137:
            this.button_monior2 = ((System.Windows.Controls.Button)(target));
            
            #line 1837 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_monior2.Click += new System.Windows.RoutedEventHandler(this.button_monior2_Click);
            
            #line default
            #line hidden
            return;
            case 138:
            this.button_monior3 = ((System.Windows.Controls.Button)(target));
            
            #line 1851 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_monior3.Click += new System.Windows.RoutedEventHandler(this.button_monior3_Click);
            
            #line default
            #line hidden
            return;
            case 139:
            this.button_monior4 = ((System.Windows.Controls.Button)(target));
            
            #line 1870 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_monior4.Click += new System.Windows.RoutedEventHandler(this.button_monior4_Click);
            
            #line default
            #line hidden
            return;
            case 140:
            this.label_mon1 = ((System.Windows.Controls.Label)(target));
            return;
            case 141:
            this.label_mon2 = ((System.Windows.Controls.Label)(target));
            return;
            case 142:
            this.label_mon3 = ((System.Windows.Controls.Label)(target));
            return;
            case 143:
            this.label_mon4 = ((System.Windows.Controls.Label)(target));
            return;
            case 144:
            this.frame_main_page = ((System.Windows.Controls.Frame)(target));
            
            #line 1912 "..\..\FrontEndPage\MainWindow.xaml"
            this.frame_main_page.Navigated += new System.Windows.Navigation.NavigatedEventHandler(this.EnterToMainPage_Navigated);
            
            #line default
            #line hidden
            return;
            case 145:
            this.label_warning_message = ((System.Windows.Controls.Label)(target));
            return;
            case 146:
            this.MainPage_mask_grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 147:
            this.Import_status_grid = ((System.Windows.Controls.Grid)(target));
            return;
            case 148:
            this.label_import_info = ((System.Windows.Controls.Label)(target));
            return;
            case 149:
            this.TextBlock_import_info = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 150:
            this.button_ok = ((System.Windows.Controls.Button)(target));
            
            #line 1956 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_ok.Click += new System.Windows.RoutedEventHandler(this.button_ok_Click);
            
            #line default
            #line hidden
            return;
            case 151:
            this.button_close_page = ((System.Windows.Controls.Button)(target));
            
            #line 1966 "..\..\FrontEndPage\MainWindow.xaml"
            this.button_close_page.Click += new System.Windows.RoutedEventHandler(this.button_close_page_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.679.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 152:
            
            #line 1902 "..\..\FrontEndPage\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.button_min_app_Click);
            
            #line default
            #line hidden
            break;
            case 153:
            
            #line 1903 "..\..\FrontEndPage\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.button_close_app_Click);
            
            #line default
            #line hidden
            break;
            case 154:
            
            #line 1213 "..\..\FrontEndPage\MainWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.button_Click_DeleteApp);
            
            #line default
            #line hidden
            break;
            case 155:
            
            #line 1217 "..\..\FrontEndPage\MainWindow.xaml"
            ((System.Windows.Controls.ComboBox)(target)).DropDownOpened += new System.EventHandler(this.comboBox_AppMode_DropDownOpened);
            
            #line default
            #line hidden
            
            #line 1217 "..\..\FrontEndPage\MainWindow.xaml"
            ((System.Windows.Controls.ComboBox)(target)).SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.comboBox_AppMode_SelectionChanged);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}
