/*
 * Builds the settings window of a monitor tool: it shows model, serial, resolution and app
 * version, and offers toggles for monitor features read and written through AlririoMCCS_API, plus
 * app options kept in the registry. On opening, showAppInfo checks whether the EDID device ID
 * contains "AOP". If it does, either the registry already knows the model and its cached support
 * flags and serial are applied at once, or a BackgroundWorker reads the VCP list and serial, and
 * its completion handler probes each feature, caches the outcome in the registry and fills the
 * toggles. The MCCS_Cur_Val and MCCS_Max_Val fields are shared output slots for every query, and
 * IsQuerryMode must be true while code sets toggles from read values, so that the change handlers
 * do not send those values back to the monitor. The check-update and factory-reset flows dim the
 * main grid and restore it through updater events or the confirmation overlay's buttons.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using BelveZa.Alririo_Class;
using System.ComponentModel;
using Microsoft.Win32;
using AutoUpgradeLib;
using System.Reflection;
using System.IO;
using System.IO.Ports;
using System.Threading;
using WelmeTo;
using Path = System.IO.Path;
namespace BelveZa.Page
{
    /// <summary>
    /// SystemSetting.xaml 的互動邏輯
    /// </summary>

    public partial class WindowSetting : System.Windows.Window
    {
        /// <summary>
        /// Takes the application's first window as the MainWindow; the as-cast yields null if that
        /// window is of another type, and the close button dereferences this field.
        /// </summary>
        WelmeTo.MainWindow MainForm = System.Windows.Application.Current.Windows[0] as WelmeTo.MainWindow;
        /// <summary>
        /// Runs the slow first-time probe of the VCP list and serial off the UI thread when the
        /// registry has no entry for the model; its handlers are attached in the constructor.
        /// </summary>
        BackgroundWorker background_QuerryMCCSforSystemSetting = new BackgroundWorker();
        Alririo_ReadEDID read_EDID_class = new Alririo_ReadEDID();

        /// <summary>
        /// Shared output slots: every query call writes the monitor's current and maximum value
        /// here, so each reader must use them right after its own call. IsQuerryMCCS_Success
        /// likewise holds only the outcome of the last query.
        /// </summary>
        private uint MCCS_Max_Val; private uint MCCS_Cur_Val; bool IsQuerryMCCS_Success=false; bool IsSetMCCS_Success = false;
        /// <summary>
        /// IsQuerryMode is true only around code that sets toggles from read values; the feature
        /// toggle handlers send nothing while it is true. IsFindSetting_fromReg records whether the
        /// registry already holds entries for the model.
        /// </summary>
        private bool IsQuerryMode = false; bool IsFindSetting_fromReg = false;
        /// <summary>
        /// Per-model support flags read from the registry; MCCS_QueryMode_by_registry queries a
        /// feature only when its flag is true.
        /// </summary>
        bool IsSupportPowerKeyLock_FromReg;bool IsSupportKeyLock_FromReg; bool IsSupportPowerIndicator_FromReg;
        /// <summary>
        /// Replaced by the worker's result before WorkerCompleted displays it; if the worker's
        /// reads throw, the no-serial value "00000000" stays.
        /// </summary>
        private string cur_SN="00000000";

        /// <summary>
        /// The worker's handlers are attached before showAppInfo runs, because showAppInfo may
        /// start the worker at once. SN_data1 starts at the no-serial value, so
        /// Set_Information_Location hides the serial row unless the registry or the worker supplies
        /// a serial.
        /// </summary>
        public WindowSetting()
        {
            InitializeComponent();
            this.Resources.MergedDictionaries.Add(MainWindow.ResourceDic);
            Model_data1.Content = MainWindow.Get_Mondel_Name();
            SN_data1.Content = "00000000";
            Resolution_data1.Content = MainWindow.Get_Resolution();
            IsSupportPowerKeyLock_FromReg = false;
            IsSupportKeyLock_FromReg = false;
            IsSupportPowerIndicator_FromReg = false;

            button_Restore.Opacity = 1;
            button_Restore.IsEnabled = true;

            background_QuerryMCCSforSystemSetting.DoWork += new DoWorkEventHandler(background_QuerryMCCSforSystemSetting_working);
            background_QuerryMCCSforSystemSetting.RunWorkerCompleted += new RunWorkerCompletedEventHandler(background_QuerryMCCSforSystemSetting_WorkerCompleted);
            // Lets the close button call CancelAsync; the worker checks the flag only once, at its
            // start, so reads already under way are not stopped.
            background_QuerryMCCSforSystemSetting.WorkerSupportsCancellation = true;
            this.Closed += WindowSetting_Closed;
            showAppInfo();
            // The updater spinner stays hidden until button_CheckUpdate_Click shows it.
            image_waiting_gif_Alririo.Visibility = Visibility.Hidden; image_waiting_gif_Alririo.IsEnabled = false;
        }

        /// <summary>
        /// Fills the version label, decides which monitor-feature toggles can be used, sets the two
        /// app toggles from stored settings, and then lays out the information rows. For monitors
        /// whose EDID device ID lacks "AOP", every feature toggle is disabled and the restore
        /// button is hidden. For the others, the three feature toggles start disabled, and one of
        /// the two query paths enables each feature that answers.
        /// </summary>
        void showAppInfo()
        {
            // Reads the file version of the running assembly; when it has none, the label falls
            // back to 1.0.0.0.
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            if (versionInfo.FileVersion != null)
            {
                 SW_verion.Content = versionInfo.FileVersion; //版本号 
            }
            else
            {
                 SW_verion.Content = "1.0.0.0"; //版本号 
            }

            if (MainWindow.Get_DeviceIDFromEDID().Contains("AOP")) 
            {
                Toggle_PowerIndicator.IsEnabled = false; Toggle_PowerIndicator.IsChecked = false; Toggle_PowerIndicator.Opacity = 0.3; label_PowerIndicator.Opacity = 0.3;
                Toggle_PowerKeyLock.IsEnabled = false; Toggle_PowerKeyLock.IsChecked = false; Toggle_PowerKeyLock.Opacity = 0.3; label_PowerKeyLock.Opacity = 0.3;
                Toggle_KeyLock.IsEnabled = false; Toggle_KeyLock.IsChecked = false; Toggle_KeyLock.Opacity = 0.3; label_KeyLock.Opacity = 0.3;
                // True when the registry already holds entries for this model name, so that the
                // feature probe and the serial read on the worker can be skipped.
                IsFindSetting_fromReg=AlririoReadWriteRegistry.FindSupportMonitor_fromReg(MainWindow.Get_Mondel_Name());

                if (IsFindSetting_fromReg)
                {
                    IsSupportKeyLock_FromReg = AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry(MainWindow.Get_Mondel_Name(), "KeyLock");
                    IsSupportPowerKeyLock_FromReg = AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry(MainWindow.Get_Mondel_Name(), "PowerKeyLock");
                    IsSupportPowerIndicator_FromReg = AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry(MainWindow.Get_Mondel_Name(), "PowerIndicator");
                    // The selected monitor's index picks its model name and driver ID from the
                    // EDID lists; that pair is the registry key under which the serial is stored.
                    int selcet_monitor_index = AlririoMCCS_API.Alririo_get_Monitor_index();
                    string select_monitor_str = read_EDID_class.Get_Monitor_ModelName_List()[selcet_monitor_index];
                    string select_monitor_driver = read_EDID_class.Get_Monitor_DriverID_List()[selcet_monitor_index];
                    SN_data1.Content = AlririoReadWriteRegistry.Alririo_Get_SN_from_Registry(select_monitor_str, select_monitor_driver);
                    // Only the support flags come from the registry; the power mode and each
                    // supported feature's current value are still read from the monitor here.
                    MCCS_QueryMode_by_registry();
                }
                else
                {
                    // IsBusy guards against a second start, which BackgroundWorker would reject
                    // with an exception. While the worker runs, each feature shows a spinner and
                    // restore is disabled; WorkerCompleted undoes both.
                    if (!background_QuerryMCCSforSystemSetting.IsBusy)
                    {
                        image_waiting_gif_MCCS_PowerIndicator.Visibility = Visibility.Visible; image_waiting_gif_MCCS_PowerIndicator.IsEnabled = true;
                        image_waiting_gif_MCCS_PowerKeyLock.Visibility = Visibility.Visible; image_waiting_gif_MCCS_PowerKeyLock.IsEnabled = true;
                        image_waiting_gif_MCCS_KeyLock.Visibility = Visibility.Visible; image_waiting_gif_MCCS_KeyLock.IsEnabled = true;
                        button_Restore.Opacity = 0.3; button_Restore.IsEnabled = false;
                        background_QuerryMCCSforSystemSetting.RunWorkerAsync();
                    }
                }
                button_Restore.Visibility = Visibility.Visible;
            }
            else
            {
                Toggle_PowerIndicator.IsEnabled = false; Toggle_PowerIndicator.IsChecked = false; Toggle_PowerIndicator.Opacity = 0.3; label_PowerIndicator.Opacity = 0.3;
                Toggle_PowerKeyLock.IsEnabled = false; Toggle_PowerKeyLock.IsChecked = false; Toggle_PowerKeyLock.Opacity = 0.3; label_PowerKeyLock.Opacity = 0.3;
                Toggle_KeyLock.IsEnabled = false; Toggle_KeyLock.IsChecked = false; Toggle_KeyLock.Opacity = 0.3; label_KeyLock.Opacity = 0.3;
                Toggle_PowerModeControl.IsEnabled = false; Toggle_PowerModeControl.IsChecked = false; Toggle_PowerModeControl.Opacity = 0.3; label_PowerModeControl.Opacity = 0.3;
                // The restore button opens the factory-reset confirmation, and it is hidden for
                // these monitors.
                button_Restore.Visibility = Visibility.Hidden;
            }
            
            // IsCheck is passed by ref to both reads and is not reset between them, so the second
            // read starts from the result of the first.
            bool IsCheck=false;
            AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("RunatStartup", ref IsCheck);
            if (IsCheck)
            {
                Toggle_RunatStartup.IsChecked = true;
            }
            else
            {
                Toggle_RunatStartup.IsChecked = false; 
            }
            AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("AlwaysOnTop", ref IsCheck);
            if (IsCheck)
            {
                Toggle_AlwaysOnTop.IsChecked = true;
            }
            else
            {
                Toggle_AlwaysOnTop.IsChecked = false;
            }
            // On the registry branch SN_data1 is already set at this point; on the worker branch
            // the layout is done again in WorkerCompleted, once the serial is known.
            Set_Information_Location();
        }
        /// <summary>
        /// Runs on a worker thread. If cancellation was requested before it started, it hides the
        /// feature spinners and marks the run cancelled. Otherwise it reads the monitor's VCP
        /// support list and then the serial.
        /// </summary>
        private void background_QuerryMCCSforSystemSetting_working(object sender, DoWorkEventArgs e)
        {
            if (background_QuerryMCCSforSystemSetting.CancellationPending)
            {
                image_waiting_gif_MCCS_PowerIndicator.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_PowerIndicator.IsEnabled = false;
                image_waiting_gif_MCCS_PowerKeyLock.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_PowerKeyLock.IsEnabled = false;
                image_waiting_gif_MCCS_KeyLock.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_KeyLock.IsEnabled = false;
                e.Cancel = true;
            }
            else
            {
                AlririoMCCS_API.Monitor_Get_VCP_Support_List();
                // The serial is passed to WorkerCompleted through the cur_SN field rather than
                // e.Result; WorkerCompleted reads it after DoWork returns.
                cur_SN = start_get_22_digital_number();
            }

        }
        /// <summary>
        /// Raised on the UI thread after DoWork returns, so it sets the controls directly. Probing
        /// the features writes their support flags to the registry, and the serial is stored under
        /// the selected monitor's model name and driver ID; together these are the values that
        /// showAppInfo's registry branch reads.
        /// </summary>
        private void background_QuerryMCCSforSystemSetting_WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MCCS_QueryMode_with_writeReg();
            button_Restore.Opacity = 1;
            button_Restore.IsEnabled = true;
            image_waiting_gif_MCCS_PowerIndicator.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_PowerIndicator.IsEnabled = false;
            image_waiting_gif_MCCS_PowerKeyLock.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_PowerKeyLock.IsEnabled = false;
            image_waiting_gif_MCCS_KeyLock.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_KeyLock.IsEnabled = false;
            int selcet_monitor_index = AlririoMCCS_API.Alririo_get_Monitor_index();
            string select_monitor_str = read_EDID_class.Get_Monitor_ModelName_List()[selcet_monitor_index];
            string select_monitor_driver = read_EDID_class.Get_Monitor_DriverID_List()[selcet_monitor_index];
            SN_data1.Content = cur_SN;
            AlririoReadWriteRegistry.Alririo_Set_SN_to_Registry(select_monitor_str, select_monitor_driver, cur_SN);
            // detect_Power_Status sets the power mode toggle but does not set IsQuerryMode itself;
            // without this wrapper, Toggle_PowerModeControl_Change would send the state just read
            // back to the monitor as a power mode command.
            IsQuerryMode = true;
            detect_Power_Status();
            IsQuerryMode = false;
            // Lays out the rows again, because the serial label may have changed from the
            // no-serial value.
            Set_Information_Location();
        }
        /// <summary>
        /// Stops the updater's server query, requests cancellation of a running probe and closes
        /// the window. It then hands control back to the main window by re-enabling its settings
        /// button, hiding its page frame and enabling it again.
        /// </summary>
        private void button_close_systemsetting_Click(object sender, RoutedEventArgs e)
        {
            AutoUpdater.Cancel_QueryServer_backgroundwoker();
            image_waiting_gif_Alririo.Visibility = Visibility.Hidden; image_waiting_gif_Alririo.IsEnabled = false;
            if (background_QuerryMCCSforSystemSetting.IsBusy)
            {
                image_waiting_gif_MCCS_PowerIndicator.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_PowerIndicator.IsEnabled = false;
                image_waiting_gif_MCCS_PowerKeyLock.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_PowerKeyLock.IsEnabled = false;
                image_waiting_gif_MCCS_KeyLock.Visibility = Visibility.Hidden; image_waiting_gif_MCCS_KeyLock.IsEnabled = false;
                // CancelAsync only sets CancellationPending, and DoWork checks that flag once at
                // its start.
                background_QuerryMCCSforSystemSetting.CancelAsync();
            }
            background_QuerryMCCSforSystemSetting.Dispose();
            this.Close();
            MainForm.button_SystemSetting.IsEnabled = true;
            MainForm.frame_main_page.Visibility = Visibility.Hidden;
            MainForm.IsEnabled = true;
        }

        /// <summary>
        /// Adds or removes this program under the current user's Run key, under the assembly name,
        /// with the path in quotes so that a path containing spaces still runs as one command.
        /// Removal passes false, so a missing value raises no error. Any other failure, such as the
        /// key not opening, is swallowed, and the caller still records the setting.
        /// </summary>
        private void SetStartup(bool Is_Run_As_StartUp)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
                {
                    Assembly curAssembly = Assembly.GetExecutingAssembly();
                    if (Is_Run_As_StartUp) { rk.SetValue(curAssembly.GetName().Name, "\"" + curAssembly.Location + "\""); }
                    else { rk.DeleteValue(curAssembly.GetName().Name, false); }
                }
            }
            catch { }
        }

        /// <summary>
        /// Hides the serial row when the label holds the no-serial value and moves the resolution
        /// and version rows up 30 units into its place: resolution moves from top 140 to 110, and
        /// version from 170 to 140. Any other serial shows the row, with the lower positions.
        /// </summary>
        void Set_Information_Location()
        {
            if (SN_data1.Content.ToString() == "00000000")
            {
                
                SN_title1.Visibility= Visibility.Hidden;
                SN_data1.Visibility = Visibility.Hidden;
                Resolution_title1.Margin = new Thickness(383, 110, 0, 0);
                Resolution_data1.Margin = new Thickness(480, 110, 0, 0);
                SW_version_title.Margin= new Thickness(383, 140, 0, 0);
                SW_verion.Margin = new Thickness(480, 140, 0, 0);
            }
            else
            {
                SN_title1.Visibility = Visibility.Visible;
                SN_data1.Visibility = Visibility.Visible;
                Resolution_title1.Margin = new Thickness(383, 140, 0, 0);
                Resolution_data1.Margin = new Thickness(480, 140, 0, 0);
                SW_version_title.Margin = new Thickness(383, 170, 0, 0);
                SW_verion.Margin = new Thickness(480, 170, 0, 0);
            }

        }


        /// <summary>
        /// Used when the registry already knows the model. Each of the three features is queried
        /// only if its cached support flag is true, and a failed or skipped query leaves its toggle
        /// disabled and unchecked. A successful query enables the toggle and checks it only when
        /// the current value is exactly 1; a read value of 0 or 2, for example, leaves it
        /// unchecked. IsQuerryMode stays true for the whole method, the power mode read included,
        /// so setting IsChecked sends nothing to the monitor.
        /// </summary>
        private void MCCS_QueryMode_by_registry()
        {
            IsQuerryMode = true;
            detect_Power_Status();

            if (IsSupportPowerIndicator_FromReg)
            {
                IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_GET_PowerIndicator(ref MCCS_Cur_Val, ref MCCS_Max_Val);
            }
            else
            {
                IsQuerryMCCS_Success = false;
            }
            
            if (IsQuerryMCCS_Success)
            {
                Toggle_PowerIndicator.IsEnabled = true; Toggle_PowerIndicator.Opacity = 1; label_PowerIndicator.Opacity = 1;  
                if (MCCS_Cur_Val == 1) { Toggle_PowerIndicator.IsChecked = true; } else { Toggle_PowerIndicator.IsChecked = false; }
            }
            else
            {
                Toggle_PowerIndicator.IsEnabled = false; Toggle_PowerIndicator.IsChecked = false; Toggle_PowerIndicator.Opacity = 0.3; label_PowerIndicator.Opacity = 0.3;
            }

            if (IsSupportPowerKeyLock_FromReg)
            {
                IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_GET_PowerKey(ref MCCS_Cur_Val, ref MCCS_Max_Val);
            }
            else
            {
                IsQuerryMCCS_Success = false;
            }
            
            if (IsQuerryMCCS_Success)
            {
                
                Toggle_PowerKeyLock.IsEnabled = true; Toggle_PowerKeyLock.Opacity = 1;  label_PowerKeyLock.Opacity = 1;
                if (MCCS_Cur_Val == 1) { Toggle_PowerKeyLock.IsChecked = true; } else { Toggle_PowerKeyLock.IsChecked = false; }
            }
            else
            {
                Toggle_PowerKeyLock.IsEnabled = false; Toggle_PowerKeyLock.IsChecked = false; Toggle_PowerKeyLock.Opacity = 0.3; label_PowerKeyLock.Opacity = 0.3;
            }

            if (IsSupportKeyLock_FromReg)
            {
                IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_GET_KeyLock(ref MCCS_Cur_Val, ref MCCS_Max_Val);
            }
            else
            {
                IsQuerryMCCS_Success = false;
            }
            if (IsQuerryMCCS_Success)
            {
                Toggle_KeyLock.IsEnabled = true; Toggle_KeyLock.Opacity = 1;  label_KeyLock.Opacity = 1;
                if (MCCS_Cur_Val == 1) { Toggle_KeyLock.IsChecked = true; } else { Toggle_KeyLock.IsChecked = false; }
            }
            else
            {
                Toggle_KeyLock.IsEnabled = false; Toggle_KeyLock.IsChecked = false; Toggle_KeyLock.Opacity = 0.3; label_KeyLock.Opacity = 0.3;
            }
            IsQuerryMode = false;
        }

        /// <summary>
        /// Probes all three features without checking any flag, and writes each outcome to the
        /// registry as the model's support flag before updating the toggle. A feature that fails to
        /// answer now is recorded as unsupported, and MCCS_QueryMode_by_registry then skips it.
        /// Toggles follow the same rule as elsewhere: enabled on success, and checked only for a
        /// current value of 1.
        /// </summary>
        private void MCCS_QueryMode_with_writeReg()
        {
            IsQuerryMode = true;

            IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_GET_PowerIndicator(ref MCCS_Cur_Val, ref MCCS_Max_Val);
            AlririoReadWriteRegistry.AlririoSetSupportFunction_to_Registry(MainWindow.Get_Mondel_Name(), "PowerIndicator", IsQuerryMCCS_Success);
            if (IsQuerryMCCS_Success)
            {
                Toggle_PowerIndicator.IsEnabled = true; Toggle_PowerIndicator.Opacity = 1; label_PowerIndicator.Opacity = 1;
                if (MCCS_Cur_Val == 1) { Toggle_PowerIndicator.IsChecked = true; } else { Toggle_PowerIndicator.IsChecked = false; }
            }
            else
            {
                Toggle_PowerIndicator.IsEnabled = false; Toggle_PowerIndicator.IsChecked = false; Toggle_PowerIndicator.Opacity = 0.3; label_PowerIndicator.Opacity = 0.3;
            }
            IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_GET_PowerKey(ref MCCS_Cur_Val, ref MCCS_Max_Val);
            AlririoReadWriteRegistry.AlririoSetSupportFunction_to_Registry(MainWindow.Get_Mondel_Name(), "PowerKeyLock", IsQuerryMCCS_Success);
            if (IsQuerryMCCS_Success)
            {
                Toggle_PowerKeyLock.IsEnabled = true; Toggle_PowerKeyLock.Opacity = 1; label_PowerKeyLock.Opacity = 1;
                if (MCCS_Cur_Val == 1) { Toggle_PowerKeyLock.IsChecked = true; } else { Toggle_PowerKeyLock.IsChecked = false; }
            }
            else
            {
                Toggle_PowerKeyLock.IsEnabled = false; Toggle_PowerKeyLock.IsChecked = false; Toggle_PowerKeyLock.Opacity = 0.3; label_PowerKeyLock.Opacity = 0.3;
            }
            IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_GET_KeyLock(ref MCCS_Cur_Val, ref MCCS_Max_Val);
            AlririoReadWriteRegistry.AlririoSetSupportFunction_to_Registry(MainWindow.Get_Mondel_Name(), "KeyLock", IsQuerryMCCS_Success);
            if (IsQuerryMCCS_Success)
            {
                Toggle_KeyLock.IsEnabled = true; Toggle_KeyLock.Opacity = 1; label_KeyLock.Opacity = 1;
                Toggle_KeyLock.IsEnabled = true;
                if (MCCS_Cur_Val == 1) { Toggle_KeyLock.IsChecked = true; } else { Toggle_KeyLock.IsChecked = false; }
            }
            else
            {
                Toggle_KeyLock.IsEnabled = false; Toggle_KeyLock.IsChecked = false; Toggle_KeyLock.Opacity = 0.3; label_KeyLock.Opacity = 0.3;
            }
            IsQuerryMode = false;
        }
        /// <summary>
        /// Sends the power mode, 1 when checked and 5 when unchecked, but not while
        /// detect_Power_Status shows the value read.
        /// </summary>
        private void Toggle_PowerModeControl_Change(object sender, RoutedEventArgs e)
        {
            if (!IsQuerryMode)
            {
                if (Toggle_PowerModeControl.IsChecked == true)
                {
                    IsSetMCCS_Success=AlririoMCCS_API.Monitor_Set_PowerModeControl(1);
                }
                else
                {
                    IsSetMCCS_Success=AlririoMCCS_API.Monitor_Set_PowerModeControl(5);
                }
            }
        }
        /// <summary>
        /// Writes 1 when checked and 0 when unchecked, the same values the query paths read as on
        /// and off.
        /// </summary>
        private void Toggle_PowerIndicator_Change(object sender, RoutedEventArgs e)
        {
            if (!IsQuerryMode)
            {
                if (Toggle_PowerIndicator.IsChecked == true)
                {
                    IsSetMCCS_Success = AlririoMCCS_API.Monitor_Set_PowerIndicator(1);
                }
                else
                {
                    IsSetMCCS_Success = AlririoMCCS_API.Monitor_Set_PowerIndicator(0);
                }
            }
        }
        /// <summary>
        /// Same 1 and 0 mapping as the power indicator; nothing is sent while IsQuerryMode is true.
        /// </summary>
        private void Toggle_PowerKeyLock_Change(object sender, RoutedEventArgs e)
        {
            if (!IsQuerryMode)
            {
                if (Toggle_PowerKeyLock.IsChecked == true)
                {
                    IsSetMCCS_Success = AlririoMCCS_API.Monitor_Set_PowerKey(1);
                }
                else
                {
                    IsSetMCCS_Success = AlririoMCCS_API.Monitor_Set_PowerKey(0);
                }
            }
        }
        /// <summary>
        /// Same 1 and 0 mapping; the write's result is kept only in IsSetMCCS_Success.
        /// </summary>
        private void Toggle_KeyLock_Change(object sender, RoutedEventArgs e)
        {
            if (!IsQuerryMode)
            {
                if (Toggle_KeyLock.IsChecked == true)
                {
                    IsSetMCCS_Success = AlririoMCCS_API.Monitor_Set_KeyLock(1);
                }
                else
                {
                    IsSetMCCS_Success = AlririoMCCS_API.Monitor_Set_KeyLock(0);
                }
            }
        }
        /// <summary>
        /// Keeps the Run key entry and the stored app setting in step; showAppInfo sets this toggle
        /// from the stored setting, not from the Run key.
        /// </summary>
        private void Toggle_RunatStartup_Change(object sender, RoutedEventArgs e)
        {
            if (Toggle_RunatStartup.IsChecked==true)
            {
                SetStartup(true);
                AlririoReadWriteRegistry.AlririoAppSetting_Set_to_Registry("RunatStartup", true);
            }
            else
            {
                SetStartup(false);
                AlririoReadWriteRegistry.AlririoAppSetting_Set_to_Registry("RunatStartup", false);
            }
        }
        private void Toggle_RightClickMenu_Change(object sender, RoutedEventArgs e)
        {
            if (Toggle_RunatStartup.IsChecked == true)
            {
            }
            else
            {
            }
        }
        /// <summary>
        /// Sets Topmost on the application's main window, not on this one, and stores the choice;
        /// button_CheckUpdate_Click also passes the choice to the updater's window.
        /// </summary>
        private void Toggle_AlwaysOnTop_Change(object sender, RoutedEventArgs e)
        {
            if (Toggle_AlwaysOnTop.IsChecked == true)
            {
                App.Current.MainWindow.Topmost = true;
                AlririoReadWriteRegistry.AlririoAppSetting_Set_to_Registry("AlwaysOnTop", true);
            }
            else
            {
                App.Current.MainWindow.Topmost = false;
                AlririoReadWriteRegistry.AlririoAppSetting_Set_to_Registry("AlwaysOnTop", false);
            }
        }

        private void Toggle_AppSyncMessage_Change(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSyncMessage.IsChecked == true)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Opens the confirmation overlay and disables the settings grid beneath it;
        /// button_yes_Click, button_no_Click and button_close_reset_page_Click each hide the
        /// overlay and re-enable the grid.
        /// </summary>
        private void button_Restore_Click(object sender, RoutedEventArgs e)
        {
            Reset_all_setting_grid.Visibility = Visibility.Visible;
            Grid_systemsettin_GUI.Opacity = 0.3;
            Grid_systemsettin_GUI.IsEnabled = false;
        }
        /// <summary>
        /// Handler for the updater's ServerStateChanged event. Dispatcher.Invoke runs the changes
        /// on the window's thread, so the updater may raise the event from another thread. The
        /// whole window stays disabled until Reback_MainPage runs.
        /// </summary>
        public void ShowWaitingUI(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                this.IsEnabled = false;
                Grid_systemsettin_GUI.Opacity = 0.3;
                Grid_systemsettin_GUI.IsEnabled = false;
            });
        }
        /// <summary>
        /// Handler for UpdateFormCloseChanged: it undoes button_CheckUpdate_Click and ShowWaitingUI
        /// by hiding the spinner and re-enabling both buttons, the grid and the window.
        /// </summary>
        public void Reback_MainPage(object sender, EventArgs e)
        {
            this.Dispatcher.Invoke(() =>
            {
                image_waiting_gif_Alririo.Visibility = Visibility.Hidden; image_waiting_gif_Alririo.IsEnabled = false;
                button_Restore.IsEnabled = true;
                button_Restore.Opacity = 1;
                button_CheckUpdate.IsEnabled = true;
                button_CheckUpdate.Opacity = 1;
                this.IsEnabled = true;
                Grid_systemsettin_GUI.IsEnabled = true;
                Grid_systemsettin_GUI.Opacity = 1;
            });
        }
        /// <summary>
        /// Runs on every close: the close button and MainWindow's close on a display change. The
        /// updater's events are static and would otherwise keep the closed window alive.
        /// </summary>
        private void WindowSetting_Closed(object sender, EventArgs e)
        {
            AutoUpdater.ServerStateChanged -= ShowWaitingUI;
            AutoUpdater.UpdateFormCloseChanged -= Reback_MainPage;
        }
        /// <summary>
        /// Disables restore and check-update and shows the spinner before starting the updater;
        /// Reback_MainPage re-enables them when the updater's form closes.
        /// </summary>
        private void button_CheckUpdate_Click(object sender, RoutedEventArgs e)
        {
            button_Restore.IsEnabled = false;
            button_Restore.Opacity = 0.3;
            button_CheckUpdate.IsEnabled = false;
            button_CheckUpdate.Opacity = 0.3;
            image_waiting_gif_Alririo.Visibility = Visibility.Visible;
            image_waiting_gif_Alririo.IsEnabled = true;
            AutoUpdater.SetFormOwner(this);
            AutoUpdater.Start("https://updates.example/supportfiles/MonitorWidget_version.xml");
            // The updater's events are static: the handlers are removed before they are added, so
            // each window keeps one ShowWaitingUI and one Reback_MainPage subscription.
            AutoUpdater.ServerStateChanged -= ShowWaitingUI;
            AutoUpdater.UpdateFormCloseChanged -= Reback_MainPage;
            AutoUpdater.ServerStateChanged += ShowWaitingUI;
            AutoUpdater.UpdateFormCloseChanged += Reback_MainPage;
            // The updater's window follows the current always-on-top choice.
            AutoUpdater.SetIsTopmost((bool)Toggle_AlwaysOnTop.IsChecked);
        }

        private void button_yes_Click(object sender, RoutedEventArgs e)
        {
            // The monitor is reset first, and then every stored setting is cleared, including the
            // cached support flags and serial. The next opening will then probe the monitor again.
            // Both toggles are turned off before that, so that their own handlers remove the Run
            // value and clear the main window's Topmost, which the registry reset leaves.
            AlririoMCCS_API.Monitor_Set_FactoryReset();
            Toggle_RunatStartup.IsChecked = false;
            Toggle_AlwaysOnTop.IsChecked = false;
            AlririoReadWriteRegistry.Alririo_Reset_All_Registry();
            Reset_all_setting_grid.Visibility=Visibility.Hidden;
            Grid_systemsettin_GUI.Opacity = 1;
            Grid_systemsettin_GUI.IsEnabled = true;
        }

        /// <summary>
        /// Cancels the reset: it hides the overlay and re-enables the grid, with no change to the
        /// monitor or the registry.
        /// </summary>
        private void button_no_Click(object sender, RoutedEventArgs e)
        {
            Reset_all_setting_grid.Visibility = Visibility.Hidden;
            Grid_systemsettin_GUI.Opacity = 1;
            Grid_systemsettin_GUI.IsEnabled = true;
        }

        /// <summary>
        /// Closing the overlay with its own close button has the same effect as answering no.
        /// </summary>
        private void button_close_reset_page_Click(object sender, RoutedEventArgs e)
        {
            Reset_all_setting_grid.Visibility = Visibility.Hidden;
            Grid_systemsettin_GUI.Opacity = 1;
            Grid_systemsettin_GUI.IsEnabled = true;
        }

        /// <summary>
        /// Reads the serial in six chunks, i from 0 to 5, each passed with a step of 50, and pauses
        /// 50 ms after each successful read. Each chunk yields two values. Each value is turned
        /// into hex digits and then into characters, two digits at a time, with the maximum-value
        /// text placed before the current-value text. For example, a maximum of 0x4142 and a
        /// current value of 0x4344 add "ABCD". A failed read, or a first chunk whose two values are
        /// both zero, returns the no-serial value at once.
        /// </summary>
        private string start_get_22_digital_number()
        {
            string MCCS_Cur_Val_str = "";
            string MCCS_Max_Val_str = "";
            string MCCS_Cur_Val_ascii = "";
            string MCCS_Max_Val_ascii = "";
            string SN_str = "";

            if (MainWindow.Get_DeviceIDFromEDID().Contains("AOP"))
            {
                int selcet_monitor_index = AlririoMCCS_API.Alririo_get_Monitor_index();
                int step = 50;
                
                for (int i = 0; i <= 5; i++)
                {
                    if (AlririoMCCS_API.Monitor_Get_SN(ref MCCS_Cur_Val, ref MCCS_Max_Val, i, step))
                    {
                        if (i == 0 && MCCS_Cur_Val == 0 && MCCS_Max_Val == 0) { return "00000000"; }
                        // Base 16 gives lowercase hex without leading zeros, so a value such as
                        // 0x41 yields only "41" and adds one character instead of two.
                        MCCS_Cur_Val_str = Convert.ToString(MCCS_Cur_Val, 16);
                        MCCS_Max_Val_str = Convert.ToString(MCCS_Max_Val, 16);
                        MCCS_Cur_Val_ascii = HexString2Ascii(MCCS_Cur_Val_str);
                        MCCS_Max_Val_ascii = HexString2Ascii(MCCS_Max_Val_str);
                        Thread.Sleep(step);
                        SN_str = SN_str + MCCS_Max_Val_ascii + MCCS_Cur_Val_ascii;
                    }
                    else { return "00000000"; }
                }
            }
            // Only a 22-character result counts as a serial. Any other length, including the empty
            // string left when the EDID device ID lacks "AOP", gives "00000000".
            if (SN_str.Length == 22) { return SN_str; } else { return "00000000"; }
        }

        /// <summary>
        /// Reads the string two hex digits at a time and appends the character with that code, so
        /// "4142" becomes "AB". With an odd length the last digit is left out, so "414" gives only
        /// "A"; an empty string gives an empty result.
        /// </summary>
        private string HexString2Ascii(string hexString)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {
                sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hexString.Substring(i, 2), System.Globalization.NumberStyles.HexNumber))));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads VCP code 0xD6, the power mode. The toggle is shown unchecked when the value is 4
        /// or 5 and checked for any other value, so 1 shows as checked;
        /// Toggle_PowerModeControl_Change writes 1 and 5 back. A failed read disables the toggle.
        /// This method does not set IsQuerryMode; both of its callers set it around the call.
        /// </summary>
        private void detect_Power_Status()
        {
            IsQuerryMCCS_Success = AlririoMCCS_API.Monitor_Get_VCP_code(Convert.ToByte("D6", 16), ref MCCS_Cur_Val, ref MCCS_Max_Val);
            if (IsQuerryMCCS_Success)
            {
                if (MCCS_Cur_Val == 4 || MCCS_Cur_Val == 5)
                {
                    Toggle_PowerModeControl.IsEnabled = true; Toggle_PowerModeControl.IsChecked = false; Toggle_PowerModeControl.Opacity = 1; label_PowerModeControl.Opacity = 1;
                }
                else
                {
                    Toggle_PowerModeControl.IsEnabled = true; Toggle_PowerModeControl.IsChecked = true; Toggle_PowerModeControl.Opacity = 1; label_PowerModeControl.Opacity = 1;
                }
            }
            else
            {
                Toggle_PowerModeControl.IsEnabled = false; Toggle_PowerModeControl.IsChecked = false; Toggle_PowerModeControl.Opacity = 0.3; label_PowerModeControl.Opacity = 0.3;
            }
        }
    }
}
