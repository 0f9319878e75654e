/*
 * Finds the connected monitors, lays out up to four monitor selector buttons, and reads the
 * selected monitor's supported and current display modes over MCCS to rebuild the mode buttons.
 * Detect_Current_Monitor_Info clears the previous selection state and fills the model combo box.
 * It centres the visible buttons by monitor count and calls press_monitor1 when at least one
 * monitor is found. Alririo_Query_SupportDisplayMode turns a support bitmask into per-mode flags,
 * places the exclusive mode buttons into three columns and rebuilds ModeLists.
 * Alririo_Query_CurrentDisplayMode waits, reads the active mode code and hands off to the matching
 * button-UI setter. Both query methods store the API result in the shared MCCS_status and return
 * it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interop;
using Window = System.Windows.Window;
using MessageBox = System.Windows.MessageBox;
using BelveZa.Alririo_Class;
using System.Threading;
using System.Management;
using System.Windows.Media.Animation;


namespace WelmeTo
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Refreshes the monitor selector from scratch: it resets the combo box and the Curr_*
        /// values, enumerates monitors, then shows, positions and labels one to four selector
        /// buttons by count and selects the first monitor.
        /// </summary>
        private void Detect_Current_Monitor_Info()
        {

            // Detaching the items source before reassigning it means the combo box never shows
            // entries from the previous detection, and SelectedIndex -1 leaves it with no
            // selection until the new list is in place.
            comboBox_list_model.ItemsSource = null;
            comboBox_list_model.SelectedIndex = -1;

            // The current resolution, model, serial and driver values are cleared so nothing from
            // a previously selected monitor lingers if the new selection does not set them again.
            Curr_Resolution = null;
            Curr_Model = null;
            Curr_SN = null;
            Curr_DriverID = null;

            // The static enumeration is called first, and the model-name list is read from
            // read_EDID_class only after it.
            Alririo_ReadEDID.AlririoListConnectMonitor();
            comboBox_list_model.ItemsSource = read_EDID_class.Get_Monitor_ModelName_List();



            // The first model is preselected only when the list is non-empty; with no monitors the
            // index stays at -1.
            if (comboBox_list_model.Items.Count > 0)
            {
                comboBox_list_model.SelectedIndex = 0;
            }

            // The count comes from a fresh call to Get_Monitor_ModelName_List, not from the combo
            // box items, and every layout branch below is chosen from it.
            num_connected_monitor = read_EDID_class.Get_Monitor_ModelName_List().Count;


            // Only four selector buttons exist, so the left and right paging buttons are shown and
            // enabled only when more than four monitors are connected.
            if (num_connected_monitor > 4)
            {
                button_Select_Left.IsEnabled = true;
                button_Select_Right.IsEnabled = true;
                button_Select_Left.Visibility = System.Windows.Visibility.Visible;
                button_Select_Right.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                button_Select_Left.IsEnabled = false;
                button_Select_Right.IsEnabled = false;
                button_Select_Left.Visibility = System.Windows.Visibility.Hidden;
                button_Select_Right.Visibility = System.Windows.Visibility.Hidden;
            }

            // Paging and selection start over at the first monitor, and the three brand "pressed"
            // flags are cleared before any button is pressed again.
            monitor_index = 0;
            selected_monitor_index = 0;
            AlririoMonitorIsPressed = false;
            NonAlririoMonitorIsPressed = false;
            PredatorMonitorIsPressed = false;

            // With no monitors every selector button and label is hidden and disabled, and
            // press_monitor1 is not called, so no monitor is selected.
            if (num_connected_monitor == 0)
            {
                button_monior1.IsEnabled = false;
                button_monior2.IsEnabled = false;
                button_monior3.IsEnabled = false;
                button_monior4.IsEnabled = false;

                button_monior1.Visibility = System.Windows.Visibility.Hidden;
                button_monior2.Visibility = System.Windows.Visibility.Hidden;
                button_monior3.Visibility = System.Windows.Visibility.Hidden;
                button_monior4.Visibility = System.Windows.Visibility.Hidden;

                label_mon1.Visibility = System.Windows.Visibility.Hidden;
                label_mon2.Visibility = System.Windows.Visibility.Hidden;
                label_mon3.Visibility = System.Windows.Visibility.Hidden;
                label_mon4.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (num_connected_monitor == 1)
            {
                button_monior1.IsEnabled = true;
                button_monior2.IsEnabled = false;
                button_monior3.IsEnabled = false;
                button_monior4.IsEnabled = false;

                // A single button is centred: its left margin of 248 matches the middle slot of
                // the three-monitor layout (148, 248, 348). Its label sits a few pixels further
                // left at 242.
                button_monior1.Margin = new Thickness(248, 8, 0, 0);
                label_mon1.Margin = new Thickness(242, 63, 0, 0);


                button_monior1.Opacity = 1;

                button_monior1.Visibility = System.Windows.Visibility.Visible;
                button_monior2.Visibility = System.Windows.Visibility.Hidden;
                button_monior3.Visibility = System.Windows.Visibility.Hidden;
                button_monior4.Visibility = System.Windows.Visibility.Hidden;

                label_mon1.Visibility = System.Windows.Visibility.Visible;
                label_mon2.Visibility = System.Windows.Visibility.Hidden;
                label_mon3.Visibility = System.Windows.Visibility.Hidden;
                label_mon4.Visibility = System.Windows.Visibility.Hidden;

                label_mon1.Content = read_EDID_class.Get_Monitor_ModelName_List()[0];
                press_monitor1();
            }
            else if (num_connected_monitor == 2)
            {
                button_monior1.IsEnabled = true;
                button_monior2.IsEnabled = true;
                button_monior3.IsEnabled = false;
                button_monior4.IsEnabled = false;

                // Two buttons take the second and third slots of the four-monitor layout (199 and
                // 299), which keeps the pair centred. The labels are offset 4 and 5 pixels to the
                // left.
                button_monior1.Margin = new Thickness(199, 8, 0, 0);
                button_monior2.Margin = new Thickness(299, 8, 0, 0);

                label_mon1.Margin = new Thickness(195, 63, 0, 0);
                label_mon2.Margin = new Thickness(294, 63, 0, 0);


                button_monior1.Opacity = 1;
                button_monior2.Opacity = 1;

                button_monior1.Visibility = System.Windows.Visibility.Visible;
                button_monior2.Visibility = System.Windows.Visibility.Visible;
                button_monior3.Visibility = System.Windows.Visibility.Hidden;
                button_monior4.Visibility = System.Windows.Visibility.Hidden;

                label_mon1.Visibility = System.Windows.Visibility.Visible;
                label_mon2.Visibility = System.Windows.Visibility.Visible;
                label_mon3.Visibility = System.Windows.Visibility.Hidden;
                label_mon4.Visibility = System.Windows.Visibility.Hidden;

                // Each label shows the model name at the same list index as its button, so
                // label_mon2 reads entry 1; these indexes exist because the count here is exactly
                // two.
                label_mon1.Content = read_EDID_class.Get_Monitor_ModelName_List()[0];
                label_mon2.Content = read_EDID_class.Get_Monitor_ModelName_List()[1];

                press_monitor1();
            }
            else if (num_connected_monitor == 3)
            {
                button_monior1.IsEnabled = true;
                button_monior2.IsEnabled = true;
                button_monior3.IsEnabled = true;
                button_monior4.IsEnabled = false;

                // Three buttons are spaced 100 pixels apart starting at 148, so the middle one
                // lines up with the single-monitor position of 248.
                button_monior1.Margin = new Thickness(148, 8, 0, 0);
                button_monior2.Margin = new Thickness(248, 8, 0, 0);
                button_monior3.Margin = new Thickness(348, 8, 0, 0);


                label_mon1.Margin = new Thickness(143, 63, 0, 0);
                label_mon2.Margin = new Thickness(242, 63, 0, 0);
                label_mon3.Margin = new Thickness(341, 63, 0, 0);


                button_monior1.Opacity = 1;
                button_monior2.Opacity = 1;
                button_monior3.Opacity = 1;

                button_monior1.Visibility = System.Windows.Visibility.Visible;
                button_monior2.Visibility = System.Windows.Visibility.Visible;
                button_monior3.Visibility = System.Windows.Visibility.Visible;
                button_monior4.Visibility = System.Windows.Visibility.Hidden;

                label_mon1.Visibility = System.Windows.Visibility.Visible;
                label_mon2.Visibility = System.Windows.Visibility.Visible;
                label_mon3.Visibility = System.Windows.Visibility.Visible;
                label_mon4.Visibility = System.Windows.Visibility.Hidden;

                label_mon1.Content = read_EDID_class.Get_Monitor_ModelName_List()[0];
                label_mon2.Content = read_EDID_class.Get_Monitor_ModelName_List()[1];
                label_mon3.Content = read_EDID_class.Get_Monitor_ModelName_List()[2];

                press_monitor1();

            }
            else
            {
                // This branch covers four or more monitors, so all four buttons are shown. Only
                // list entries 0 to 3 are used as labels, and they always exist here because the
                // count is at least four.
                button_monior1.IsEnabled = true;
                button_monior2.IsEnabled = true;
                button_monior3.IsEnabled = true;
                button_monior4.IsEnabled = true;

                label_mon1.Margin = new Thickness(93, 63, 0, 0);
                label_mon2.Margin = new Thickness(195, 63, 0, 0);
                label_mon3.Margin = new Thickness(294, 63, 0, 0);
                label_mon4.Margin = new Thickness(393, 63, 0, 0);

                // The four button slots sit at 100, 199, 299 and 397, about 100 pixels apart; the
                // two- and three-monitor layouts reuse some of these positions.
                button_monior1.Margin = new Thickness(100, 8, 0, 0);
                button_monior2.Margin = new Thickness(199, 8, 0, 0);
                button_monior3.Margin = new Thickness(299, 8, 0, 0);
                button_monior4.Margin = new Thickness(397, 8, 0, 0);

                button_monior1.Opacity = 1;
                button_monior2.Opacity = 1;
                button_monior3.Opacity = 1;
                button_monior4.Opacity = 1;

                button_monior1.Visibility = System.Windows.Visibility.Visible;
                button_monior2.Visibility = System.Windows.Visibility.Visible;
                button_monior3.Visibility = System.Windows.Visibility.Visible;
                button_monior4.Visibility = System.Windows.Visibility.Visible;

                label_mon1.Visibility = System.Windows.Visibility.Visible;
                label_mon2.Visibility = System.Windows.Visibility.Visible;
                label_mon3.Visibility = System.Windows.Visibility.Visible;
                label_mon4.Visibility = System.Windows.Visibility.Visible;

                label_mon1.Content = read_EDID_class.Get_Monitor_ModelName_List()[0];
                label_mon2.Content = read_EDID_class.Get_Monitor_ModelName_List()[1];
                label_mon3.Content = read_EDID_class.Get_Monitor_ModelName_List()[2];
                label_mon4.Content = read_EDID_class.Get_Monitor_ModelName_List()[3];

                press_monitor1();

            }
        }


        /// <summary>
        /// Asks the monitor which display modes it supports and rebuilds the mode area from the
        /// answer. It returns the API status. On failure, the grids, ModeLists and position indexes
        /// other than the two reset ones are left untouched.
        /// </summary>
        public Boolean Alririo_Query_SupportDisplayMode() 
        {

            // supportedValue is filled by the API as a bitmask; bit i set means mode slot i is
            // supported.
            uint supportedValue = 0;
            Boolean Alririo_Predator_Games_button= false; //當專屬按鈕出現時，將Game或Visual label name改名

            // These are reset on every query so that a position chosen for a previous monitor does
            // not carry over.
            sRGB_UI_positon_index = 2;
            REC709_UI_positon_index = 3;

            // MCCS_Max is passed by reference together with the bitmask and is shared with the
            // current-mode query below.
            MCCS_status = AlririoMCCS_API.Monitor_Query_SupportDisplayMode(ref supportedValue, ref MCCS_Max);

            if (MCCS_status == true)
            {
                // The array is rebuilt on each successful query with one 0/1 entry per bit.
                // Because indexes 0 to 8 are read below, Max_Support_Display_mode must be at least
                // 9 or those reads throw. Example: supportedValue 19 (binary 10011) sets entries
                // 0, 1 and 4, which later selects the combined sRGB button.
                Alririo_DisplayMode_supprt_list = new int[Max_Support_Display_mode];
                int bitMask;

                for (int i = 0; i < Max_Support_Display_mode; i++)
                {
                    Alririo_DisplayMode_supprt_list[i] = 0;
                    // Math.Pow(2, i) cast to int gives the single-bit mask for slot i, for example
                    // 16 for i = 4; the test is true only when that bit is set in supportedValue.
                    bitMask = (int)Math.Pow(2, i);
                    if ((supportedValue & bitMask) == bitMask)
                    {
                        Alririo_DisplayMode_supprt_list[i] = 1;
                    }

                }

                //Setting Default ALL Supported button disable
                Game1_mode_grid.Visibility = System.Windows.Visibility.Hidden;
                Game2_mode_grid.Visibility = System.Windows.Visibility.Hidden;
                Game3_mode_grid.Visibility = System.Windows.Visibility.Hidden;
                Grid_Darkroom_button.Visibility = System.Windows.Visibility.Hidden;
                Grid_sRGB_button.Visibility = System.Windows.Visibility.Hidden;
                Grid_reading_button.Visibility = System.Windows.Visibility.Hidden;
                Grid_HDR_button.Visibility = System.Windows.Visibility.Hidden;
                Grid_RGB1_Adobe_button.Visibility= System.Windows.Visibility.Hidden;
                Grid_RGB2_sRGB_button.Visibility= System.Windows.Visibility.Hidden;
                Grid_RGB3_REC709_button.Visibility= System.Windows.Visibility.Hidden;
                // The three empty placeholder grids are hidden here as well and are re-shown at
                // the end, depending on how many mode columns are filled.
                Grid_EmptyMode1.Visibility= System.Windows.Visibility.Hidden;
                Grid_EmptyMode2.Visibility = System.Windows.Visibility.Hidden;
                Grid_EmptyMode3.Visibility = System.Windows.Visibility.Hidden;

                // ModeLists is emptied so it holds only this monitor's modes. Entries are then
                // added in the order of the checks below, exclusive modes first and general modes
                // last.
                ModeLists.Clear();
                // Counts the mode buttons placed so far and picks the column for the next one: 0
                // places it at 194, 1 at 344 and 2 at 497. From three on, a newly shown button
                // keeps whatever margin it already had.
                int Alririo_exclusive_button_num_count=0;



                // Bits 8, 7 and 6 show the three game grids. These grids get no margin here but
                // still use up a column in the count, and any of them also switches the headers to
                // the GameView names.
                if (Alririo_DisplayMode_supprt_list[8] == 1) 
                { 
                    Alririo_Predator_Games_button= true; 
                    Game1_mode_grid.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["Game1Mode"] != null)
                    {
                        ModeLists.Add(this.Resources["Game1Mode"].ToString());
                    }
                    Alririo_exclusive_button_num_count += 1;
                }//game1 can use
                if (Alririo_DisplayMode_supprt_list[7] == 1) 
                { 
                    Alririo_Predator_Games_button=true;
                    Game2_mode_grid.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["Game2Mode"] != null)
                    {
                        ModeLists.Add(this.Resources["Game2Mode"].ToString());
                    }
                    Alririo_exclusive_button_num_count += 1;
                }//game2 can use
                if (Alririo_DisplayMode_supprt_list[6] == 1) 
                { 
                    Alririo_Predator_Games_button=true;
                    Game3_mode_grid.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["Game3Mode"] != null)
                    {
                        ModeLists.Add(this.Resources["Game3Mode"].ToString());
                    }
                    Alririo_exclusive_button_num_count += 1;
                }//game3 can use

                // Bit 5 shows the AdobeRGB button in the next free column.
                if (Alririo_DisplayMode_supprt_list[5] == 1) 
                {
                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        Grid_RGB1_Adobe_button.Margin = new Thickness(194, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_RGB1_Adobe_button.Margin = new Thickness(344, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_RGB1_Adobe_button.Margin = new Thickness(497, 39, 0, 0);
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_RGB1_Adobe_button.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["AdobeRGBMode"] != null)
                    {
                        ModeLists.Add(this.Resources["AdobeRGBMode"].ToString());
                    }
                }//AdobeRGB can use
                // The combined sRGB button needs bits 4, 1 and 0 together. When only bit 4 is set,
                // the else branch shows the separate RGB2 sRGB button instead, and both paths add
                // the same sRGBMode entry.
                if ((Alririo_DisplayMode_supprt_list[4] == 1) &&
                    (Alririo_DisplayMode_supprt_list[1] == 1) &&
                    (Alririo_DisplayMode_supprt_list[0] == 1))
                {
                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        Grid_sRGB_button.Margin = new Thickness(194, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_sRGB_button.Margin = new Thickness(344, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_sRGB_button.Margin = new Thickness(497, 39, 0, 0);
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_sRGB_button.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["sRGBMode"] != null)
                    {
                        ModeLists.Add(this.Resources["sRGBMode"].ToString());
                    }
                }//sRGB can use
                else if ((Alririo_DisplayMode_supprt_list[4] == 1))
                {
                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        // For the RGB2 sRGB button, sRGB_UI_positon_index records the column it
                        // fills (1, 2 or 3) and its style is switched to that column's style. If
                        // three columns are already taken, the index stays at its reset value of 2
                        // and the style is not changed.
                        Grid_RGB2_sRGB_button.Margin = new Thickness(194, 39, 0, 0);
                        // sRGB_UI_positon_index records which column the RGB2 sRGB button fills,
                        // and its style is changed to match that column.
                        sRGB_UI_positon_index = 1;
                        // FindResource throws if the style key cannot be found, unlike the
                        // null-checked Resources lookups used for the mode names.
                        button_mode10_sRGB2.Style = (System.Windows.Style)FindResource("RGB1_Button");
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_RGB2_sRGB_button.Margin = new Thickness(344, 39, 0, 0);
                        sRGB_UI_positon_index = 2;
                        button_mode10_sRGB2.Style = (System.Windows.Style)FindResource("RGB2_Button");
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_RGB2_sRGB_button.Margin = new Thickness(497, 39, 0, 0);
                        sRGB_UI_positon_index = 3;
                        button_mode10_sRGB2.Style = (System.Windows.Style)FindResource("RGB3_Button");
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_RGB2_sRGB_button.Visibility = System.Windows.Visibility.Visible;

                    if (this.Resources["sRGBMode"] != null)
                    {
                        ModeLists.Add(this.Resources["sRGBMode"].ToString());
                    }
                }//sRGB can use

                // Bit 3 shows the REC709 button and records its column in REC709_UI_positon_index
                // with a matching style. If no column is free, the index stays at its reset value
                // of 3.
                if (Alririo_DisplayMode_supprt_list[3] == 1)
                {

                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        Grid_RGB3_REC709_button.Margin = new Thickness(194, 39, 0, 0);
                        REC709_UI_positon_index = 1;
                        button_mode11_Rec709.Style = (System.Windows.Style)FindResource("RGB1_Button");
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_RGB3_REC709_button.Margin = new Thickness(344, 39, 0, 0);
                        REC709_UI_positon_index = 2;
                        button_mode11_Rec709.Style = (System.Windows.Style)FindResource("RGB2_Button");
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_RGB3_REC709_button.Margin = new Thickness(497, 39, 0, 0);
                        REC709_UI_positon_index = 3;
                        button_mode11_Rec709.Style = (System.Windows.Style)FindResource("RGB3_Button");
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_RGB3_REC709_button.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["REC709Mode"] != null)
                    {
                        ModeLists.Add(this.Resources["REC709Mode"].ToString());
                    }
                }//REC709 can use

                // Bit 2 shows the HDR button in the next free column.
                if (Alririo_DisplayMode_supprt_list[2] == 1) 
                {
                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        Grid_HDR_button.Margin = new Thickness(194, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_HDR_button.Margin = new Thickness(344, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_HDR_button.Margin = new Thickness(497, 39, 0, 0);
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_HDR_button.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["HDRMode"] != null)
                    {
                        ModeLists.Add(this.Resources["HDRMode"].ToString());
                    }
                }//HDR can use
                // Bit 1 shows the Reading button. Because bit 1 is also part of the combined sRGB
                // test, a monitor reporting bits 4, 1 and 0 shows both the sRGB and Reading
                // buttons, each taking a column.
                if (Alririo_DisplayMode_supprt_list[1] == 1) 
                {
                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        Grid_reading_button.Margin = new Thickness(194, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_reading_button.Margin = new Thickness(344, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_reading_button.Margin = new Thickness(497, 39, 0, 0);
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_reading_button.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["ReadingMode"] != null)
                    {
                        ModeLists.Add(this.Resources["ReadingMode"].ToString());
                    }
                }//Reading can use
                // Bit 0 shows the Darkroom button, which is checked last and so lands in the last
                // free column.
                if (Alririo_DisplayMode_supprt_list[0] == 1) 
                {
                    if (Alririo_exclusive_button_num_count == 0)
                    {
                        Grid_Darkroom_button.Margin = new Thickness(194, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 1)
                    {
                        Grid_Darkroom_button.Margin = new Thickness(344, 39, 0, 0);
                    }
                    else if (Alririo_exclusive_button_num_count == 2)
                    {
                        Grid_Darkroom_button.Margin = new Thickness(497, 39, 0, 0);
                    }
                    Alririo_exclusive_button_num_count += 1;
                    Grid_Darkroom_button.Visibility = System.Windows.Visibility.Visible;
                    if (this.Resources["DarkRoomMode"] != null)
                    {
                        ModeLists.Add(this.Resources["DarkRoomMode"].ToString());
                    }
                }//DarkRoom can use

                // The general modes are added whatever the bitmask says, each only if its resource
                // key exists, so a missing key just leaves that entry out of ModeLists.
                if (this.Resources["UserMode"] != null)
                {
                    ModeLists.Add(this.Resources["UserMode"].ToString());
                }
                if (this.Resources["StandardMode"] != null)
                {
                    ModeLists.Add(this.Resources["StandardMode"].ToString());
                }
                if (this.Resources["ECOMode"] != null)
                {
                    ModeLists.Add(this.Resources["ECOMode"].ToString());
                }
                if (this.Resources["GraphicMode"] != null)
                {
                    ModeLists.Add(this.Resources["GraphicMode"].ToString());
                }
                if (this.Resources["MovieMode"] != null)
                {
                    ModeLists.Add(this.Resources["MovieMode"].ToString());
                }

                // The Nochange entry is added after all modes, so when present it is always the
                // final item in ModeLists.
                if (this.Resources["Nochange"] != null)
                {
                    ModeLists.Add(this.Resources["Nochange"].ToString());
                }
                

                // The header names depend only on whether any game bit (6, 7 or 8) was set.
                if (Alririo_Predator_Games_button==true)  //如果元件存在在更改lable name
                {

                    Game_view.Header = "GameView";
                    Gameview_sync.Header = "GameView Sync";

                }
                else
                {
                    Game_view.Header = "Visual Modes";
                    Gameview_sync.Header = "Visual Sync";
                }
                // Columns left unfilled get empty placeholder grids. For example, with one mode
                // placed, EmptyMode2 and EmptyMode3 fill 344 and 497. With three or more placed,
                // none are shown because they were all hidden above.
                if (Alririo_exclusive_button_num_count == 0)
                {
                    Grid_EmptyMode1.Margin = new Thickness(194, 39, 0, 0);
                    Grid_EmptyMode2.Margin = new Thickness(344, 39, 0, 0);
                    Grid_EmptyMode3.Margin = new Thickness(497, 39, 0, 0);
                    Grid_EmptyMode1.Visibility = System.Windows.Visibility.Visible;
                    Grid_EmptyMode2.Visibility = System.Windows.Visibility.Visible;
                    Grid_EmptyMode3.Visibility = System.Windows.Visibility.Visible;
                }
                else if (Alririo_exclusive_button_num_count == 1)
                {
                    Grid_EmptyMode2.Margin = new Thickness(344, 39, 0, 0);
                    Grid_EmptyMode3.Margin = new Thickness(497, 39, 0, 0);
                    Grid_EmptyMode2.Visibility = System.Windows.Visibility.Visible;
                    Grid_EmptyMode3.Visibility = System.Windows.Visibility.Visible;
                }
                else if (Alririo_exclusive_button_num_count == 2)
                {
                    Grid_EmptyMode3.Margin = new Thickness(497, 39, 0, 0);
                    Grid_EmptyMode3.Visibility = System.Windows.Visibility.Visible;
                }

            }
            // Returns the status from the support query; callers can tell a failed read from a
            // monitor that supports no modes, since the latter returns true with every bit clear.
            return MCCS_status;
        }



        /// <summary>
        /// Reads the monitor's active display mode after a fixed delay and updates the mode buttons
        /// to match. It returns the API status and shows the no-mode UI both on failure and on an
        /// unrecognised mode code.
        /// </summary>
        public Boolean Alririo_Query_CurrentDisplayMode()
        {
            // Thread.Sleep blocks the calling thread for QueryDisplayMode_DelayTime milliseconds
            // before the monitor is read.
            Thread.Sleep(QueryDisplayMode_DelayTime);
            // MCCS_Cur receives the current mode code and MCCS_Max the maximum value reported by
            // the monitor.
            MCCS_status = AlririoMCCS_API.Monitor_GET_DisplayMode(ref MCCS_Cur, ref MCCS_Max);

            if (MCCS_status == true)
            {
                //平常check mode
                Game1IsPressed = false;
                // Every pressed flag is reset, with UserIsPressed defaulting to true, before the
                // setter is chosen, so no flag from an earlier read survives unless it is changed
                // after this point.
                Game2IsPressed = false;
                Game3IsPressed = false;
                UserIsPressed = true; // 預設true
                StandardIsPressed = false;
                ECOIsPressed = false;
                GraphicIsPressed = false;
                MovieIsPressed = false;
                sRGBIsPressed = false;
                RGB1_IsPressed = false;
                RGB2_IsPressed = false;
                RGB3_IsPressed = false;
                ReadingIsPressed = false;
                DarkroomIsPressed = false;
                HDRIsPressed = false;


                // The raw mode code is stored before the comparisons, so it is kept even when it
                // matches no known mode.
                current_display_mode_VCPCode = MCCS_Cur;
                // Each branch compares the code with a DISPLAY_MODE value cast to uint, and only
                // the first match runs. One setter is called per read.
                if (MCCS_Cur == (uint)DISPLAY_MODE.USER)
                {
                    //set User button UI
                    set_user_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.ACTION)
                {
                    set_game1_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.RACING)
                {
                    set_game2_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.SPORTS)
                {
                    set_game3_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.STANDARD)
                {
                    set_standard_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.ECO)
                {
                    set_ECO_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.GRAPHICS)
                {
                    set_graphic_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.MOVIE)
                {
                    set_movie_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.ADOBERGB)
                {
                    set_AdobeRGB_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.SRGB)
                {
                    set_sRGB_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.REC_709)
                {
                    set_Rec709_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.HDR)
                {
                    set_HDR_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.READING)
                {
                    set_Reading_button_UI();
                }
                else if (MCCS_Cur == (uint)DISPLAY_MODE.DARKROOM)
                {
                    set_Darkroom_button_UI();
                }
                else
                {
                    // A code that matches none of the listed modes is shown as no mode selected,
                    // with the flags left in their reset state.
                    set_NoDisplayMode_button_UI();
                }
            }
            else
            {
                // A failed read also shows the no-mode UI, but the pressed flags and
                // current_display_mode_VCPCode are not reset on this path.
                set_NoDisplayMode_button_UI();
            }
            

            // Returns the status of the read so the caller can tell a failed query from a
            // successful one.
            return MCCS_status;

        }

    }
}
