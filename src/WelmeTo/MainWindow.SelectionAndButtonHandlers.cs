/*
 * Reacts to the main window's monitor drop-down, app-list controls, tabs and display-mode buttons.
 * A monitor change reads that monitor's details from index-aligned lists and sets which panels are
 * enabled. For a selected device ID containing "AOP", it opens a monitor-control session and polls
 * it with bounded retries. It leaves flags (if_MMCS_workable, IsShowNotSupport_Message,
 * IsNotConnect_AlririoMonitor) that the tab handler reads later to show or hide the warning label.
 * App rows are kept in the data grid, in the registry under Curr_Model and in the mode-control
 * layer; each mode button turns off app sync, repaints, then sends one mode code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.IO;
using System.ComponentModel;
using System.Security.Principal;
using BelveZa.Alririo_Class;
using BelveZa.Page;
using System.Diagnostics;
using System.Windows.Navigation;
using System.Resources;
using System.Collections.ObjectModel;

namespace WelmeTo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window,INotifyPropertyChanged
    {
        /// <summary>
        /// set up all event in comboBox_Monitor_select event Handler
        /// Monitor select event will be look like when monitor   select was changed
        /// 1. check whrere should display split effect or not
        /// 2. reading monitor Resolution / Model / SN / Device ID /Device Name / Driver ID / virtual display index
        /// 3. reading display mode from current profile Flow into display Mode
        /// 4. init MCCS
        /// 5. check moniotr support display mode
        /// 6. check current display mode
        /// </summary>
        private void SetComboBox_Event_for_MoniotrSelect()
        {
            // SelectedIndex is -1 when the combo box has no selection, and then the whole method
            // does nothing, so no field below is changed.
            var monitorSelect = comboBox_list_model.SelectedIndex;
            if (monitorSelect > -1) 
            {
                ScreenSplit_detect_if_Monitor_Exist();
               
                // Every Get_..._List is indexed with the same combo index, so all these lists must
                // be in the same order as the combo items and at least as long. An index past the
                // end of any of them throws here, before any panel state is touched.
                Curr_Resolution = read_EDID_class.Get_Monitor_screen_resolution_List()[monitorSelect];
                Curr_Model = read_EDID_class.Get_Monitor_ModelName_List()[monitorSelect];
                Curr_SN = read_EDID_class.Get_Monitor_SN_num_List()[monitorSelect];
                Curr_DeviceName = read_EDID_class.Get_Monitor_DeviceName_List()[monitorSelect];
                curr_Device_ID = read_EDID_class.Get_Monitor_DeviceID_List()[monitorSelect];
                curr_Device_IsCloneMode = read_EDID_class.Get_Monitor_IsClone_List()[monitorSelect];
                curr_Device_Clone_index = read_EDID_class.Get_Monitor_CloneIndex_List()[monitorSelect];
                Curr_DriverID = read_EDID_class.Get_Monitor_DriverID_List()[monitorSelect];
                
                // The stored game-view sync setting for this model is read now, but the toggle is
                // set from it only on the fully successful path further down. Every other path
                // leaves the toggle off.
                bool bGameview = AlririoReadWriteRegistry.Alririo_Get_GameViewSync_from_Registry(Curr_Model);
                // The method starts from the disabled state: sync toggle off and screen split
                // greyed at 0.3 opacity. The scan below re-enables screen split only if a matching
                // monitor is found.
                Toggle_AppSync.IsChecked = false;
                ScreenSplit_Grid.IsEnabled = false;
                ScreenSplit_Grid.Opacity = 0.3;

                IsNotConnect_AlririoMonitor = true;

                // The keyboard hook is removed before the scan, so the hotkey detection is
                // registered again at most once. If no monitor matches, the hotkeys stay unhooked.
                Alririo_ScreenSplit.alririo_unhook_KB_event();

                // The scan looks at every connected monitor, not only the selected one. Example:
                // with two monitors where only index 1 contains "AOP", selecting index 0 still
                // enables screen split and clears IsNotConnect_AlririoMonitor.
                for (int i = 0; i < read_EDID_class.Get_Monitor_DeviceID_List().Count; i++)
                {
                    if (read_EDID_class.Get_Monitor_DeviceID_List()[i].Contains("AOP"))
                    {
                        ScreenSplit_Grid.IsEnabled = true;
                        ScreenSplit_Grid.Opacity = 1;

                        // A matching monitor is connected. The Screen Split tab shows its warning
                        // only when none is.
                        IsNotConnect_AlririoMonitor = false;

                        Alririo_ScreenSplit.alririo_hotkey_KB_detection();
                        break;
                    }
                }

                // The warning is updated at once only while the Screen Split tab is showing. On
                // other tabs, TabControl_SelectionChanged reads IsNotConnect_AlririoMonitor when
                // that tab is opened.
                if (Screen_Split.IsSelected)
                {
                    if (IsNotConnect_AlririoMonitor)
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Visible;

                    }
                    else
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Hidden;
                    }
                }

                // Only the selected monitor's own device ID decides whether a control session is
                // attempted. A non-matching selection goes to the last branch, which sets category
                // 0.
                if (curr_Device_ID.Contains("AOP"))
                {

                    // Any session from an earlier selection is released before a new one is opened
                    // for this index.
                    AlririoMCCS_API.FreePhysicalMonitor();  //---Free Monitor info

                    // Init takes the combo index, the device name and the clone flag and index
                    // read above. A false result goes to the branch that greys both mode panels
                    // and still sets category 1.
                    MCCS_status = AlririoMCCS_API.init_MCCS(monitorSelect, Curr_DeviceName, curr_Device_IsCloneMode, curr_Device_Clone_index);//--- Init MCCS

                    
                    if (MCCS_status)
                    {
                        // A waiting window is created on every successful init but shown only if
                        // the first support query fails. It is closed after both query loops
                        // either way.
                        window_wating_message = new WaitingMCCS();

                        if_MMCS_workable = true;
                        
                        // One counter serves all three retry loops and is reset to 0 before each
                        // of them.
                        int QueryCount = 0;

                        // The first query runs before the loop, so a monitor that answers at once
                        // never shows the waiting window or greys the panels.
                        MCCS_status = Alririo_Query_SupportDisplayMode();   //---Query support display mode

                        // At most 30 more tries, with a 40 ms sleep after each, which is about 1.2
                        // s of sleeping. The sleeps run on the thread that raised the selection
                        // event.
                        while (!MCCS_status && QueryCount < 30)
                        {
                            // A window that has not been shown is not loaded, so this block runs
                            // only on the first failed pass. It greys both mode panels and then
                            // shows the waiting window.
                            if (!window_wating_message.IsLoaded)
                            {
                                VisualModes_Grid.IsEnabled = false;
                                VisualModes_Grid.Opacity = 0.3;

                                AppSync_Grid.IsEnabled = false;
                                AppSync_Grid.Opacity = 0.3;

                                window_wating_message.Show();
                                
                            }

                            MCCS_status = Alririo_Query_SupportDisplayMode();   //---Query support display mode

                            System.Threading.Thread.Sleep(40);

                            QueryCount++;

                        }

                        // A short fixed pause between the support query and the current-mode
                        // query.
                        System.Threading.Thread.Sleep(50);

                        QueryCount = 0;

                        // The current mode is queried only if the support query succeeded.
                        // Otherwise MCCS_status stays false and the failure branch below runs.
                        if (MCCS_status)
                        {
                            MCCS_status = Alririo_Query_CurrentDisplayMode(); //---Query current display mode

                            // At most 30 retries with 30 ms between them. Their last result
                            // decides which branch runs after the waiting window closes.
                            while (!MCCS_status && QueryCount < 30)
                            {
                                MCCS_status = Alririo_Query_CurrentDisplayMode(); //---Query current display mode
                                System.Threading.Thread.Sleep(30);
                                QueryCount++;

                            }

                        }

                        window_wating_message.Close();

                        // MCCS_status is true here only if both the support query and the
                        // current-mode query succeeded.
                        if (MCCS_status)
                        {
                            VisualModes_Grid.IsEnabled = true;
                            VisualModes_Grid.Opacity = 1;

                            AppSync_Grid.IsEnabled = true;
                            AppSync_Grid.Opacity = 1;

                            bool isQuery_ok = false;

                            QueryCount = 0;

                            // MCCS_Cur and MCCS_Max are filled through ref, and the query is
                            // retried up to 30 times like the others. Only MCCS_Cur is used below.
                            isQuery_ok = AlririoMCCS_API.Monitor_Query_ModelCategory(ref MCCS_Cur, ref MCCS_Max);

                            while (!isQuery_ok && QueryCount < 30)
                            {
                                isQuery_ok = AlririoMCCS_API.Monitor_Query_ModelCategory(ref MCCS_Cur, ref MCCS_Max);
                                System.Threading.Thread.Sleep(30);
                                QueryCount++;

                            }
                            
                            // On success the warning is hidden whatever tab is open, and the flag
                            // is cleared, so the tab handler keeps it hidden later.
                            label_warning_message.Visibility = System.Windows.Visibility.Hidden;
                            IsShowNotSupport_Message = false;

                            if (isQuery_ok)
                            {

                                // Mapping: 3 gives category 2; 1, 2, any other value, or a failed
                                // category query all give 1. Example: MCCS_Cur = 2 gives
                                // Connect_Monitor_Catgory = 1.
                                if (MCCS_Cur == 1)
                                {
                                    Connect_Monitor_Catgory = 1;
                                }
                                else if (MCCS_Cur == 2)
                                {
                                    Connect_Monitor_Catgory = 1;
                                }
                                else if (MCCS_Cur == 3)
                                {
                                    Connect_Monitor_Catgory = 2;
                                }
                                else {

                                    Connect_Monitor_Catgory = 1; // Others item

                                }
                                

                            }
                            else {

                                Connect_Monitor_Catgory = 1;
                            }
                    
                            // This is the only place the stored sync setting from the registry is
                            // put back onto the toggle.
                            if (bGameview)
                            {
                                Toggle_AppSync.IsChecked = true;
                            }
                            else
                            {
                                Toggle_AppSync.IsChecked = false;
                            }

                        }
                        else {
                              
                                // The warning is shown at once only on the two mode tabs.
                                // IsShowNotSupport_Message lets the tab handler show it later on
                                // those tabs.
                                if (Gameview_sync.IsSelected || Game_view.IsSelected) {

                                    label_warning_message.Visibility = System.Windows.Visibility.Visible;

                                }

                                IsShowNotSupport_Message = true;

                                // Clearing if_MMCS_workable stops the Game_view tab from
                                // re-querying the current mode on later tab switches.
                                if_MMCS_workable = false;

                                VisualModes_Grid.IsEnabled = false;
                                VisualModes_Grid.Opacity = 0.3;

                                AppSync_Grid.IsEnabled = false;
                                AppSync_Grid.Opacity = 0.3;

                                Toggle_AppSync.IsChecked = false;

                                Connect_Monitor_Catgory = 1;

                        }

                    }
                    else
                    {

                            // Init of the control session failed: the same greyed state as a
                            // failed query, and in addition every mode button is reset.
                            if (Gameview_sync.IsSelected || Game_view.IsSelected) {

                                label_warning_message.Visibility = System.Windows.Visibility.Visible;
                            
                            }

                            IsShowNotSupport_Message = true;

                            Toggle_AppSync.IsChecked = false;

                            VisualModes_Grid.IsEnabled = false;
                            VisualModes_Grid.Opacity = 0.3;

                            AppSync_Grid.IsEnabled = false;
                            AppSync_Grid.Opacity = 0.3;

                            if_MMCS_workable = false;

                            // Each button background is pointed at its "_normal" resource key so
                            // no mode looks selected. SetResourceReference makes the button follow
                            // later changes to that resource.
                            button_mode1.SetResourceReference(Button.BackgroundProperty, "Game1_normal");
                            button_mode2.SetResourceReference(Button.BackgroundProperty, "Game2_normal");
                            button_mode3.SetResourceReference(Button.BackgroundProperty, "Game3_normal");
                            button_mode4.SetResourceReference(Button.BackgroundProperty, "User_normal");

                            button_mode5.SetResourceReference(Button.BackgroundProperty, "Standard_normal");
                            button_mode6.SetResourceReference(Button.BackgroundProperty, "Graphic_normal");
                            button_mode7.SetResourceReference(Button.BackgroundProperty, "ECO_normal");
                            button_mode8.SetResourceReference(Button.BackgroundProperty, "Movie_normal");

                            // A failed session still counts as category 1. Only a selected monitor
                            // without "AOP" in its ID gets 0.
                            Connect_Monitor_Catgory = 1;
                    }

                }
                else
                {

                        // The selected monitor's device ID does not contain "AOP": same disabled
                        // state as a failed init.
                        if (Gameview_sync.IsSelected || Game_view.IsSelected)
                        {

                            label_warning_message.Visibility = System.Windows.Visibility.Visible;

                        }

                        IsShowNotSupport_Message = true;

                        Toggle_AppSync.IsChecked = false;

                        VisualModes_Grid.IsEnabled = false;
                        VisualModes_Grid.Opacity = 0.3;

                        AppSync_Grid.IsEnabled = false;
                        AppSync_Grid.Opacity = 0.3;

                        if_MMCS_workable = false;

                        button_mode1.SetResourceReference(Button.BackgroundProperty, "Game1_normal");
                        button_mode2.SetResourceReference(Button.BackgroundProperty, "Game2_normal");
                        button_mode3.SetResourceReference(Button.BackgroundProperty, "Game3_normal");
                        button_mode4.SetResourceReference(Button.BackgroundProperty, "User_normal");

                        button_mode5.SetResourceReference(Button.BackgroundProperty, "Standard_normal");
                        button_mode6.SetResourceReference(Button.BackgroundProperty, "Graphic_normal");
                        button_mode7.SetResourceReference(Button.BackgroundProperty, "ECO_normal");
                        button_mode8.SetResourceReference(Button.BackgroundProperty, "Movie_normal");

                        // 0 marks a selected monitor that did not match, as opposed to 1 for a
                        // matching monitor whose control failed.
                        Connect_Monitor_Catgory = 0; // not alririo monitor
                    }

            }


        }

        /// <summary>
        /// monitor combobox changed and trigger the SetComboBox_Event_for_MoniotrSelect event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_list_model_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler ignores sender and event args and reruns the whole selection sequence,
            // including the query retries and their sleeps.
            SetComboBox_Event_for_MoniotrSelect();
           

        }
        /// <summary>
        /// Add App to App List Manually
        /// </summary>
        public bool AddNewApp_Manually()
        {
            // Returns false when the dialog is cancelled or the chosen file has the excluded
            // description. Otherwise it returns true, even when the app was not listed.
            Microsoft.Win32.OpenFileDialog fd = new Microsoft.Win32.OpenFileDialog();
            fd.Filter = "Executable File|*.exe";
            if (fd.ShowDialog() == true)
            {
                string appName = fd.SafeFileName;
                string appPath = fd.FileName;

                // If the executable has no FileDescription, the file name is used instead. That
                // value becomes the row's display name and the registry key used later for
                // deletion.
                System.Diagnostics.FileVersionInfo version_info = System.Diagnostics.FileVersionInfo.GetVersionInfo(appPath);

                Retrival_AppIcon exeIcon = new Retrival_AppIcon(appPath);
                ImageSource exeIconImg = exeIcon.Icon;

                string description = version_info.FileDescription;

                if (description == null) { description = appName; };


                // The comparison ignores case, so any casing of the fixed description is rejected.
                if (String.Compare(description,"Solreno Display Widget",true)==0)
                {
                    return false; // exit for the case of seraching Solreno widget self
                }
                // A new collection is made for each added program, and the data grid receives the
                // entry inside it as the row item.
                AlririoAppList_Preset = new ObservableCollection<AlririoDisplayMode_List> ();
                // A new row takes the last entry of ModeLists as its starting mode, so ModeLists
                // must not be empty here.
                AlririoAppList_Preset.Add(new AlririoDisplayMode_List()
                {
                    FileIcon = exeIconImg,
                    ApplicationName = description,
                    Executable = appName,
                    ModeList = ModeLists[ModeLists.Count - 1]
                });

                // The call uses the fixed arguments 8 and 1. The grid row, the registry entry and
                // app_index change only when it returns false; when it returns true nothing is
                // listed, yet the method still returns true.
                if (!AlririoMCCS_API.alririo_set_app_string(appName, 8, 1))
                {

                    AppList_DataGrid.Items.Add(AlririoAppList_Preset[0]);

                    // Stored under Curr_Model, keyed by the description, with the full path and
                    // the starting mode, in the same form the restore method reads back.
                    AlririoReadWriteRegistry.AlririoSetAppList_to_Registry_with_ICON(Curr_Model, description, appName, appPath, ModeLists[ModeLists.Count - 1]);

                    app_index++;

                }

                return true;


            }
            else {
                return false; 
            }
           
            


        }


        /// <summary>
        /// Delete Button , Click Even Handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Click_DeleteApp(object sender, RoutedEventArgs e)
        {

            try
            {

                    // With no selected row nothing happens. Both checks guard the SelectedCells
                    // and RemoveAt calls below.
                    if (AppList_DataGrid.SelectedItem != null && AppList_DataGrid.SelectedIndex >= 0)
                    {
                        // The name and executable come from the selected row's cells at positions
                        // 1 and 2, so this depends on the column order and on those cells being
                        // TextBlocks.
                        object selectObj = AppList_DataGrid.SelectedItem;

                        //***Registry operation***
                        string appName = (AppList_DataGrid.SelectedCells[1].Column.GetCellContent(selectObj) as TextBlock).Text;
                        //***Mccs operation***
                        string exeName = (AppList_DataGrid.SelectedCells[2].Column.GetCellContent(selectObj) as TextBlock).Text;

                        // The mode-control layer gets the grid index before the row is removed,
                        // because RemoveAt shifts the indexes of the rows after it.
                        AlririoMCCS_API.alririo_delete_AppfromList(exeName, AppList_DataGrid.SelectedIndex);

                        AppList_DataGrid.Items.RemoveAt(AppList_DataGrid.SelectedIndex);
                        // The registry entry is removed by the display name, the same key
                        // AddNewApp_Manually stored it under.
                        AlririoReadWriteRegistry.AlririoDeleteAppList_from_Registry(Curr_Model, appName);

                    }

            }
            catch (Exception exc) {

                // Any failure is thrown on to the caller. Steps already done, such as the
                // mode-layer delete, are not undone.
                throw exc; 

            }



        }

        /// <summary>
        /// The mode drop-down of an app row takes the current ModeLists when it opens, as a copy:
        /// the list is refilled in place on each support query and replaced on each language
        /// change.
        /// </summary>
        private void comboBox_AppMode_DropDownOpened(object sender, EventArgs e)
        {
            ((ComboBox)sender).ItemsSource = new List<string>(ModeLists);
        }

        /// <summary>
        /// The chosen mode is kept in the row and the registry, and handed to the mode control
        /// layer as a change of the listed app's mode.
        /// </summary>
        private void comboBox_AppMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler is attached to each row's ComboBox, and the row object is that
            // ComboBox's DataContext.
            ComboBox comboBox = (ComboBox)sender;
            string mode = comboBox.SelectedItem as string;
            AlririoDisplayMode_List app = comboBox.DataContext as AlririoDisplayMode_List;
            // SelectedItem is null when the selection is cleared. Returning here keeps a cleared
            // selection from writing an empty mode anywhere.
            if (mode == null || app == null) { return; }

            // The row is changed in place, and then the same mode is written to the registry and
            // sent to the mode-control layer.
            app.ModeList = mode;
            AlririoReadWriteRegistry.AlririoSetDisplayModeChange_to_Registry(Curr_Model, app.ApplicationName, app.Executable, mode);
            // The mode text is turned into a number by ParsingDisplayMode. The last argument is 0
            // here, as on restore, while the add path passes 1.
            AlririoMCCS_API.alririo_set_app_string(app.Executable, ParsingDisplayMode(mode), 0);
        }

        /// <summary>
        /// Init App from registry at first time
        /// </summary>
         public void Alririo_Init_ReadAppList_From_Registry()
        {

            // The fill call stores its result in the static AlririoAppList_Recover, which is read
            // below. Because that list is static, it must be filled for Curr_Model before the loop
            // runs.
            AlririoReadWriteRegistry.AlririoGetAppList_from_Registry_with_ICON(Curr_Model);


            // Each stored app is sent to the mode-control layer and appended to the grid. Rows are
            // added without clearing the grid, so a second call lists every app twice.
            for (int i= 0; i< AlririoReadWriteRegistry.AlririoAppList_Recover.Count;i++)
            {
                // The stored mode text is parsed the same way as in a drop-down change, so the
                // registry must hold strings that ParsingDisplayMode accepts.
                int _mode =  ParsingDisplayMode(AlririoReadWriteRegistry.AlririoAppList_Recover[i].ModeList);

                AlririoMCCS_API.alririo_set_app_string(AlririoReadWriteRegistry.AlririoAppList_Recover[i].Executable, _mode, 0);
                AppList_DataGrid.Items.Add(AlririoReadWriteRegistry.AlririoAppList_Recover[i]);

            }


        }

        /// <summary>
        /// Page's selection event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Opening Game_view re-reads the current mode only when the last monitor selection
            // left a working session.
            if (Game_view.IsSelected)
            {
                if (if_MMCS_workable)
                {
                    Alririo_Query_CurrentDisplayMode();// after change tab game1/2/3/user than refresh the color
                }

                // check warning message visible or not

                if (!if1stInit)
                {
                    // The label is touched only once if1stInit is false. Before that, this handler
                    // leaves it unchanged on every tab.
                    if (IsShowNotSupport_Message)
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Hidden;
                    }

                }

            }
            else if (Gameview_sync.IsSelected)
            {

                // check warning message visible or not
                if (!if1stInit)
                {
                    // The sync tab uses the same flag as Game_view, set by the last monitor
                    // selection.
                    if (IsShowNotSupport_Message)
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Hidden;
                    }

                }

            }
            else if (Screen_Split.IsSelected)
            {
                // check warning message visible or not
                if (!if1stInit)
                {
                    // Screen Split uses its own flag, which depends on any connected monitor
                    // matching, not on the selected one.
                    if (IsNotConnect_AlririoMonitor)
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        label_warning_message.Visibility = System.Windows.Visibility.Hidden;
                    }

                }

            }
            else {

                if (!if1stInit)
                {
                    // Every other tab hides the warning, once startup is over.
                    label_warning_message.Visibility = System.Windows.Visibility.Hidden;

                }
            }
        }



        #region DisplayMode button click
        /// <summary>
        /// Every mode handler below follows the same order. If sync is on, it switches it off and
        /// shows a balloon tip with the sync tab header and the on/off label text, passing 500 as
        /// the timeout. It then repaints the buttons and sends one mode code.
        /// </summary>
        private void button_game1_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);

            }

            // The buttons are repainted before the monitor is told. The send result goes to
            // MCCS_status, but current_display_mode_VCPCode is set to the chosen mode even if the
            // send failed.
            set_game1_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.ACTION);
            current_display_mode_VCPCode = (uint)DISPLAY_MODE.ACTION;
        }
        /// <summary>
        /// Same order as the first game mode, sending DISPLAY_MODE.RACING.
        /// </summary>
        private void button_game2_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }

            set_game2_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.RACING);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.RACING;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.SPORTS.
        /// </summary>
        private void button_game3_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_game3_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.SPORTS);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.SPORTS;
        }

        /// <summary>
        /// This handler and button_mode10_sRGB2_Click have the same body: both repaint with
        /// set_sRGB_button_UI and send DISPLAY_MODE.SRGB.
        /// </summary>
        private void button_mode10_sRGB_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_sRGB_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.SRGB);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.SRGB;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.READING.
        /// </summary>
        private void button_mode13_reading_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_Reading_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.READING);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.READING;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.DARKROOM.
        /// </summary>
        private void button_mode14_darkroom_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_Darkroom_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.DARKROOM);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.DARKROOM;
        }
        /// <summary>
        /// Same order, sending DISPLAY_MODE.ADOBERGB.
        /// </summary>
        private void button_mode9_AdobeRGB_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_AdobeRGB_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.ADOBERGB);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.ADOBERGB;
        }

        private void button_mode10_sRGB2_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_sRGB_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.SRGB);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.SRGB;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.REC_709.
        /// </summary>
        private void button_mode11_Rec709_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_Rec709_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.REC_709);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.REC_709;
        }
        /// <summary>
        /// Same order, sending DISPLAY_MODE.HDR.
        /// </summary>
        private void button_mode12_HDR_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_HDR_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.HDR);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.HDR;
        }
        /// <summary>
        /// Same order, sending DISPLAY_MODE.USER.
        /// </summary>
        private void button_User_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_user_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.USER);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.USER;
        }
        /// <summary>
        /// Same order, sending DISPLAY_MODE.STANDARD.
        /// </summary>
        private void button_Standard_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }

            set_standard_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.STANDARD);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.STANDARD;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.ECO.
        /// </summary>
        private void button_ECO_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_ECO_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.ECO);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.ECO;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.GRAPHICS.
        /// </summary>
        private void button_graphic_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_graphic_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.GRAPHICS);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.GRAPHICS;
        }

        /// <summary>
        /// Same order, sending DISPLAY_MODE.MOVIE.
        /// </summary>
        private void button_Movie_Click(object sender, RoutedEventArgs e)
        {
            if (Toggle_AppSync.IsChecked == true)
            {

                Toggle_AppSync.IsChecked = false;
                AlririoNotifyIcon.BalloonTipText = Gameview_sync.Header + ": " + label_AppSync_OnOff.Content;
                AlririoNotifyIcon.ShowBalloonTip(500);
            }
            set_movie_button_UI();

            MCCS_status = AlririoMCCS_API.Monitor_Set_DisplayMode((uint)DISPLAY_MODE.MOVIE);

            current_display_mode_VCPCode = (uint)DISPLAY_MODE.MOVIE;
        }
        #endregion

        private void button_AdvanceSetting_Click(object sender, RoutedEventArgs e)
        {
            // The frame loads the settings page from a relative URI, is made visible, and has its
            // navigation bar hidden, so the page replaces the main content.
            frame_main_page.NavigationService.Navigate(new Uri("Page\\AdvanceSetting.xaml", UriKind.Relative));
            frame_main_page.Visibility = System.Windows.Visibility.Visible;
            frame_main_page.NavigationUIVisibility = NavigationUIVisibility.Hidden;
        }
        private void button_SystemSetting_Click(object sender, RoutedEventArgs e)
        {
           // The frame is shown here too, but no page is loaded into it by this handler.
           frame_main_page.Visibility = System.Windows.Visibility.Visible;
           frame_main_page.NavigationUIVisibility = NavigationUIVisibility.Hidden;

            // A new settings window is made on every click. The main window and the settings
            // button are both disabled, and this handler leaves them disabled.
            win_setting = new WindowSetting();
            if_enable_SystemInfo = true;
            this.IsEnabled = false;
            // A freshly created window is never loaded, so this check always passes here. Setting
            // Owner keeps the settings window above the main window.
            if (!win_setting.IsLoaded)
            {

                win_setting.Owner = this;
                win_setting.Show();

            }

            button_SystemSetting.IsEnabled = false;

        }


        #region XML_Page_control_event

        /// <summary>
        ///  button event at xml page of  Game1 profile Exporting XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Game1_Export_XML_Click(object sender, RoutedEventArgs e)
        {
            // Export passes the profile name as text, while the matching import passes the
            // VisualMode_Enum value as an int.
            AdvanceSetting.Export_Monitor_Profile("Game1");
        }

        /// <summary>
        ///  button event at xml page of Game1 profile Importing XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Game1_Import_XML_Click(object sender, RoutedEventArgs e)
        {

            // Status 1 means success and 0 means a bad XML format. Any other value shows no
            // overlay and no message.
            int import_status = AdvanceSetting.Import_Monitor_Profile((int)VisualMode_Enum.Game1);

            if (import_status == 1)
            {
                // The window's resource lookup returns null for a missing key. In that case the
                // text keeps its earlier value, but the overlay is still shown.
                if (Resources["ImportFinish_game1"] != null)
                {

                    TextBlock_import_info.Text = Resources["ImportFinish_game1"].ToString();
                }


                // The status panel and the mask over the main page are shown together.
                Import_status_grid.Visibility = Visibility.Visible;
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }
            else if (import_status == 0)
            {
                if (Resources["IncorrectXMLFormat"] != null)
                {

                    TextBlock_import_info.Text = Resources["IncorrectXMLFormat"].ToString();
                }

                Import_status_grid.Visibility = Visibility.Visible;  // Incorrect xml format
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }



        }

        /// <summary>
        ///  button event at xml page of Game2 profile Exporting XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Game2_Export_XML_Click(object sender, RoutedEventArgs e)
        {
            // Exports the Game2 profile by name, like the Game1 handler.
            AdvanceSetting.Export_Monitor_Profile("Game2");
        }

        /// <summary>
        ///  button event at xml page of Game2 profile Importing XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Game2_Import_XML_Click(object sender, RoutedEventArgs e)
        {
            // Same status handling as Game1, with the Game2 finish message.
            int import_status = AdvanceSetting.Import_Monitor_Profile((int)VisualMode_Enum.Game2);
            if (import_status == 1)
            {


                if (Resources["ImportFinish_game2"] != null)
                {

                    TextBlock_import_info.Text = Resources["ImportFinish_game2"].ToString();
                }

                Import_status_grid.Visibility = Visibility.Visible;
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }
            else if (import_status == 0)
            {
                if (Resources["IncorrectXMLFormat"] != null)
                {

                    TextBlock_import_info.Text = Resources["IncorrectXMLFormat"].ToString();
                }

                Import_status_grid.Visibility = Visibility.Visible;  // Incorrect xml format
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }

        }


        /// <summary>
        ///  button event at xml page of Game3 profile Exporting XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Game3_Export_XML_Click(object sender, RoutedEventArgs e)
        {
            // Exports the Game3 profile by name.
            AdvanceSetting.Export_Monitor_Profile("Game3");
        }

        /// <summary>
        ///  button event at xml page of Game3 profile Importing XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Game3_Import_XML_Click(object sender, RoutedEventArgs e)
        {

            // Same status handling as Game1, with the Game3 finish message.
            int import_status = AdvanceSetting.Import_Monitor_Profile((int)VisualMode_Enum.Game3);

            if (import_status == 1)
            {


                if (Resources["ImportFinish_game3"] != null)
                {

                    TextBlock_import_info.Text = Resources["ImportFinish_game3"].ToString();
                }

                Import_status_grid.Visibility = Visibility.Visible;
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }
            else if (import_status == 0)
            {
                if (Resources["IncorrectXMLFormat"] != null)
                {

                    TextBlock_import_info.Text = Resources["IncorrectXMLFormat"].ToString();
                }

                Import_status_grid.Visibility = Visibility.Visible;  // Incorrect xml format
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }

        }

        /// <summary>
        ///  button event at xml page of User profile Exporting XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_user_Export_XML_Click(object sender, RoutedEventArgs e)
        {
            // Exports the User profile by name.
            AdvanceSetting.Export_Monitor_Profile("User");
        }

        /// <summary>
        ///  button event at xml page of User Profile Importing XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_user_Import_XML_Click(object sender, RoutedEventArgs e)
        {
            // Same status handling as Game1, with the User finish message. Only statuses 1 and 0
            // show the overlay.
            int import_status = AdvanceSetting.Import_Monitor_Profile((int)VisualMode_Enum.User);
            if (import_status == 1)
            {

                if (Resources["ImportFinish_user"] != null)
                {

                    TextBlock_import_info.Text = Resources["ImportFinish_user"].ToString();
                }
                Import_status_grid.Visibility = Visibility.Visible;
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }
            else if (import_status == 0)
            {
                if (Resources["IncorrectXMLFormat"] != null)
                {

                    TextBlock_import_info.Text = Resources["IncorrectXMLFormat"].ToString();
                }

                Import_status_grid.Visibility = Visibility.Visible;  // Incorrect xml format
                MainPage_mask_grid.Visibility = Visibility.Visible;
            }

        }
        #endregion
    }
}
