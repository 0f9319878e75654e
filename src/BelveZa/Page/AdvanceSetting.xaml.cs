/*
 * Lets the user read and change monitor picture settings through AlririoMCCS_API on a WPF page,
 * and offers static helpers that save the current settings to an XML profile and apply a saved
 * one. The constructor reads the display mode at once; a BackgroundWorker then reads the remaining
 * settings into the static QueryUIProfile. When the worker completes, SetUI_Status copies those
 * settings into the controls and records the restore_* values. Control handlers send user changes
 * to the monitor unless IsQueryMode is set, which marks changes made by the code itself. Cancel,
 * and Back once loading has finished, move the controls back to the restore_* values so their
 * handlers rewrite the monitor. Fixed Thread.Sleep pauses, sized per model in the constructor,
 * separate consecutive monitor accesses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using WelmeTo;

using System.Windows.Threading;
using System.Xml;

using BelveZa.Alririo_Class;

namespace BelveZa.Page
{
    /// <summary>
    /// Interaction logic for AdvanceSetting.xaml
    /// </summary>
    public partial class AdvanceSetting : System.Windows.Controls.Page
    {
        /// <summary>
        /// Scratch outputs of the monitor read calls, passed by ref. Every read overwrites them, so
        /// a result is copied into a profile field, slider or restore value right after its call.
        /// The background query writes them from its worker thread. SetUI_Status and the blue-light
        /// and color-temperature handlers write them on the UI thread.
        /// </summary>
        private uint MCCS_Min_Val;
        private uint MCCS_Max_Val;
        private uint MCCS_Cur_Val;
        /// <summary>
        /// Holds the success flag of the last read made directly on the UI thread. It is assigned
        /// right before each test, so it carries no state from one handler to the next.
        /// </summary>
        private bool MCCS_Supported;
        /// <summary>
        /// Guard for the control handlers. While it is true, a slider or radio change only updates
        /// its label or display, and nothing is sent to the monitor. Code that moves controls
        /// itself sets it to true first and back to false afterwards. Leaving it true would stop
        /// later user changes from reaching the monitor.
        /// </summary>
        private bool IsQueryMode;

        /// <summary>
        /// Pause lengths in milliseconds for Thread.Sleep between monitor accesses. The constructor
        /// copies the _4K set into the public statics when the model name matches an entry of
        /// SpecialModel_Array, and the _1080P set otherwise. For example, a matched model waits 350
        /// ms between page reads instead of 200 ms.
        /// </summary>
        private const int DelayTime_of_SetMode_4K = 250;
        private const int DelayTime_of_SetEachItem_4K = 350;
        private const int DelayTime_of_GetEachItem_4K = 350;
        private const int DelayTime_of_RGBGain_4K = 100;
        private const int DelayTime_of_SetMode_1080P = 250;
        private const int DelayTime_of_SetEachItem_1080P = 300;
        private const int DelayTime_of_GetEachItem_1080P = 200;
        private const int DelayTime_of_RGBGain_1080P = 100;
        /// <summary>
        /// Used only for DelayTime_of_GetEachItem_forExport, and only on the matched-model branch
        /// of the constructor, giving a 150 ms gap between export reads.
        /// </summary>
        private const int DelayTime_of_GetEachItem_ForRalrivo = 150;

        /// <summary>
        /// Current pause lengths, chosen by the constructor of the last page opened. They are
        /// static so that QueryMCCS_for_ExportXML and Import_Monitor_Profile, which run without a
        /// page instance, use the same choice.
        /// </summary>
        public static int DelayTime_of_SetMode = DelayTime_of_SetMode_1080P;
        public static int DelayTime_of_SetEachItem = DelayTime_of_SetEachItem_1080P;
        public static int DelayTime_of_GetEachItem = DelayTime_of_GetEachItem_1080P;
        public static int DelayTime_of_RGBGain = DelayTime_of_RGBGain_1080P;
        /// <summary>
        /// Static initializers run in textual order, so this starts at 200, the 1080P read pause.
        /// The constructor changes it only for matched models, to 150, and the other branch leaves
        /// it as it is. After a matched model has been opened, it therefore stays 150 for later
        /// pages.
        /// </summary>
        public static int DelayTime_of_GetEachItem_forExport = DelayTime_of_GetEachItem;
        /// <summary>
        /// Display mode read when the page opened. It decides which items the worker skips, which
        /// placeholder values SetUI_Status shows, the label text, and the mode re-sent by OK,
        /// Cancel and factory reset.
        /// </summary>
        private static int restore_DisplayMmdoe = -1;

        /// <summary>
        /// Settings read by QueryMCCS_for_ExportXML for Export_Monitor_Profile. A value of -1 marks
        /// a failed read and keeps that element out of the exported file.
        /// </summary>
        private static int Current_BlightlightLevel = -1;
        private static int Current_Brightness = -1;
        private static int Current_Contrast = -1;
        private static int Current_SPKVol = -1;
        private static int Current_BlackBoost = -1;
        private static int Current_Gamma = -1;
        private static int Current_ColorTemp = -1;
        private static int Current_Rgain = -1;
        private static int Current_Ggain = -1;
        private static int Current_Bgain = -1;
        private static int Current_Saturation = -1;
        private static int Current_FPS = -1;
        private static int Current_OD = -1;



        /// <summary>
        /// Parsed contents of the last imported file. Import_Monitor_Profile replaces it with a
        /// fresh instance before parsing, so tags from an earlier file never carry over. A fresh
        /// instance starts with value 0 and IsSupport false in each entry.
        /// </summary>
        private static AlririoProfile ImportProfile = new AlririoProfile();
        /// <summary>
        /// Settings read by the background query for the page. Because the field is static, it
        /// outlives a page. A later query resets IsSupport on the entries it touches but sets value
        /// only on a successful read, so value is meaningful only while IsSupport is true.
        /// </summary>
        private static AlririoProfile QueryUIProfile = new AlririoProfile();


        /// <summary>
        /// One profile entry. In QueryUIProfile, IsSupport means the read succeeded and the control
        /// is enabled; in ImportProfile, it means the tag appeared in the file. Item is filled only
        /// for the model name during import.
        /// </summary>
        public class AlririoProfileInfo
        {
            public string Item;
            public uint value;
            public bool IsSupport;
        }

        /// <summary>
        /// Fixed set of entries for one monitor profile, one per setting. Each entry is allocated
        /// up front so callers can set its fields without null checks.
        /// </summary>
        public class AlririoProfile
        {
            public AlririoProfileInfo ModelName = new AlririoProfileInfo();
            public AlririoProfileInfo DisplayMode = new AlririoProfileInfo();
            public AlririoProfileInfo BlueLight_Level = new AlririoProfileInfo();
            public AlririoProfileInfo Brightness = new AlririoProfileInfo();
            public AlririoProfileInfo Contrast = new AlririoProfileInfo();
            public AlririoProfileInfo SPK_Vol = new AlririoProfileInfo();
            public AlririoProfileInfo BlackBoost = new AlririoProfileInfo();
            public AlririoProfileInfo DarkBoost = new AlririoProfileInfo();
            public AlririoProfileInfo Gamma = new AlririoProfileInfo();
            public AlririoProfileInfo ColorTemp = new AlririoProfileInfo();
            public AlririoProfileInfo Rgain = new AlririoProfileInfo();
            public AlririoProfileInfo Ggain = new AlririoProfileInfo();
            public AlririoProfileInfo Bgain = new AlririoProfileInfo();
            public AlririoProfileInfo Saturation = new AlririoProfileInfo();
            public AlririoProfileInfo RefeshRate = new AlririoProfileInfo();
            public AlririoProfileInfo OD = new AlririoProfileInfo();
        }


        // 定義 MainWindow 為全域變數 Form
        MainWindow Form = System.Windows.Application.Current.Windows[0] as MainWindow;

        /// <summary>
        /// Values that Cancel, Back and factory reset move the controls back to, captured by
        /// SetUI_Status and, for the RGB gains, also by ChangeColorTemp. A value of -1 marks an
        /// item that was not supported. restore_Rgain, restore_Ggain and restore_Bgain stay -1
        /// unless the color temperature was user (4) when read or was chosen as user.
        /// </summary>
        int restore_BlightlightLevel = -1;

        int restore_Brightness = -1;
        int restore_Contrast = -1;
        int restore_SPKVol = -1;
        int restore_BlackBoost = -1;
        int restore_Gamma = -1;
        int restore_ColorTemp = -1;
        int restore_Rgain = -1;
        int restore_Ggain = -1;
        int restore_Bgain = -1;
        int restore_Saturation = -1;
        int restore_FPS = -1;
        int restore_OD = -1;

        /// <summary>
        /// Runs the slow per-item reads off the UI thread. It is created per page and disposed by
        /// the back button.
        /// </summary>
        BackgroundWorker background_QuerryMCCSforUI = new BackgroundWorker();

        /// <summary>
        /// Picks the pause set, shows the wait mask, reads the display mode synchronously on the UI
        /// thread, then starts the worker for the remaining items. The display mode must be known
        /// first, because the worker reads restore_DisplayMmdoe to decide which items to skip.
        /// Reading it before the worker starts also keeps the two reads from overlapping.
        /// </summary>
        public AdvanceSetting()
        {
            InitializeComponent();

            bool IsSpecialModel = false;
            // This is a substring match: a model counts as special when its name contains any
            // entry of SpecialModel_Array, so a short entry also matches longer names that contain
            // it. The loop stops at the first hit.
            for (int iCount = 0; iCount < AlririoMonitor_VCPCode_spec.SpecialModel_Array.Count; iCount++)
            {
                if (MainWindow.Get_Mondel_Name().Contains(AlririoMonitor_VCPCode_spec.SpecialModel_Array[iCount]))
                {
                    IsSpecialModel = true;
                    break;
                }
            }

            if (IsSpecialModel)
            {
                DelayTime_of_SetMode = DelayTime_of_SetMode_4K;
                DelayTime_of_SetEachItem = DelayTime_of_SetEachItem_4K;
                DelayTime_of_GetEachItem = DelayTime_of_GetEachItem_4K;
                DelayTime_of_RGBGain = DelayTime_of_RGBGain_4K;
                DelayTime_of_GetEachItem_forExport = DelayTime_of_GetEachItem_ForRalrivo;
            }
            else
            {
                DelayTime_of_SetMode = DelayTime_of_SetMode_1080P;
                DelayTime_of_SetEachItem = DelayTime_of_SetEachItem_1080P;
                DelayTime_of_GetEachItem = DelayTime_of_GetEachItem_1080P;
                DelayTime_of_RGBGain = DelayTime_of_RGBGain_1080P;
            }

            // The shared language resources are merged before SetTargerDisplayMode_Language runs.
            // That method looks up its label texts in this page's Resources, whose indexer also
            // searches merged dictionaries.
            this.Resources.MergedDictionaries.Add(MainWindow.ResourceDic);

            // 加上 Please Wait動畫
            image_waiting_gif_Alririo.IsEnabled = true;
            image_waiting_gif_Alririo.Visibility = Visibility.Visible;
            UI_mask.Visibility = Visibility.Visible;
            // The mask stays up and OK and Cancel stay disabled until
            // background_QuerryMCCSforUI_WorkerCompleted has filled the controls.
            button_OK.IsEnabled = false;
            button_Cancel.IsEnabled = false;
            button_OK.Opacity = 0.3;
            button_Cancel.Opacity = 0.3;

            // Both handlers must be attached before RunWorkerAsync. Cancellation support must be
            // on, because button_BackToGameView_Click calls CancelAsync, which throws
            // InvalidOperationException otherwise.
            background_QuerryMCCSforUI.DoWork += new DoWorkEventHandler(background_QuerryMCCSforUI_working);
            background_QuerryMCCSforUI.RunWorkerCompleted += new RunWorkerCompletedEventHandler(background_QuerryMCCSforUI_WorkerCompleted);
            background_QuerryMCCSforUI.WorkerSupportsCancellation = true;

            // 查詢 Display_mode
            QueryUIProfile.DisplayMode.IsSupport = AlririoMCCS_API.Monitor_GET_DisplayMode(ref MCCS_Cur_Val, ref MCCS_Max_Val);

            // Blocks the UI thread for MainWindow.QueryDisplayMode_DelayTime after the read. The
            // current value is copied whether or not the read reported success.
            Thread.Sleep(MainWindow.QueryDisplayMode_DelayTime);
            QueryUIProfile.DisplayMode.value = MCCS_Cur_Val;
            // Recorded before the worker starts, because the worker, SetUI_Status and the buttons
            // all branch on this value.
            restore_DisplayMmdoe = (int)QueryUIProfile.DisplayMode.value;

            SetTargerDisplayMode_Language();

            // 開始query各調控值
            if (background_QuerryMCCSforUI.IsBusy != true)
            {
                // A fresh worker is not busy, so the query starts here, and the page stays masked
                // until it completes.
                background_QuerryMCCSforUI.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 目前選到的Game model多語系
        /// </summary>
        private void SetTargerDisplayMode_Language()
        {
            /////////////////////////////////////////////
            ///Select display mode預設文字多語系
            /////////////////////////////////////////////
            if (restore_DisplayMmdoe == (int)DISPLAY_MODE.USER)
            {
                // If a key is missing from the resources, the label keeps the content it already
                // had. Keys are matched by exact name.
                if (Resources["TargetDisplayMode_User"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_User"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.ACTION)
            {
                if (Resources["TargetDisplayMode_Game1"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Game1"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.RACING)
            {
                if (Resources["TargetDisplayMode_Game2"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Game2"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.SPORTS)
            {
                if (Resources["TargetDisplayMode_Game3"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Game3"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.STANDARD)
            {
                if (Resources["TargetDisplayMode_Standard"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Standard"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.ECO)
            {
                if (Resources["TargetDisplayMode_ECO"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_ECO"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.GRAPHICS)
            {
                if (Resources["TargetDisplayMode_Graphic"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Graphic"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.MOVIE)
            {
                if (Resources["TargetDisplayMode_Movie"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Movie"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)
            {
                if (Resources["TargetDisplayMode_AdobeRGB"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_AdobeRGB"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.SRGB)
            {
                if (Resources["TargetDisplayMode_sRGB"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_sRGB"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709)
            {
                if (Resources["TargetDisplayMode_REC709"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_REC709"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR)
            {
                if (Resources["TargetDisplayMode_HDR"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_HDR"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.READING)
            {
                if (Resources["TargetDisplayMode_Reading"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_Reading"].ToString();
                }
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.DARKROOM)
            {
                if (Resources["TargetDisplayMode_RarkRoom"] != null)
                {
                    label_ApplyDisplayMode.Content = Resources["TargetDisplayMode_RarkRoom"].ToString();
                }
            }
            else
            {
                // A mode with no listed text clears the label.
                label_ApplyDisplayMode.Content = null;
            }
        }


        /// <summary>
        /// DoWork handler; it runs on a thread-pool thread and touches no controls. It fills
        /// QueryUIProfile item by item and pauses DelayTime_of_GetEachItem before each monitor
        /// read. Items that the HDR, REC_709 and ADOBERGB modes do not offer are marked
        /// unsupported. Example for HDR with both flags true: brightness and contrast are read and
        /// then dropped; volume, refresh rate and OD are read and kept; blue light, black boost,
        /// gamma and color temperature are not read at all.
        /// </summary>
        void background_QuerryMCCSforUI_working(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked at the start and after each pause, so a page that was left
            // stops reading the monitor and writing the shared profile before its next read.
            if (background_QuerryMCCSforUI.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                // Refresh-rate and OD support default to true. They are then replaced either from
                // the registry or from the monitor's capability string.
                bool bIsODSupport = true;
                bool bIsFPSSupport = true;

                // Support flags are cached per model name in the registry. The first visit decodes
                // them from the monitor and stores them; later visits read the stored flags and
                // skip the decode.
                if (AlririoReadWriteRegistry.Find_Advance_SupportMonitor_fromReg(WelmeTo.MainWindow.Get_Mondel_Name()))
                {
                    bIsODSupport = AlririoReadWriteRegistry.AlririoGet_Advance_SupportFunction_from_Registry(WelmeTo.MainWindow.Get_Mondel_Name(), "OD");
                    bIsFPSSupport = AlririoReadWriteRegistry.AlririoGet_Advance_SupportFunction_from_Registry(WelmeTo.MainWindow.Get_Mondel_Name(), "FPS");
                }
                else
                {
                    AlririoMCCS_API.Monitor_Decode_VCP_String(ref bIsODSupport, ref bIsFPSSupport);
                    AlririoReadWriteRegistry.AlririoSet_Advance_SupportFunction_to_Registry(WelmeTo.MainWindow.Get_Mondel_Name(), "OD", bIsODSupport);
                    AlririoReadWriteRegistry.AlririoSet_Advance_SupportFunction_to_Registry(WelmeTo.MainWindow.Get_Mondel_Name(), "FPS", bIsFPSSupport);
                }


                // This first pause separates the support lookup from the first read.
                Thread.Sleep(DelayTime_of_GetEachItem);
                if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }

                // In HDR mode, brightness is still read, which costs a monitor access, but it is
                // then marked unsupported. SetUI_Status shows it disabled at 100 in that mode.
                QueryUIProfile.Brightness.IsSupport = AlririoMCCS_API.Monitor_GET_Brightness(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR)  // ignore Brightness option
                    QueryUIProfile.Brightness.IsSupport = false;
                if (QueryUIProfile.Brightness.IsSupport)
                {
                    QueryUIProfile.Brightness.value = MCCS_Cur_Val;
                }

                Thread.Sleep(DelayTime_of_GetEachItem);
                if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                QueryUIProfile.Contrast.IsSupport = AlririoMCCS_API.Monitor_GET_Contrast(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                // Contrast is read and then dropped for HDR, REC_709 and ADOBERGB. SetUI_Status
                // then shows it disabled at 50.
                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR || restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709 || restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)  // ignore Contrast option
                    QueryUIProfile.Contrast.IsSupport = false;
                if (QueryUIProfile.Contrast.IsSupport)
                {
                    QueryUIProfile.Contrast.value = MCCS_Cur_Val;
                }

                // Saturation is marked unsupported without a read, so SetUI_Status disables its
                // slider at 0. QueryMCCS_for_ExportXML still reads it for export.
                QueryUIProfile.Saturation.IsSupport = false;    // Don't show Saturation function
                if (QueryUIProfile.Saturation.IsSupport)
                {
                    QueryUIProfile.Saturation.value = MCCS_Cur_Val;
                }

                Thread.Sleep(DelayTime_of_GetEachItem);
                if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                // Volume is read in every display mode; no mode filter applies to it.
                QueryUIProfile.SPK_Vol.IsSupport = AlririoMCCS_API.Monitor_GET_SPK_Volume(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                if (QueryUIProfile.SPK_Vol.IsSupport)
                {
                    QueryUIProfile.SPK_Vol.value = MCCS_Cur_Val;
                }

                // For the three restricted modes, the pause and the cancellation check are skipped
                // along with the read, so these branches cost no time.
                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR || restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709 || restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)  // ignore Blue_light option
                    QueryUIProfile.BlueLight_Level.IsSupport = false;
                else
                {
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                    QueryUIProfile.BlueLight_Level.IsSupport = AlririoMCCS_API.Monitor_GET_BlueLight(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                }
                if (QueryUIProfile.BlueLight_Level.IsSupport)
                {
                    QueryUIProfile.BlueLight_Level.value = MCCS_Cur_Val;
                }


                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR || restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709 || restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)  // ignore Blackboost option
                    QueryUIProfile.BlackBoost.IsSupport = false;
                else
                {
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                    QueryUIProfile.BlackBoost.IsSupport = AlririoMCCS_API.Monitor_GET_BlackBoost(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                }
                if (QueryUIProfile.BlackBoost.IsSupport)
                {
                    QueryUIProfile.BlackBoost.value = MCCS_Cur_Val;
                }


                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR || restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709 || restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)  // ignore Gamma option
                    QueryUIProfile.Gamma.IsSupport = false;
                else
                {
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                    QueryUIProfile.Gamma.IsSupport = AlririoMCCS_API.Monitor_GET_Gamma(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                }
                if (QueryUIProfile.Gamma.IsSupport)
                {
                    QueryUIProfile.Gamma.value = MCCS_Cur_Val;
                }

                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR || restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709 || restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)  // ignore ColorTemp option
                    QueryUIProfile.ColorTemp.IsSupport = false;
                else
                {
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                    QueryUIProfile.ColorTemp.IsSupport = AlririoMCCS_API.Monitor_GET_ColorTemp(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                }
                if (QueryUIProfile.ColorTemp.IsSupport)
                {
                    QueryUIProfile.ColorTemp.value = MCCS_Cur_Val;
                }



                // Refresh rate is read only when the cached or decoded flag allows it. Its value
                // is copied only on a successful read, so a failed read leaves the older value
                // behind a false IsSupport.
                if (bIsFPSSupport == false)
                {
                    QueryUIProfile.RefeshRate.IsSupport = false;
                }
                else
                {
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                    QueryUIProfile.RefeshRate.IsSupport = AlririoMCCS_API.Monitor_GET_RefreshRate(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (QueryUIProfile.RefeshRate.IsSupport)
                    {
                        QueryUIProfile.RefeshRate.value = MCCS_Cur_Val;
                    }
                }

                // OD follows the same rule with its own flag. This is the last read; the worker
                // then returns, and WorkerCompleted runs.
                if (bIsODSupport == false)
                {
                    QueryUIProfile.OD.IsSupport = false;
                }
                else
                {
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    if (background_QuerryMCCSforUI.CancellationPending == true) { e.Cancel = true; return; }
                    QueryUIProfile.OD.IsSupport = AlririoMCCS_API.Monitor_GET_OD(ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (QueryUIProfile.OD.IsSupport)
                    {
                        QueryUIProfile.OD.value = MCCS_Cur_Val;
                    }
                }
            }
        }


        /// <summary>
        /// Copies QueryUIProfile into the controls and records the restore_* values that Cancel and
        /// Back return to. A supported item is enabled at full opacity and shows its read value. An
        /// unsupported one is dimmed to 0.3, disabled, usually given a fixed placeholder, and
        /// restored as -1. The method runs on the UI thread; for a user color temperature, it also
        /// reads the three RGB gains there, with pauses between them.
        /// </summary>
        public void SetUI_Status()
        {
            // Set for the whole method, so the slider and radio changes below update only their
            // labels and are not written back to the monitor. It is cleared at the end.
            IsQueryMode = true;


            if (QueryUIProfile.Brightness.IsSupport == true)
            {
                // if Brightness query status = support, set to editable UI mode)
                slider_brightness.Opacity = 1;
                label_Brightness_value.Opacity = 1;
                label_brightness.Opacity = 1;
                slider_brightness.IsEnabled = true;

                // Setting Value raises the slider's change event; the label line below also covers
                // an unchanged value, for which no event fires. The slider may coerce an
                // out-of-range value to its Maximum, while restore_Brightness keeps the raw read
                // value.
                slider_brightness.Value = QueryUIProfile.Brightness.value;
                label_Brightness_value.Content = (uint)slider_brightness.Value;
                restore_Brightness = (int)QueryUIProfile.Brightness.value;
            }
            else
            {
                // if Brightness query status = not support, set to disable UI mode
                slider_brightness.Opacity = 0.3;
                label_Brightness_value.Opacity = 0.3;
                label_brightness.Opacity = 0.3;
                slider_brightness.IsEnabled = false;
                // In HDR mode, the disabled slider shows 100 instead of 0. The placeholder is
                // display only, because IsQueryMode blocks the write.
                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR)   // set Brightness to 100
                {
                    slider_brightness.Value = 100;
                    label_Brightness_value.Content = "100";
                }
                else
                {
                    slider_brightness.Value = 0;
                    label_Brightness_value.Content = "0";
                }
                restore_Brightness = -1;
            }


            if (QueryUIProfile.Contrast.IsSupport == true)
            {
                // if Contrast query status = support, set to editable UI mode)
                slider_Contrast.Opacity = 1;
                label_Contrast_value.Opacity = 1;
                label_contrast.Opacity = 1;
                slider_Contrast.IsEnabled = true;

                slider_Contrast.Value = QueryUIProfile.Contrast.value;
                label_Contrast_value.Content = (uint)slider_Contrast.Value;
                restore_Contrast = (int)QueryUIProfile.Contrast.value;
            }
            else
            {
                // if Contrast query status = not support, set to disable UI mode
                slider_Contrast.Opacity = 0.3;
                label_Contrast_value.Opacity = 0.3;
                label_contrast.Opacity = 0.3;
                slider_Contrast.IsEnabled = false;
                // When contrast is unsupported, it shows 50 as a placeholder; as with brightness,
                // IsQueryMode keeps that value from being written.
                label_Contrast_value.Content = "50";
                slider_Contrast.Value = 50;
                restore_Contrast = -1;
            }


            if (QueryUIProfile.Saturation.IsSupport == true)
            {
                // if Saturation query status = support, set to editable UI mode)
                slider_saturation.Opacity = 1;
                label_saturation_value.Opacity = 1;
                label_saturation.Opacity = 1;
                slider_saturation.IsEnabled = true;

                slider_saturation.Value = QueryUIProfile.Saturation.value;
                label_saturation_value.Content = (uint)slider_saturation.Value;
                restore_Saturation = (int)QueryUIProfile.Saturation.value;
            }
            else
            {
                // if Saturation query status = not support, set to disable UI mode
                slider_saturation.Opacity = 0.3;
                label_saturation_value.Opacity = 0.3;
                label_saturation.Opacity = 0.3;
                slider_saturation.IsEnabled = false;
                label_saturation_value.Content = "0";
                slider_saturation.Value = 0;
                restore_Saturation = -1;
            }



            if (QueryUIProfile.SPK_Vol.IsSupport == true)
            {
                // if Volume query status = support, set to editable UI mode)
                slider_volume.Opacity = 1;
                label_volume_value.Opacity = 1;
                label_volume.Opacity = 1;
                slider_volume.IsEnabled = true;

                slider_volume.Value = QueryUIProfile.SPK_Vol.value;
                label_volume_value.Content = (uint)slider_volume.Value;
                restore_SPKVol = (int)QueryUIProfile.SPK_Vol.value;
            }
            else
            {
                slider_volume.Opacity = 0.3;
                label_volume_value.Opacity = 0.3;
                label_volume.Opacity = 0.3;
                slider_volume.IsEnabled = false;
                slider_volume.Value = 0;
                label_volume_value.Content = "0";
                restore_SPKVol = -1;
            }

            if (QueryUIProfile.BlueLight_Level.IsSupport == true)
            {
                // if Blightlight query status = support, set to editable UI mode
                radioButton_bulelight_off.Opacity = 1;
                radioButton_bulelight_50.Opacity = 1;
                radioButton_bulelight_60.Opacity = 1;
                radioButton_bulelight_70.Opacity = 1;
                radioButton_bulelight_80.Opacity = 1;
                label_BlueLight.Opacity = 1;
                label_BlueLight.IsEnabled = true;
                radioButton_bulelight_off.IsEnabled = true;
                radioButton_bulelight_50.IsEnabled = true;
                radioButton_bulelight_60.IsEnabled = true;
                radioButton_bulelight_70.IsEnabled = true;
                radioButton_bulelight_80.IsEnabled = true;

                // Monitor level to radio button: 4 is 50%, 3 is 60%, 2 is 70%, 1 is 80%, and 0 or
                // any other value is off. ChangeBlueLightFilter uses the inverse table when
                // writing.
                if (QueryUIProfile.BlueLight_Level.value == 4)
                {
                    // Get blue lightfilter to 50%
                    radioButton_bulelight_50.IsChecked = true;
                }
                else if (QueryUIProfile.BlueLight_Level.value == 3)
                {
                    // Get blue lightfilter to 60%
                    radioButton_bulelight_60.IsChecked = true;
                }
                else if (QueryUIProfile.BlueLight_Level.value == 2)
                {
                    // Get blue lightfilter to 70%
                    radioButton_bulelight_70.IsChecked = true;
                }
                else if (QueryUIProfile.BlueLight_Level.value == 1)
                {
                    // Get blue lightfilter to 80%
                    radioButton_bulelight_80.IsChecked = true;
                }
                else
                {
                    // Get blue lightfilter to off
                    radioButton_bulelight_off.IsChecked = true;
                }
                // The raw level is kept even when it matched no button. For example, level 7 shows
                // as off but is recorded as 7, which Reback_monitor_setting then maps to off as
                // well.
                restore_BlightlightLevel = (int)QueryUIProfile.BlueLight_Level.value;
            }
            else
            {
                // if Blightlight query status = not support, set to disable UI mode
                radioButton_bulelight_off.Opacity = 0.3;
                radioButton_bulelight_50.Opacity = 0.3;
                radioButton_bulelight_60.Opacity = 0.3;
                radioButton_bulelight_70.Opacity = 0.3;
                radioButton_bulelight_80.Opacity = 0.3;
                label_BlueLight.Opacity = 0.3;
                label_BlueLight.IsEnabled = false;
                // When blue light is unsupported, the off button is checked for display only; the
                // buttons are disabled, so the user cannot change it.
                radioButton_bulelight_off.IsChecked = true;
                radioButton_bulelight_off.IsEnabled = false;
                radioButton_bulelight_50.IsEnabled = false;
                radioButton_bulelight_60.IsEnabled = false;
                radioButton_bulelight_70.IsEnabled = false;
                radioButton_bulelight_80.IsEnabled = false;
                restore_BlightlightLevel = -1;
            }

            if (QueryUIProfile.BlackBoost.IsSupport == true)
            {
                // if Blackboost query status = support, set to editable UI mode
                slider_blackboost.Opacity = 1;
                label_Blackboost.Opacity = 1;
                label_blackboost_value.Opacity = 1;
                label_Blackboost.IsEnabled = true;
                slider_blackboost.IsEnabled = true;

                slider_blackboost.Value = QueryUIProfile.BlackBoost.value;
                label_blackboost_value.Content = (uint)slider_blackboost.Value;
                restore_BlackBoost = (int)QueryUIProfile.BlackBoost.value;
            }
            else
            {
                // if Blackboost query status = not support, set to disable UI mode
                slider_blackboost.Opacity = 0.3;
                label_Blackboost.Opacity = 0.3;
                label_blackboost_value.Opacity = 0.3;
                label_Blackboost.IsEnabled = false;
                slider_blackboost.IsEnabled = false;
                // When black boost is unsupported, its placeholder is 5.
                slider_blackboost.Value = 5;
                label_blackboost_value.Content = "5";
                restore_BlackBoost = -1;
            }

            if (QueryUIProfile.Gamma.IsSupport == true)
            {
                // if Gamma query status = support, set to editable UI mode
                radioButton_gamma18.Opacity = 1;
                radioButton_gamma22.Opacity = 1;
                radioButton_gamma24.Opacity = 1;
                radioButton_gamma26.Opacity = 1;

                label_Gamma.Opacity = 1;
                label_Gamma.IsEnabled = true;
                radioButton_gamma18.IsEnabled = true;
                radioButton_gamma22.IsEnabled = true;
                radioButton_gamma24.IsEnabled = true;
                radioButton_gamma26.IsEnabled = true;


                // Gamma code to button: 0 is 1.8, 2 is 2.2, 3 is 2.4, 4 is 2.6. Code 1 and any
                // other code clear all four buttons. ChangeGamma writes the same codes.
                if (QueryUIProfile.Gamma.value == 0)
                {
                    // Get Gamma to 1.8
                    radioButton_gamma18.IsChecked = true;
                }
                else if (QueryUIProfile.Gamma.value == 0x02)
                {
                    // Get Gamma to 2.2
                    radioButton_gamma22.IsChecked = true;
                }
                else if (QueryUIProfile.Gamma.value == 0x03)
                {
                    // Get Gamma to 2.4
                    radioButton_gamma24.IsChecked = true;
                }
                else if (QueryUIProfile.Gamma.value == 0x04)
                {
                    // Get Gamma to 2.6
                    radioButton_gamma26.IsChecked = true;
                }
                else
                {
                    // Something error
                    radioButton_gamma18.IsChecked = false;
                    radioButton_gamma22.IsChecked = false;
                    radioButton_gamma24.IsChecked = false;
                    radioButton_gamma26.IsChecked = false;
                }
                // The code is kept as read, so a code with no button, such as 1, is restored as
                // that code, and Reback_monitor_setting then clears the buttons again.
                restore_Gamma = (int)QueryUIProfile.Gamma.value;
            }
            else
            {
                // if Gamma query status = not support, set to disable UI mode
                radioButton_gamma18.Opacity = 0.3;
                radioButton_gamma22.Opacity = 0.3;
                radioButton_gamma24.Opacity = 0.3;
                radioButton_gamma26.Opacity = 0.3;

                label_Gamma.Opacity = 0.3;
                label_Gamma.IsEnabled = false;
                radioButton_gamma18.IsChecked = false;
                radioButton_gamma22.IsChecked = true;
                radioButton_gamma24.IsChecked = false;
                radioButton_gamma26.IsChecked = false;
                radioButton_gamma18.IsEnabled = false;
                radioButton_gamma22.IsEnabled = false;
                radioButton_gamma24.IsEnabled = false;
                radioButton_gamma26.IsEnabled = false;
                // Unsupported gamma normally shows 2.2, but REC_709 shows 2.4; both are display
                // only.
                if (restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709)   // set Gamma to 2.4
                {
                    radioButton_gamma22.IsChecked = false;
                    radioButton_gamma24.IsChecked = true;
                }
                restore_Gamma = -1;
            }

            if (QueryUIProfile.ColorTemp.IsSupport == true)
            {
                // if ColorTemp query status = support, set to editable UI mode
                radioButton_colortemp_warm.Opacity = 1;
                radioButton_colortemp_normal.Opacity = 1;
                radioButton_colortemp_cool.Opacity = 1;
                radioButton_colortemp_bluelight.Opacity = 1;
                radioButton_colortemp_user.Opacity = 1;
                label_ColorTemp.Opacity = 1;
                label_ColorTemp.IsEnabled = true;
                radioButton_colortemp_warm.IsEnabled = true;
                radioButton_colortemp_normal.IsEnabled = true;
                radioButton_colortemp_cool.IsEnabled = true;
                radioButton_colortemp_bluelight.IsEnabled = true;
                radioButton_colortemp_user.IsEnabled = true;


                // Color temperature code to button: 0 warm, 1 normal, 2 cool, 3 blue light, 4
                // user. Only code 4 also reads the RGB gains. An unknown code checks user but
                // leaves the gain sliders as they were.
                if (QueryUIProfile.ColorTemp.value == 0)
                {
                    // Get color temp to warm
                    radioButton_colortemp_warm.IsChecked = true;
                }
                else if (QueryUIProfile.ColorTemp.value == 0x01)
                {
                    // Get color temp to normal
                    radioButton_colortemp_normal.IsChecked = true;
                }
                else if (QueryUIProfile.ColorTemp.value == 0x02)
                {
                    // Get color temp to cool
                    radioButton_colortemp_cool.IsChecked = true;
                }
                else if (QueryUIProfile.ColorTemp.value == 0x03)
                {
                    // Get color temp to bluelight
                    radioButton_colortemp_bluelight.IsChecked = true;
                }
                else if (QueryUIProfile.ColorTemp.value == 0x04)
                {
                    // Get color temp to user
                    radioButton_colortemp_user.IsChecked = true;
                    // 顯示 RGB 通道的選項
                    // 取出 RGB 通道的最大值、最小值、目前值

                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Rgain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    // The gains are read here on the UI thread, after the worker has finished,
                    // because they matter only in user mode. The restore gain keeps the raw read
                    // value for Cancel. An unsupported gain is dimmed, set to 0 and restored as
                    // -1.
                    if (MCCS_Supported == true)
                    {
                        // if Rgain query status = support, set to editable UI mode
                        slider_Rgain.Opacity = 1;
                        label_Rgain_value.Opacity = 1;
                        label_Rgain.Opacity = 1;
                        slider_Rgain.IsEnabled = true;

                        slider_Rgain.Value = MCCS_Cur_Val;
                        label_Rgain_value.Content = (uint)slider_Rgain.Value;
                        restore_Rgain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        // if Rgain query status = not support, set to disable UI mode
                        slider_Rgain.Opacity = 0.3;
                        label_Rgain_value.Opacity = 0.3;
                        label_Rgain.Opacity = 0.3;
                        slider_Rgain.IsEnabled = false;
                        label_Rgain_value.Content = "0";
                        slider_Rgain.Value = 0;
                        restore_Rgain = -1;
                    }
                    // These pauses block the UI thread. With the 4K timings, the two gaps add 700
                    // ms before the page is unmasked.
                    Thread.Sleep(DelayTime_of_GetEachItem);


                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Ggain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (MCCS_Supported == true)
                    {
                        // if Ggain query status = support, set to editable UI mode
                        slider_Ggain.Opacity = 1;
                        label_Ggain_value.Opacity = 1;
                        label_Ggain.Opacity = 1;
                        slider_Ggain.IsEnabled = true;

                        slider_Ggain.Value = MCCS_Cur_Val;
                        label_Ggain_value.Content = (uint)slider_Ggain.Value;
                        restore_Ggain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        // if Ggain query status = not support, set to disable UI mode
                        slider_Ggain.Opacity = 0.3;
                        label_Ggain_value.Opacity = 0.3;
                        label_Ggain.Opacity = 0.3;
                        slider_Ggain.IsEnabled = false;
                        label_Ggain_value.Content = "0";
                        slider_Ggain.Value = 0;
                        restore_Ggain = -1;
                    }
                    Thread.Sleep(DelayTime_of_GetEachItem);

                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Bgain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (MCCS_Supported == true)
                    {
                        // if Bgain query status = support, set to editable UI mode
                        slider_Bgain.Opacity = 1;
                        label_Bgain_value.Opacity = 1;
                        label_Bgain.Opacity = 1;
                        slider_Bgain.IsEnabled = true;

                        slider_Bgain.Value = MCCS_Cur_Val;
                        label_Bgain_value.Content = (uint)slider_Bgain.Value;
                        restore_Bgain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        // if Bgain query status = not support, set to disable UI mode
                        slider_Bgain.Opacity = 0.3;
                        label_Bgain_value.Opacity = 0.3;
                        label_Bgain.Opacity = 0.3;
                        slider_Bgain.IsEnabled = false;
                        label_Bgain_value.Content = "0";
                        slider_Bgain.Value = 0;
                        restore_Bgain = -1;
                    }
                }
                else
                {
                    // Something error
                    radioButton_colortemp_user.IsChecked = true;
                }
                // Recorded for every code read, so Cancel re-selects the same button, including
                // user for unknown codes.
                restore_ColorTemp = (int)QueryUIProfile.ColorTemp.value;
            }
            else
            {
                // if ColorTemp query status = not support, set to disable UI mode
                radioButton_colortemp_warm.Opacity = 0.3;
                radioButton_colortemp_normal.Opacity = 0.3;
                radioButton_colortemp_cool.Opacity = 0.3;
                radioButton_colortemp_bluelight.Opacity = 0.3;
                radioButton_colortemp_user.Opacity = 0.3;
                label_ColorTemp.Opacity = 0.3;
                label_ColorTemp.IsEnabled = false;
                // When color temperature is unsupported, warm is shown, disabled.
                radioButton_colortemp_warm.IsChecked = true;
                radioButton_colortemp_warm.IsEnabled = false;
                radioButton_colortemp_normal.IsEnabled = false;
                radioButton_colortemp_cool.IsEnabled = false;
                radioButton_colortemp_bluelight.IsEnabled = false;
                radioButton_colortemp_user.IsEnabled = false;
                restore_ColorTemp = -1;
            }

            if (QueryUIProfile.RefeshRate.IsSupport == true)
            {
                label_RefreshRate.IsEnabled = true;
                Toggle_RefreshRate.IsEnabled = true;
                label_RefreshRate.Opacity = 1;
                Toggle_RefreshRate.Opacity = 1;

                // Refresh-rate code 1 turns the toggle on; 0 and any other code leave it off.
                // restore_FPS keeps the raw code.
                if (QueryUIProfile.RefeshRate.value == 0)
                {
                    Toggle_RefreshRate.IsChecked = false;
                }
                else if (QueryUIProfile.RefeshRate.value == 1)
                {
                    Toggle_RefreshRate.IsChecked = true;
                }
                else
                {
                    Toggle_RefreshRate.IsChecked = false;
                }
                restore_FPS = (int)QueryUIProfile.RefeshRate.value;
            }
            else
            {
                // if RefreshRate query status = not support, set to disable UI mode
                label_RefreshRate.Opacity = 0.3;
                Toggle_RefreshRate.Opacity = 0.3;
                label_RefreshRate.IsEnabled = false;
                Toggle_RefreshRate.IsEnabled = false;
                restore_FPS = -1;
            }


            if (QueryUIProfile.OD.IsSupport == true)
            {
                label_OD.Opacity = 1;
                radioButton_OD_Extreme.Opacity = 1;
                radioButton_OD_Normal.Opacity = 1;
                radioButton_OD_Off.Opacity = 1;

                label_OD.IsEnabled = true;
                radioButton_OD_Extreme.IsEnabled = true;
                radioButton_OD_Normal.IsEnabled = true;
                radioButton_OD_Off.IsEnabled = true;


                // OD code to button: 0 off, 1 normal, 2 extreme; any other code shows off.
                if (QueryUIProfile.OD.value == 0)
                {
                    // Get OD to Off
                    radioButton_OD_Off.IsChecked = true;
                }
                else if (QueryUIProfile.OD.value == 1)
                {
                    // Get OD to Normal
                    radioButton_OD_Normal.IsChecked = true;
                }
                else if (QueryUIProfile.OD.value == 2)
                {
                    // Get OD to Extreme
                    radioButton_OD_Extreme.IsChecked = true;
                }
                else
                {
                    // Something error
                    radioButton_OD_Off.IsChecked = true;
                }

                restore_OD = (int)QueryUIProfile.OD.value;
            }
            else
            {
                // if OD query status = not support, set to disable UI mode
                label_OD.Opacity = 0.3;
                radioButton_OD_Extreme.Opacity = 0.3;
                radioButton_OD_Normal.Opacity = 0.3;
                radioButton_OD_Off.Opacity = 0.3;
                label_OD.IsEnabled = false;
                radioButton_OD_Off.IsChecked = true;
                radioButton_OD_Extreme.IsEnabled = false;
                radioButton_OD_Normal.IsEnabled = false;
                radioButton_OD_Off.IsEnabled = false;

                restore_OD = -1;
            }
            // Cleared so that later user changes reach the monitor again.
            IsQueryMode = false;
        }


        /// <summary>
        /// Runs on the UI thread, so SetUI_Status can set the controls directly. A cancelled query
        /// belongs to a page that was left, so nothing is applied or read for it.
        /// </summary>
        void background_QuerryMCCSforUI_WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
                return;
            // The controls are filled and the restore values recorded before OK and Cancel are
            // enabled. Cancel therefore cannot restore from the -1 defaults of a page that is
            // still loading.
            SetUI_Status();

            // 開啟控制工具之功能
            button_OK.IsEnabled = true;
            button_Cancel.IsEnabled = true;
            button_OK.Opacity = 1;
            button_Cancel.Opacity = 1;


            // 關閉 Please Wait動畫
            image_waiting_gif_Alririo.IsEnabled = false;
            image_waiting_gif_Alririo.Visibility = Visibility.Hidden;
            UI_mask.Visibility = Visibility.Hidden;

            print_Restore_Value();
        }


        void frame_advance_page_Navigated(object sender, NavigationEventArgs e)
        {

        }

        public void print_Restore_Value()
        {
        }

        public static void print_Current_Value()
        {
        }

        /// <summary>
        /// Reads the monitor's current settings into the static Current_* fields for
        /// Export_Monitor_Profile, pausing DelayTime_of_GetEachItem_forExport before every read
        /// after the first. Unlike the page query, it ignores the display mode and the cached OD
        /// and refresh-rate flags, and it reads saturation too. It runs synchronously on the
        /// caller's thread and uses local scratch variables, since a static method cannot reach the
        /// instance ones.
        /// </summary>
        public static void QueryMCCS_for_ExportXML()
        {

            uint MCCS_Min_Val = 0;
            uint MCCS_Cur_Val = 0;
            uint MCCS_Max_Val = 0;


            // Blue light is read first, with no pause before it. For a matched model (150 ms gaps)
            // and a non-user color temperature, there are ten reads and nine pauses: 1350 ms of
            // waiting. A user color temperature adds three reads and three pauses, for 1800 ms in
            // all.
            if (AlririoMCCS_API.Monitor_GET_BlueLight(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_BlightlightLevel = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_BlightlightLevel = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_Brightness(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_Brightness = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_Brightness = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_Contrast(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_Contrast = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_Contrast = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_Saturation(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_Saturation = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_Saturation = -1;
            }


            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_SPK_Volume(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_SPKVol = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_SPKVol = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_BlackBoost(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_BlackBoost = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_BlackBoost = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_Gamma(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_Gamma = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_Gamma = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_ColorTemp(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_ColorTemp = (int)MCCS_Cur_Val;
                // The gains are read only for user mode (4). Other codes leave Current_Rgain,
                // Current_Ggain and Current_Bgain unchanged, and Export_Monitor_Profile writes
                // them only when color temperature is 4.
                if (Current_ColorTemp == 0x04)
                {
                    // Is user color
                    Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
                    if (AlririoMCCS_API.Monitor_GET_Rgain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
                    {
                        Current_Rgain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        Current_Rgain = -1;
                    }

                    Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
                    if (AlririoMCCS_API.Monitor_GET_Ggain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
                    {
                        Current_Ggain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        Current_Ggain = -1;
                    }

                    Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
                    if (AlririoMCCS_API.Monitor_GET_Bgain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
                    {
                        Current_Bgain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        Current_Bgain = -1;
                    }
                }
            }
            else
            {
                Current_ColorTemp = -1;
            }

            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_RefreshRate(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_FPS = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_FPS = -1;
            }


            Thread.Sleep(AdvanceSetting.DelayTime_of_GetEachItem_forExport);
            if (AlririoMCCS_API.Monitor_GET_OD(ref MCCS_Cur_Val, ref MCCS_Max_Val) == true)
            {
                Current_OD = (int)MCCS_Cur_Val;
            }
            else
            {
                Current_OD = -1;
            }

        }

        /// <summary>
        /// Returns the monitor to the values read when the page opened. The work is done through
        /// the controls, with IsQueryMode false, so their change handlers do the writes.
        /// </summary>
        public void FactoryReset_monitor_setting()
        {
            // Outside USER mode, only the opening display mode and the volume are written. In USER
            // mode, the controls are moved one by one. WPF raises Checked and ValueChanged only on
            // an actual change, so only values that differ from what the controls already show are
            // re-sent.
            if (restore_DisplayMmdoe != (int)DISPLAY_MODE.USER)
            {
                AlririoMCCS_API.Monitor_Set_DisplayMode((uint)restore_DisplayMmdoe);
                Thread.Sleep(AdvanceSetting.DelayTime_of_SetMode);

                // Setting the slider makes its change handler write the volume, but only if the
                // value differs from the current one. The 50 ms pause follows that write.
                slider_volume.Value = restore_SPKVol;
                Thread.Sleep(50);
            }
            else
            {
                // Blue light CS filter part
                if (restore_BlightlightLevel == 4)
                {
                    // A restored level from 1 to 4 makes ChangeBlueLightFilter write that level
                    // and put its brightness and contrast presets onto the sliders for display.
                    radioButton_bulelight_50.IsChecked = true;
                }
                else if (restore_BlightlightLevel == 3)
                {
                    // Get blue lightfilter to 60%
                    radioButton_bulelight_60.IsChecked = true;
                }
                else if (restore_BlightlightLevel == 2)
                {
                    // Get blue lightfilter to 70%
                    radioButton_bulelight_70.IsChecked = true;
                }
                else if (restore_BlightlightLevel == 1)
                {
                    // Get blue lightfilter to 80%
                    radioButton_bulelight_80.IsChecked = true;
                }
                else
                {
                    // Get blue lightfilter to off
                    radioButton_bulelight_off.IsChecked = true;
                    slider_brightness.Value = restore_Brightness;
                    slider_Contrast.Value = restore_Contrast;
                }

                slider_saturation.Value = restore_Saturation;


                // Gamma part
                if (restore_Gamma == 0)
                {
                    // Get Gamma to 1.8
                    radioButton_gamma18.IsChecked = true;
                }
                else if (restore_Gamma == 0x02)
                {
                    // Get Gamma to 2.2
                    radioButton_gamma22.IsChecked = true;
                }
                else if (restore_Gamma == 0x03)
                {
                    // Get Gamma to 2.4
                    radioButton_gamma24.IsChecked = true;
                }
                else if (restore_Gamma == 0x04)
                {
                    // Get Gamma to 2.6
                    radioButton_gamma26.IsChecked = true;
                }
                else
                {
                    // 出錯的設定，全部關閉
                    radioButton_gamma18.IsChecked = false;
                    radioButton_gamma22.IsChecked = false;
                    radioButton_gamma24.IsChecked = false;
                    radioButton_gamma26.IsChecked = false;
                }

                // Color temperature part
                if (restore_ColorTemp == 0x04)
                {
                    // User define color
                    // 顯示 RGB 通道的選項
                    // 還原硬體調的值
                    radioButton_colortemp_user.IsChecked = true;
                    slider_Rgain.Value = restore_Rgain;
                    slider_Ggain.Value = restore_Ggain;
                    slider_Bgain.Value = restore_Bgain;
                }
                else if (restore_ColorTemp == 0)
                {
                    // Get color temp to warm
                    radioButton_colortemp_warm.IsChecked = true;
                }
                else if (restore_ColorTemp == 0x01)
                {
                    // Get color temp to normal
                    radioButton_colortemp_normal.IsChecked = true;
                }
                else if (restore_ColorTemp == 0x02)
                {
                    // Get color temp to cool
                    radioButton_colortemp_cool.IsChecked = true;
                }
                else if (restore_ColorTemp == 0x03)
                {
                    // Get color temp to bluelight
                    radioButton_colortemp_bluelight.IsChecked = true;
                }
                else
                {
                    // Unknown value, select user
                    radioButton_colortemp_user.IsChecked = true;
                }
                // Black boost and volume are restored by value and written through their slider
                // handlers when the value differs.
                slider_blackboost.Value = restore_BlackBoost;

                slider_volume.Value = restore_SPKVol;

                if (restore_FPS == 0)
                {
                    Toggle_RefreshRate.IsChecked = false;
                }
                else if (restore_FPS == 1)
                {
                    Toggle_RefreshRate.IsChecked = true;
                }
                else
                {
                    Toggle_RefreshRate.IsChecked = false;
                }

                if (restore_OD == 0)
                {
                    // Get OD to Off
                    radioButton_OD_Off.IsChecked = true;
                }
                else if (restore_OD == 1)
                {
                    // Get OD to Normal
                    radioButton_OD_Normal.IsChecked = true;
                }
                else if (restore_OD == 2)
                {
                    // Get OD to Extreme
                    radioButton_OD_Extreme.IsChecked = true;
                }
                else
                {
                    // Something error
                    radioButton_OD_Off.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Undoes the page's changes when the user cancels or goes back. In USER mode, it moves
        /// each supported control back to its restore_* value, and the controls' handlers write
        /// whatever actually changes. Unsupported items are skipped there, so their -1 restore
        /// values do not reach those controls.
        /// </summary>
        public void Reback_monitor_setting()
        {
            if (restore_DisplayMmdoe != (int)DISPLAY_MODE.USER)
            {
                // Outside USER mode, re-selecting the opening mode is the only display-mode write.
                // The pause separates it from the volume write that follows.
                AlririoMCCS_API.Monitor_Set_DisplayMode((uint)restore_DisplayMmdoe);
                Thread.Sleep(AdvanceSetting.DelayTime_of_SetMode);

                slider_volume.Value = restore_SPKVol;
                Thread.Sleep(AdvanceSetting.DelayTime_of_SetMode);
            }
            else
            {
                // Blue light CS filter part

                if (QueryUIProfile.BlueLight_Level.IsSupport == true)
                {
                    // Blue light is restored first, because ChangeBlueLightFilter rewrites the
                    // brightness, contrast and color-temperature controls; the later steps then
                    // set those controls again.
                    if (restore_BlightlightLevel == 4)
                    {
                        radioButton_bulelight_50.IsChecked = true;
                    }
                    else if (restore_BlightlightLevel == 3)
                    {
                        // Get blue lightfilter to 60%
                        radioButton_bulelight_60.IsChecked = true;
                    }
                    else if (restore_BlightlightLevel == 2)
                    {
                        // Get blue lightfilter to 70%
                        radioButton_bulelight_70.IsChecked = true;
                    }
                    else if (restore_BlightlightLevel == 1)
                    {
                        // Get blue lightfilter to 80%
                        radioButton_bulelight_80.IsChecked = true;
                    }
                    else
                    {
                        // Get blue lightfilter to off
                        radioButton_bulelight_off.IsChecked = true;
                    }
                }

                // Brightness and contrast follow their own support flags. They are restored
                // whenever no filter level (1 to 4) is restored, which pushes its own presets.
                if (restore_BlightlightLevel < 1 || restore_BlightlightLevel > 4)
                {
                    if (QueryUIProfile.Brightness.IsSupport == true)
                        slider_brightness.Value = restore_Brightness;
                    if (QueryUIProfile.Contrast.IsSupport == true)
                        slider_Contrast.Value = restore_Contrast;
                }

                if (QueryUIProfile.Saturation.IsSupport == true)
                {
                    slider_saturation.Value = restore_Saturation;
                }


                // Gamma part
                if (QueryUIProfile.Gamma.IsSupport == true)
                {
                    // Gamma codes map as in SetUI_Status. A code with no button clears all four,
                    // and ChangeGamma then finds no checked button and sends nothing.
                    if (restore_Gamma == 0)
                    {
                        // Get Gamma to 1.8
                        radioButton_gamma18.IsChecked = true;
                    }
                    else if (restore_Gamma == 0x02)
                    {
                        // Get Gamma to 2.2
                        radioButton_gamma22.IsChecked = true;
                    }
                    else if (restore_Gamma == 0x03)
                    {
                        // Get Gamma to 2.4
                        radioButton_gamma24.IsChecked = true;
                    }
                    else if (restore_Gamma == 0x04)
                    {
                        // Get Gamma to 2.6
                        radioButton_gamma26.IsChecked = true;
                    }
                    else
                    {
                        // 出錯的設定，全部關閉
                        radioButton_gamma18.IsChecked = false;
                        radioButton_gamma22.IsChecked = false;
                        radioButton_gamma24.IsChecked = false;
                        radioButton_gamma26.IsChecked = false;
                    }
                }


                // Color temperature part
                if (QueryUIProfile.ColorTemp.IsSupport == true)
                {
                    if (restore_ColorTemp == 0x04)
                    {
                        // User define color
                        // 顯示 RGB 通道的選項
                        // 還原硬體調的值
                        radioButton_colortemp_user.IsChecked = true;
                        slider_Rgain.Value = restore_Rgain;
                        slider_Ggain.Value = restore_Ggain;
                        slider_Bgain.Value = restore_Bgain;
                    }
                    else if (restore_ColorTemp == 0)
                    {
                        // Get color temp to warm
                        radioButton_colortemp_warm.IsChecked = true;
                    }
                    else if (restore_ColorTemp == 0x01)
                    {
                        // Get color temp to normal
                        radioButton_colortemp_normal.IsChecked = true;
                    }
                    else if (restore_ColorTemp == 0x02)
                    {
                        // Get color temp to cool
                        radioButton_colortemp_cool.IsChecked = true;
                    }
                    else if (restore_ColorTemp == 0x03)
                    {
                        // Get color temp to bluelight
                        radioButton_colortemp_bluelight.IsChecked = true;
                    }
                    else
                    {
                        // Unknown value, select user
                        radioButton_colortemp_user.IsChecked = true;
                    }
                }

                // Black boost and volume are written through their slider handlers when the
                // restored value differs from the slider.
                if (QueryUIProfile.BlackBoost.IsSupport == true)
                {
                    slider_blackboost.Value = restore_BlackBoost;
                }

                if (QueryUIProfile.SPK_Vol.IsSupport == true)
                {
                    slider_volume.Value = restore_SPKVol;
                }

                // Restore code 1 turns the toggle on and anything else turns it off.
                // ToggleButton_FPS_Change_Event then writes 1 or 0 if the state changed.
                if (QueryUIProfile.RefeshRate.IsSupport == true)
                {
                    if (restore_FPS == 0)
                    {
                        Toggle_RefreshRate.IsChecked = false;
                    }
                    else if (restore_FPS == 1)
                    {
                        Toggle_RefreshRate.IsChecked = true;
                    }
                    else
                    {
                        Toggle_RefreshRate.IsChecked = false;
                    }
                }

                // OD codes map as in SetUI_Status, with unknown codes shown as off.
                if (QueryUIProfile.OD.IsSupport == true)
                {
                    if (restore_OD == 0)
                    {
                        // Get OD to Off
                        radioButton_OD_Off.IsChecked = true;
                    }
                    else if (restore_OD == 1)
                    {
                        // Get OD to Normal
                        radioButton_OD_Normal.IsChecked = true;
                    }
                    else if (restore_OD == 2)
                    {
                        // Get OD to Extreme
                        radioButton_OD_Extreme.IsChecked = true;
                    }
                    else
                    {
                        // Something error
                        radioButton_OD_Off.IsChecked = true;
                    }
                }


            }
        }

        /// <summary>
        /// Keeps the label in step with the slider and, for user moves, writes the brightness as a
        /// whole number; for example, 62.7 is sent as 62. An active blue-light filter is first
        /// switched to off in the UI, under IsQueryMode, so ChangeBlueLightFilter neither writes
        /// nor resets the sliders.
        /// </summary>
        private void slider_brightness_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // ValueChanged can fire while InitializeComponent is still creating the controls,
            // before the label field is set; the null check skips that early call.
            if (label_Brightness_value != null)
            {
                label_Brightness_value.Content = (uint)slider_brightness.Value;
                if (IsQueryMode == false)
                {
                    // Blue light on! Set 2 component back to 50
                    if (radioButton_bulelight_off.IsChecked.Value != true)
                    {
                        IsQueryMode = true;
                        radioButton_bulelight_off.IsChecked = true;
                        IsQueryMode = false;
                    }
                    MCCS_Supported = AlririoMCCS_API.Monitor_SET_Brightness((uint)slider_brightness.Value);
                }
            }
        }

        /// <summary>
        /// Same steps as brightness: update the label, switch the blue-light radio to off in the UI
        /// only, then write the contrast.
        /// </summary>
        private void slider_contrast_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (label_Contrast_value != null)
            {
                label_Contrast_value.Content = (uint)slider_Contrast.Value;
                if (IsQueryMode == false)
                {

                    // Blue light on! Set 2 component back to 50
                    if (radioButton_bulelight_off.IsChecked.Value != true)
                    {
                        IsQueryMode = true;
                        radioButton_bulelight_off.IsChecked = true;
                        IsQueryMode = false;
                    }
                    AlririoMCCS_API.Monitor_SET_Contrast((uint)slider_Contrast.Value);
                }
            }
        }


        /// <summary>
        /// Gain sliders write straight to the monitor on user moves. SetUI_Status and
        /// ChangeColorTemp set them under IsQueryMode, which only updates the label. The green and
        /// blue handlers below work the same way.
        /// </summary>
        private void slider_Rgain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (label_Rgain_value != null)
            {
                label_Rgain_value.Content = (uint)slider_Rgain.Value;
                if (IsQueryMode == false)
                {
                    AlririoMCCS_API.Monitor_SET_Rgain((uint)slider_Rgain.Value);
                }
            }
        }

        private void slider_Ggain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

            if (label_Ggain_value != null)
            {
                label_Ggain_value.Content = (uint)slider_Ggain.Value;
                if (IsQueryMode == false)
                {
                    AlririoMCCS_API.Monitor_SET_Ggain((uint)slider_Ggain.Value);
                }
            }
        }
        private void slider_Bgain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (label_Bgain_value != null)
            {
                label_Bgain_value.Content = (uint)slider_Bgain.Value;
                if (IsQueryMode == false)
                {
                    AlririoMCCS_API.Monitor_SET_Bgain((uint)slider_Bgain.Value);
                }
            }
        }

        private void slider_Saturation_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (label_saturation_value != null)
            {
                label_saturation_value.Content = (uint)slider_saturation.Value;
                if (IsQueryMode == false)
                {
                    AlririoMCCS_API.Monitor_SET_Saturation((uint)slider_saturation.Value);
                }
            }
        }



        /// <summary>
        /// Writes the volume on user moves. FactoryReset_monitor_setting and Reback_monitor_setting
        /// also set this slider with IsQueryMode false, which sends the restored volume through
        /// here.
        /// </summary>
        private void slider_Volume_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (label_volume_value != null)
            {
                label_volume_value.Content = (uint)slider_volume.Value;
                if (IsQueryMode == false)
                {
                    AlririoMCCS_API.Monitor_SET_SPK_Volume((uint)slider_volume.Value);
                }
            }
        }

        /// <summary>
        /// Toggle on sends refresh-rate code 1 and off sends 0, matching how SetUI_Status reads the
        /// code.
        /// </summary>
        private void ToggleButton_FPS_Change_Event(object sender, RoutedEventArgs e)
        {

            if (IsQueryMode == false)
            {
                if (Toggle_RefreshRate.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_RefreshRate(1);
                }
                else
                {
                    AlririoMCCS_API.Monitor_Set_RefreshRate(0);
                }
            }
        }

        /// <summary>
        /// Writes the chosen blue-light level, then updates the brightness, contrast and
        /// color-temperature controls to match, under IsQueryMode, so those changes are display
        /// only. Radio to level: off is 0, 50% is 4, 60% is 3, 70% is 2, 80% is 1.
        /// </summary>
        private void ChangeBlueLightFilter(object sender, RoutedEventArgs e)
        {
            int BlueLightLevelToSet = 0;

            if (IsQueryMode == false)
            {
                if (radioButton_bulelight_off.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_BlueLight(0x00);
                    BlueLightLevelToSet = 0;
                }
                else if (radioButton_bulelight_50.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_BlueLight(0x04);
                    BlueLightLevelToSet = 4;
                }
                else if (radioButton_bulelight_60.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_BlueLight(0x03);
                    BlueLightLevelToSet = 3;
                }
                else if (radioButton_bulelight_70.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_BlueLight(0x02);
                    BlueLightLevelToSet = 2;
                }
                else if (radioButton_bulelight_80.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_BlueLight(0x01);
                    BlueLightLevelToSet = 1;
                }
                else
                {
                    // With no button checked, the filter is written as off (0).
                    AlririoMCCS_API.Monitor_Set_BlueLight(0x00);
                    BlueLightLevelToSet = 0;
                }

                // From here on, slider and radio changes are display only. Without this guard, the
                // preset brightness below would be written back through
                // slider_brightness_ValueChanged, which would also switch the filter off again.
                IsQueryMode = true;
                if (BlueLightLevelToSet == 0)
                {
                    // When the filter is turned off, the brightness is read back from the monitor
                    // after a pause and shown; contrast is shown as 50 and color temperature as
                    // warm.
                    Thread.Sleep(DelayTime_of_GetEachItem);
                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Brightness(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (MCCS_Supported == true)
                    {
                        slider_brightness.Value = MCCS_Cur_Val;
                        label_Brightness_value.Content = (uint)slider_brightness.Value;
                    }
                    slider_Contrast.Value = 50;
                    label_Contrast_value.Content = (uint)slider_Contrast.Value;
                    radioButton_colortemp_warm.IsChecked = true;
                }
                else if (BlueLightLevelToSet == 1)
                {
                    // Preset display values per level: level 1 shows brightness 80, level 2 shows
                    // 75, level 3 shows 65, level 4 shows 60. Each uses contrast 50 and the
                    // blue-light color temperature.
                    slider_brightness.Value = 80;
                    label_Brightness_value.Content = (uint)slider_brightness.Value;
                    slider_Contrast.Value = 50;
                    label_Contrast_value.Content = (uint)slider_Contrast.Value;
                    radioButton_colortemp_bluelight.IsChecked = true;
                }
                else if (BlueLightLevelToSet == 2)
                {
                    slider_brightness.Value = 75;
                    label_Brightness_value.Content = (uint)slider_brightness.Value;
                    slider_Contrast.Value = 50;
                    label_Contrast_value.Content = (uint)slider_Contrast.Value;
                    radioButton_colortemp_bluelight.IsChecked = true;
                }
                else if (BlueLightLevelToSet == 3)
                {
                    slider_brightness.Value = 65;
                    label_Brightness_value.Content = (uint)slider_brightness.Value;
                    slider_Contrast.Value = 50;
                    label_Contrast_value.Content = (uint)slider_Contrast.Value;
                    radioButton_colortemp_bluelight.IsChecked = true;
                }
                else if (BlueLightLevelToSet == 4)
                {
                    slider_brightness.Value = 60;
                    label_Brightness_value.Content = (uint)slider_brightness.Value;
                    slider_Contrast.Value = 50;
                    label_Contrast_value.Content = (uint)slider_Contrast.Value;
                    radioButton_colortemp_bluelight.IsChecked = true;
                }

                // Cleared before returning so that later user changes are written again.
                IsQueryMode = false;
            }
        }

        /// <summary>
        /// Writes black boost on user moves; the disabled placeholder is 5.
        /// </summary>
        private void slider_blackboost_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (label_blackboost_value != null)
            {
                label_blackboost_value.Content = (uint)slider_blackboost.Value;
                if (IsQueryMode == false)
                {
                    AlririoMCCS_API.Monitor_Set_BlackBoost((uint)slider_blackboost.Value);
                }
            }
        }




        /// <summary>
        /// Sends the gamma code for the checked button: 1.8 is 0, 2.2 is 2, 2.4 is 3, 2.6 is 4.
        /// With no button checked, nothing is sent.
        /// </summary>
        private void ChangeGamma(object sender, RoutedEventArgs e)
        {
            if (IsQueryMode == false)
            {
                if (radioButton_gamma18.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_Gamma(0x00);
                }
                else if (radioButton_gamma22.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_Gamma(0x02);
                }
                else if (radioButton_gamma24.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_Gamma(0x03);
                }
                else if (radioButton_gamma26.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_Gamma(0x04);
                }
            }
        }

        /// <summary>
        /// For user changes, writes the color-temperature code and moves the blue-light radio to
        /// match. In user mode it also enables the RGB group and reads the three gains into their
        /// sliders; other modes dim the group. Under IsQueryMode it only shows or dims the group.
        /// Button to code: warm 0, normal 1, cool 2, blue light 3, user 4.
        /// </summary>
        private void ChangeColorTemp(object sender, RoutedEventArgs e)
        {
            if (IsQueryMode == false)
            {
                if (radioButton_colortemp_warm.IsChecked.Value == true)
                {
                    // Get color temp to warm
                    AlririoMCCS_API.Monitor_Set_ColorTemp(0x00);
                }
                else if (radioButton_colortemp_normal.IsChecked.Value == true)
                {
                    // Get color temp to normal
                    AlririoMCCS_API.Monitor_Set_ColorTemp(0x01);
                }
                else if (radioButton_colortemp_cool.IsChecked.Value == true)
                {
                    // Get color temp to cool
                    AlririoMCCS_API.Monitor_Set_ColorTemp(0x02);
                }
                else if (radioButton_colortemp_bluelight.IsChecked.Value == true)
                {
                    // Get color temp to CS
                    AlririoMCCS_API.Monitor_Set_ColorTemp(0x03);
                }
                else if (radioButton_colortemp_user.IsChecked.Value == true)
                {
                    // Get color temp to user
                    AlririoMCCS_API.Monitor_Set_ColorTemp(0x04);
                }

                // The blue-light radio is moved under the guard, so no filter level is written.
                // The blue-light temperature shows the 70% level; any other temperature shows off.
                IsQueryMode = true;
                if (radioButton_colortemp_bluelight.IsChecked.Value == true)
                    radioButton_bulelight_70.IsChecked = true;
                else
                    radioButton_bulelight_off.IsChecked = true;
                if (radioButton_colortemp_user.IsChecked.Value == true)
                {
                    // 顯示 RGB 通道的選項
                    Group_RGBgainAdjustment.Opacity = 1;
                    Group_RGBgainAdjustment.IsEnabled = true;

                    // These reads block the UI thread. The gains are read back so the sliders show
                    // the monitor's stored user values, and the restore gains are updated to
                    // match.
                    Thread.Sleep(DelayTime_of_GetEachItem);


                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Rgain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (MCCS_Supported == true)
                    {
                        // if Rgain query status = support, set to editable UI mode
                        slider_Rgain.IsEnabled = true;

                        slider_Rgain.Value = MCCS_Cur_Val;
                        label_Rgain_value.Content = (uint)slider_Rgain.Value;
                        restore_Rgain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        // if Rgain query status = not support, set to disable UI mode
                        slider_Rgain.IsEnabled = false;
                        label_Rgain_value.Content = "0";
                        slider_Rgain.Value = 0;
                        restore_Rgain = -1;
                    }
                    Thread.Sleep(DelayTime_of_GetEachItem);


                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Ggain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (MCCS_Supported == true)
                    {
                        // if Ggain query status = support, set to editable UI mode
                        slider_Ggain.IsEnabled = true;

                        slider_Ggain.Value = MCCS_Cur_Val;
                        label_Ggain_value.Content = (uint)slider_Ggain.Value;
                        restore_Ggain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        // if Ggain query status = not support, set to disable UI mode
                        slider_Ggain.IsEnabled = false;
                        label_Ggain_value.Content = "0";
                        slider_Ggain.Value = 0;
                        restore_Ggain = -1;
                    }
                    Thread.Sleep(DelayTime_of_GetEachItem);

                    MCCS_Supported = AlririoMCCS_API.Monitor_GET_Bgain(ref MCCS_Min_Val, ref MCCS_Cur_Val, ref MCCS_Max_Val);
                    if (MCCS_Supported == true)
                    {
                        // if Bgain query status = support, set to editable UI mode
                        slider_Bgain.IsEnabled = true;

                        slider_Bgain.Value = MCCS_Cur_Val;
                        label_Bgain_value.Content = (uint)slider_Bgain.Value;
                        restore_Bgain = (int)MCCS_Cur_Val;
                    }
                    else
                    {
                        // if Bgain query status = not support, set to disable UI mode
                        slider_Bgain.IsEnabled = false;
                        label_Bgain_value.Content = "0";
                        slider_Bgain.Value = 0;
                        restore_Bgain = -1;
                    }
                }
                else
                {
                    // 隱藏 RGB 通道的選項
                    Group_RGBgainAdjustment.Opacity = 0.3;
                    // Other modes dim and disable the gain group; the sliders keep their last
                    // values.
                    Group_RGBgainAdjustment.IsEnabled = false;
                }
                IsQueryMode = false;
            }
            else
            {
                // When reached under IsQueryMode, the group is made visible and is either enabled
                // or dimmed, with no monitor access.
                if (radioButton_colortemp_user.IsChecked.Value == true)
                {
                    // 顯示 RGB 通道的選項
                    Group_RGBgainAdjustment.Visibility = Visibility.Visible;
                    Group_RGBgainAdjustment.Opacity = 1;
                    Group_RGBgainAdjustment.IsEnabled = true;
                }
                else
                {
                    // 隱藏 RGB 通道的選項
                    Group_RGBgainAdjustment.Visibility = Visibility.Visible;
                    Group_RGBgainAdjustment.Opacity = 0.3;
                    Group_RGBgainAdjustment.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Sends OD code 2 for extreme, 1 for normal and 0 for off. With no button checked, nothing
        /// is sent.
        /// </summary>
        private void ChangeOD(object sender, RoutedEventArgs e)
        {
            if (IsQueryMode == false)
            {
                if (radioButton_OD_Extreme.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_OD(0x02);
                }
                else if (radioButton_OD_Normal.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_OD(0x01);
                }
                else if (radioButton_OD_Off.IsChecked.Value == true)
                {
                    AlririoMCCS_API.Monitor_Set_OD(0x00);
                }
            }
        }

        /// <summary>
        /// Keeps the changes, which were already written as the user made them; for some modes, the
        /// display mode is re-sent before leaving.
        /// </summary>
        private void button_OK_Click(object sender, RoutedEventArgs e)
        {
            // For ACTION, RACING and SPORTS, a mode with value v is written as v + 11, then, after
            // DelayTime_of_SetMode, as v. HDR, REC_709 and ADOBERGB are written once. Other modes
            // get no display-mode write.
            if( restore_DisplayMmdoe == (int)DISPLAY_MODE.ACTION || restore_DisplayMmdoe == (int)DISPLAY_MODE.RACING || restore_DisplayMmdoe == (int)DISPLAY_MODE.SPORTS)
            {
                // Force monitor to sync VCP value
                AlririoMCCS_API.Monitor_Set_DisplayMode((uint)(restore_DisplayMmdoe + 11));
                Thread.Sleep(DelayTime_of_SetMode);
                AlririoMCCS_API.Monitor_Set_DisplayMode((uint)restore_DisplayMmdoe);
            }
            else if (restore_DisplayMmdoe == (int)DISPLAY_MODE.HDR || restore_DisplayMmdoe == (int)DISPLAY_MODE.REC_709 || restore_DisplayMmdoe == (int)DISPLAY_MODE.ADOBERGB)
            {
                // Force monitor to sync VCP value
                AlririoMCCS_API.Monitor_Set_DisplayMode((uint)restore_DisplayMmdoe);

            }


            // A final pause before navigating back; the main window's frame is then hidden through
            // Form.
            Thread.Sleep(DelayTime_of_SetMode);
            NavigationService.GoBack();
            Form.frame_main_page.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Restores the opening values through Reback_monitor_setting, waits, then leaves the same
        /// way OK does.
        /// </summary>
        private void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            Reback_monitor_setting();
            Thread.Sleep(DelayTime_of_SetMode);
            NavigationService.GoBack();
            Form.frame_main_page.Visibility = Visibility.Hidden;
        }



        /// <summary>
        /// While the worker is still reading, this only requests cancellation. Restore values are
        /// recorded only when the worker completes, so Reback_monitor_setting is not called in that
        /// case. Otherwise it undoes changes as Cancel does.
        /// </summary>
        private void button_BackToGameView_Click(object sender, RoutedEventArgs e)
        {
            if (background_QuerryMCCSforUI.IsBusy == true)
            {
                // CancelAsync only sets CancellationPending. The worker stops at its next check,
                // so one read may still be in progress when the page navigates away.
                background_QuerryMCCSforUI.CancelAsync();
                image_waiting_gif_Alririo.IsEnabled = false;
                image_waiting_gif_Alririo.Visibility = Visibility.Hidden;
            }
            else
            {
                Reback_monitor_setting();
            }
            // Disposing does not stop a running worker; the cancellation request above is what
            // ends it.
            background_QuerryMCCSforUI.Dispose();
            Thread.Sleep(DelayTime_of_SetMode);
            NavigationService.GoBack();
            Form.frame_main_page.Visibility = Visibility.Hidden;
        }

        private void button_FactoryReset_Click(object sender, RoutedEventArgs e)
        {
            FactoryReset_monitor_setting();
            Thread.Sleep(DelayTime_of_SetMode);
        }

        /// <summary>
        /// Saves the monitor's current settings to an XML file chosen by the user. Nothing is read
        /// from the monitor until the dialog is confirmed, and a cancelled dialog does nothing.
        /// </summary>
        public static void Export_Monitor_Profile(string DisplayMode)
        {
            Microsoft.Win32.SaveFileDialog ExportDialog = new Microsoft.Win32.SaveFileDialog();
            ExportDialog.Filter = "xml (*.xml)|*.xml";
            // The default file name is the model name, an underscore and the DisplayMode text; for
            // example, model X with Game1 gives X_Game1.
            ExportDialog.FileName = WelmeTo.MainWindow.Get_Mondel_Name() + "_" + DisplayMode;

            if (ExportDialog.ShowDialog() == true)
            {
                // Runs the full export read on the calling thread, so the caller waits through all
                // the pauses.
                QueryMCCS_for_ExportXML();
                print_Current_Value();

                XmlDocument doc = new XmlDocument();
                // Keeps the spaces and newlines of the built string when the document is saved.
                doc.PreserveWhitespace = true;


                string DisplayModeItem = null;
                string Blightlight = null;
                string Brightness = null;
                string Contrast = null;
                string SPKVol = null;
                string BlackBoost = null;
                string Gamma = null;
                string ColorTemp = null;
                string Saturation = null;
                string refreshRate = null;
                string ODValue = null;
                string Rgain = null;
                string Ggain = null;
                string Bgain = null;

                // The DisplayMode text, compared ignoring case, picks the DISPLAYMODE value: Game1
                // gives 5, Game2 6, Game3 7, and any other text 0.
                if (String.Compare(DisplayMode, "Game1", true) == 0 )
                {
                    DisplayModeItem = "   <DISPLAYMODE>5</DISPLAYMODE> \n";
                }
                else if (String.Compare(DisplayMode, "Game2", true) == 0 )
                {
                    DisplayModeItem = "   <DISPLAYMODE>6</DISPLAYMODE> \n";
                }
                else if (String.Compare(DisplayMode, "Game3", true) == 0)
                {
                    DisplayModeItem = "   <DISPLAYMODE>7</DISPLAYMODE> \n";
                }
                else
                {
                    DisplayModeItem = "   <DISPLAYMODE>0</DISPLAYMODE> \n";
                }

                // Each element string stays null when its read failed. String concatenation treats
                // null as empty, so failed items are simply absent from the file.
                if( Current_BlightlightLevel != -1)
                {
                    Blightlight = "   <BLUELIGHT>" + Current_BlightlightLevel + "</BLUELIGHT> \n";
                }

                if( Current_Brightness != -1)
                {
                    Brightness = "   <BRIGHTNESS>" + Current_Brightness + "</BRIGHTNESS> \n";
                }

                if (Current_Contrast != -1)
                {
                    Contrast = "   <CONTRAST>" + Current_Contrast + "</CONTRAST> \n";
                }

                if(Current_SPKVol != -1)
                {
                    SPKVol = "   <SPKVOL>" + Current_SPKVol + "</SPKVOL> \n";
                }

                if(Current_BlackBoost != -1)
                {
                    BlackBoost = "   <BLACKBOOST>" + Current_BlackBoost + "</BLACKBOOST> \n";
                }

                if(Current_Gamma != -1)
                {
                    Gamma = "   <GAMMA>" + Current_Gamma + "</GAMMA> \n";
                }

                if(Current_ColorTemp != -1)
                {
                    ColorTemp = "   <COLORTEMP>" + Current_ColorTemp + "</COLORTEMP> \n";

                    // RGB gains are written only for a user color temperature (4), and only those
                    // whose read succeeded.
                    if(Current_ColorTemp == 0x04)
                    {
                        if(Current_Rgain != -1)
                        {
                            Rgain = "   <RGAIN>" + Current_Rgain + "</RGAIN> \n";
                        }
                        if (Current_Ggain != -1)
                        {
                            Ggain = "   <GGAIN>" + Current_Ggain + "</GGAIN> \n";
                        }
                        if (Current_Bgain != -1)
                        {
                            Bgain = "   <BGAIN>" + Current_Bgain + "</BGAIN> \n";
                        }
                    }
                }

                if (Current_Saturation != -1)
                {
                    Saturation = "   <SATURATION>" + Current_Saturation + "</SATURATION> \n";
                }


                if( Current_FPS != -1)
                {
                    refreshRate = "   <REFRESHRATE>" + Current_FPS + "</REFRESHRATE> \n";
                }

                if(Current_OD != -1 )
                {
                    ODValue = "   <OD>" + Current_OD + "</OD> \n";
                }

                // Elements appear in this order: model, display mode, blue light, brightness,
                // contrast, volume, saturation, black boost, gamma, color temperature, the three
                // gains, refresh rate and OD. Import_Monitor_Profile matches by name and applies
                // in its own order, so file order does not matter.
                string ExportXML_Data = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                                        "<ACERPROFILE> \n" +
                                        "   <MODELNAME>" + MainWindow.Get_Mondel_Name() + "</MODELNAME> \n" +
                                        DisplayModeItem +
                                        Blightlight +
                                        Brightness +
                                        Contrast +
                                        SPKVol +
                                        Saturation +
                                        BlackBoost +
                                        Gamma +
                                        ColorTemp +
                                        Rgain +
                                        Ggain +
                                        Bgain +
                                        refreshRate +
                                        ODValue +
                                        "</ACERPROFILE>";

                // The built string is parsed into a document, which Save then writes to the chosen
                // path. A string that is not well-formed XML throws here, before any file is
                // written.
                doc.LoadXml(ExportXML_Data);
                doc.Save(ExportDialog.FileName);
            }
        }

        /// <summary>
        /// Applies a saved profile to the monitor. Returns 2 when the dialog is cancelled and 1
        /// when the profile was applied. Returns 0 when the file fails to load, does not have
        /// exactly one profile root, names another model, or holds a value that does not parse.
        /// Parsing finishes before any write, so a 0 from parsing leaves the monitor untouched.
        /// </summary>
        public static int Import_Monitor_Profile(int DisplayMode)
        {
            Microsoft.Win32.OpenFileDialog ImportDialog = new Microsoft.Win32.OpenFileDialog();
            ImportDialog.Filter = "xml|*.xml";

            if (ImportDialog.ShowDialog() == true)
            {
                XmlDocument doc1 = new XmlDocument();
                // Without a resolver, the loader does not fetch external resources such as a DTD
                // referenced by the file.
                doc1.XmlResolver = null;
                try
                {
                    doc1.Load(ImportDialog.FileName);
                    // The root element name must match exactly, including case, while child names
                    // are compared ignoring case. More than one such element, or none, gives 0.
                    XmlNodeList nlx = doc1.GetElementsByTagName("ACERPROFILE");

                    if (nlx.Count == 1)
                    {
                        // A fresh profile for each import, so tags missing from this file read as
                        // value 0 with IsSupport false.
                        AdvanceSetting.ImportProfile = new AlririoProfile();


                        // Child nodes that match none of the listed names, such as comments or
                        // text, are ignored. A repeated element overwrites the earlier one.
                        for (int iCount1 = 0; iCount1 < nlx[0].ChildNodes.Count; iCount1++)
                        {
                            if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "MODELNAME", true) == 0)
                            {
                                // Is an Item named ModelName
                                AdvanceSetting.ImportProfile.ModelName.Item = nlx[0].ChildNodes.Item(iCount1).InnerText.Trim();

                                // The model check ignores case and runs when MODELNAME is reached,
                                // so a mismatch returns 0 before any value is written. A file with
                                // no MODELNAME element is not checked.
                                if (String.Compare(MainWindow.Get_Mondel_Name(), AdvanceSetting.ImportProfile.ModelName.Item, true) == 0)
                                {
                                    AdvanceSetting.ImportProfile.ModelName.IsSupport = true;
                                }
                                else
                                {
                                    return 0;   // Model name not match ! Can't do this profile
                                }
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "DISPLAYMODE", true) == 0)
                            {
                                // Is an Item named DisplayMode
                                AdvanceSetting.ImportProfile.DisplayMode.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim());
                                AdvanceSetting.ImportProfile.DisplayMode.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "BLUELIGHT", true) == 0)
                            {
                                // Is an Item named Blightlight
                                AdvanceSetting.ImportProfile.BlueLight_Level.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.BlueLight_Level.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "BRIGHTNESS", true) == 0)
                            {
                                // Is an Item named Brightness
                                AdvanceSetting.ImportProfile.Brightness.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Brightness.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "CONTRAST", true) == 0)
                            {
                                // Is an Item named Contrast
                                AdvanceSetting.ImportProfile.Contrast.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Contrast.IsSupport = true;

                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "SPKVOL", true) == 0)
                            {
                                // Is an Item named SPKVol
                                AdvanceSetting.ImportProfile.SPK_Vol.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.SPK_Vol.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "BLACKBOOST", true) == 0)
                            {
                                // Is an Item named BlackBoost
                                AdvanceSetting.ImportProfile.BlackBoost.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.BlackBoost.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "GAMMA", true) == 0)
                            {
                                // Is an Item named Gamma
                                AdvanceSetting.ImportProfile.Gamma.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Gamma.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "COLORTEMP", true) == 0)
                            {
                                // Is an Item named ColorTemp
                                AdvanceSetting.ImportProfile.ColorTemp.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.ColorTemp.IsSupport = true;

                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "RGAIN", true) == 0)
                            {
                                // Is an Item named Rgain
                                AdvanceSetting.ImportProfile.Rgain.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Rgain.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "GGAIN", true) == 0)
                            {
                                // Is an Item named Ggain
                                AdvanceSetting.ImportProfile.Ggain.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Ggain.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "BGAIN", true) == 0)
                            {
                                // Is an Item named Bgain
                                AdvanceSetting.ImportProfile.Bgain.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Bgain.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "SATURATION", true) == 0)
                            {
                                // Is an Item named Saturation
                                AdvanceSetting.ImportProfile.Saturation.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.Saturation.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "REFRESHRATE", true) == 0)
                            {
                                // Is an Item named RefreshRate
                                AdvanceSetting.ImportProfile.RefeshRate.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.RefeshRate.IsSupport = true;
                            }
                            else if (String.Compare(nlx[0].ChildNodes.Item(iCount1).Name, "OD", true) == 0)
                            {
                                // Is an Item named OD
                                AdvanceSetting.ImportProfile.OD.value = Convert.ToUInt32(nlx[0].ChildNodes.Item(iCount1).InnerText.Trim(), 10);
                                AdvanceSetting.ImportProfile.OD.IsSupport = true;
                            }
                        }
                    #region Set monitor VCP value
                        // Import processing

                        if (AdvanceSetting.ImportProfile.BlueLight_Level.IsSupport)
                        {
                            // 開啟 Blue light filter
                            AlririoMCCS_API.Monitor_Set_BlueLight(AdvanceSetting.ImportProfile.BlueLight_Level.value);
                        }

                        // Write order is fixed, not taken from the file: blue light first, then
                        // brightness, contrast, volume, black boost, gamma, color temperature with
                        // gains, saturation, refresh rate and OD. DelayTime_of_SetEachItem
                        // separates the writes.
                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        // Brightness, contrast and color temperature are sent only when the
                        // imported blue-light level is 0, and a missing BLUELIGHT tag also leaves
                        // the level at 0. For example, BLUELIGHT 3 with BRIGHTNESS 70 writes the
                        // filter level but not the 70.
                        if (AdvanceSetting.ImportProfile.Brightness.IsSupport && AdvanceSetting.ImportProfile.BlueLight_Level.value == 0x00)
                        {
                            AlririoMCCS_API.Monitor_SET_Brightness(AdvanceSetting.ImportProfile.Brightness.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.Contrast.IsSupport && AdvanceSetting.ImportProfile.BlueLight_Level.value == 0x00)
                        {
                            AlririoMCCS_API.Monitor_SET_Contrast(AdvanceSetting.ImportProfile.Contrast.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.SPK_Vol.IsSupport)
                        {
                            AlririoMCCS_API.Monitor_SET_SPK_Volume(AdvanceSetting.ImportProfile.SPK_Vol.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.BlackBoost.IsSupport)
                        {
                            AlririoMCCS_API.Monitor_Set_BlackBoost(AdvanceSetting.ImportProfile.BlackBoost.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.Gamma.IsSupport)
                        {
                            AlririoMCCS_API.Monitor_Set_Gamma(AdvanceSetting.ImportProfile.Gamma.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.ColorTemp.IsSupport && AdvanceSetting.ImportProfile.BlueLight_Level.value == 0x00)
                        {
                            AlririoMCCS_API.Monitor_Set_ColorTemp(AdvanceSetting.ImportProfile.ColorTemp.value);


                            Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                            // For a user color temperature, the three gains follow, each with a
                            // pause after it.
                            if(AdvanceSetting.ImportProfile.ColorTemp.value == 0x04)    // User color
                            {
                                AlririoMCCS_API.Monitor_SET_Rgain(AdvanceSetting.ImportProfile.Rgain.value);
                                Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                                AlririoMCCS_API.Monitor_SET_Ggain(AdvanceSetting.ImportProfile.Ggain.value);
                                Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                                AlririoMCCS_API.Monitor_SET_Bgain(AdvanceSetting.ImportProfile.Bgain.value);
                                Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                            }

                        }

                        if (AdvanceSetting.ImportProfile.Saturation.IsSupport)
                        {
                            AlririoMCCS_API.Monitor_SET_Saturation(AdvanceSetting.ImportProfile.Saturation.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.RefeshRate.IsSupport)
                        {
                            AlririoMCCS_API.Monitor_Set_RefreshRate(AdvanceSetting.ImportProfile.RefeshRate.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);
                        if (AdvanceSetting.ImportProfile.OD.IsSupport)
                        {
                            AlririoMCCS_API.Monitor_Set_OD(AdvanceSetting.ImportProfile.OD.value);
                        }

                        Thread.Sleep(AdvanceSetting.DelayTime_of_SetEachItem);

                        // For Game1, Game2 or Game3 with value v, the monitor receives v + 11, a
                        // pause, then v, then another pause.
                        if(DisplayMode == (int)VisualMode_Enum.Game1 || DisplayMode == (int)VisualMode_Enum.Game2 || DisplayMode == (int)VisualMode_Enum.Game3)
                        {
                            // Force monitor to sync VCP value
                            AlririoMCCS_API.Monitor_Set_DisplayMode((uint)(DisplayMode + 11));
                            Thread.Sleep(AdvanceSetting.DelayTime_of_SetMode);
                            AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DisplayMode);

                            Thread.Sleep(AdvanceSetting.DelayTime_of_SetMode);
                        }

                        #endregion

                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch (Exception)
                {
                    // Catches parse failures, such as non-numeric or negative values rejected by
                    // Convert.ToUInt32, and errors raised during the writes. Writes already sent
                    // stay on the monitor.
                    return 0;
                }
            }
            else
            {
                return 2;
            }
        }
    }
}
