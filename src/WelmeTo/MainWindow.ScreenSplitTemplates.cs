/*
 * Applies split-screen templates to the monitor selected in comboBox_list_model, and to any
 * monitor cloned with it, and drives a preview form whose divider borders can be dragged to
 * customize a layout. A label chosen in comboBox_ScreenPartitionSetting, or a template button,
 * becomes a template number from 0 to 14. That number goes to Alririo_ScreenSplit, and each
 * affected monitor's new working-area rectangle is cached in the Screen_* arrays. Template 14 is
 * customize mode: shift values are reloaded through AlririoReadWriteRegistry, keyed by Curr_Model
 * and Curr_DriverID, and copied onto the clone. The drag handlers keep the WinForms border
 * controls inside the middle 80% of the preview and resize the hint_text panels to follow them.
 * The per-monitor arrays are indexed by comboBox_list_model.SelectedIndex, and only
 * SplitScreen_partition_changed returns early when that index is -1.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using BelveZa.Alririo_Class;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Navigation;


namespace WelmeTo
{
    public partial class MainWindow : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged
    {
        #region "Function"

        #region "Screen split"

        //Set Screen Split
        private void SplitScreen_partition_changed()
        {
            // The cast with as yields null for a non-string item; then no label below matches and
            // current_select_PartitionType keeps its previous value.
            string SplitScreen_selected_value = comboBox_ScreenPartitionSetting.SelectedItem as string;
            int index = comboBox_list_model.SelectedIndex;

            //get monitor msg
            if (index > -1)
            {
                // The five Curr_* fields come from parallel lists read at the same index, so the
                // code relies on each list being in the combo box's order. Curr_Model and
                // Curr_DriverID are the registry keys that Default_Template_setting and
                // reload_customize_shift_value use next, so they must be set first.
                Curr_Resolution = read_EDID_class.Get_Monitor_screen_resolution_List()[index];
                Curr_Model = read_EDID_class.Get_Monitor_ModelName_List()[index];
                Curr_SN = read_EDID_class.Get_Monitor_SN_num_List()[index];
                Curr_DeviceName = read_EDID_class.Get_Monitor_DeviceName_List()[index];
                Curr_DriverID = read_EDID_class.Get_Monitor_DriverID_List()[index];
            }
            else { return; }

            //set Template Type
            if (SplitScreen_selected_value == "Default")
                current_select_PartitionType = 0;
            else if (SplitScreen_selected_value == "2 Screen (Balanced)")
                current_select_PartitionType = 1;
            else if (SplitScreen_selected_value == "2 Screen (Horizontal)")
                current_select_PartitionType = 2;
            else if (SplitScreen_selected_value == "3 Screen (Balanced)")
                current_select_PartitionType = 3;
            else if (SplitScreen_selected_value == "3 Screen (Top)")
                current_select_PartitionType = 4;
            else if (SplitScreen_selected_value == "3 Screen (Bottom)")
                current_select_PartitionType = 5;
            else if (SplitScreen_selected_value == "3 Screen (Left)")
                current_select_PartitionType = 6;
            else if (SplitScreen_selected_value == "3 Screen (Right)")
                current_select_PartitionType = 7;
            else if (SplitScreen_selected_value == "4 Screen (Balanced)")
                current_select_PartitionType = 8;
            else if (SplitScreen_selected_value == "2 Screen (2:1)")
                current_select_PartitionType = 9;
            else if (SplitScreen_selected_value == "2 Screen (1:2)")
                current_select_PartitionType = 10;
            else if (SplitScreen_selected_value == "Predator 1")
                current_select_PartitionType = 11;
            else if (SplitScreen_selected_value == "Predator 2")
                current_select_PartitionType = 12;
            else if (SplitScreen_selected_value == "Predator 3")
                current_select_PartitionType = 13;
            else if (SplitScreen_selected_value == "Customize")
                current_select_PartitionType = 14;

            //Setting for main monitor
            Default_Template_setting(System.Convert.ToInt32(current_select_PartitionType));

            // Called after the template has been applied and before the button highlight and the
            // cached rectangles are updated.
            ScreenSplit_detect_if_Monitor_Exist();


            //update split type highlight selection UI
            if (Toggle_ScreenSplit.IsChecked == true)
                ScreenSplit_Button_Border(current_select_PartitionType);


            //set result value into array 
            ScreenSplit_Partition[index] = current_select_PartitionType;
            // Default_Template_setting has already sent this template for this index. The call is
            // repeated right before the working area is read, so the cached rectangle is read
            // after the template has been applied.
            Alririo_ScreenSplit.alririo_set_screensplit(index, current_select_PartitionType);
            Screen_X[index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Left(index);
            Screen_Y[index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Top(index);
            // Size is the difference of the edges: Left 1920 and Right 3840 give a width of 1920,
            // and Top 0 and Bottom 1080 give a height of 1080.
            Screen_Width[index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Right(index) - Alririo_ScreenSplit.alririo_get_WorkingArea_Left(index);
            Screen_Height[index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Bottom(index) - Alririo_ScreenSplit.alririo_get_WorkingArea_Top(index);


            //Setting for clone monitor
            int clone_Monitor_Index = Alririo_ScreenSplit.alririo_ScreenSplit_detect_if_clone_mode(index);
            // -1 means the selected monitor has no clone. Otherwise the clone receives the same
            // template number and its own cached rectangle. Default_Template_setting already
            // applied the template to the clone, so reading its working area before the set call
            // below still follows that call.
            if (clone_Monitor_Index != -1)
            {
                Screen_X[clone_Monitor_Index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Left(clone_Monitor_Index);
                Screen_Y[clone_Monitor_Index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Top(clone_Monitor_Index);
                Screen_Width[clone_Monitor_Index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Right(clone_Monitor_Index) - Alririo_ScreenSplit.alririo_get_WorkingArea_Left(clone_Monitor_Index);
                Screen_Height[clone_Monitor_Index] = Alririo_ScreenSplit.alririo_get_WorkingArea_Bottom(clone_Monitor_Index) - Alririo_ScreenSplit.alririo_get_WorkingArea_Top(clone_Monitor_Index);

                // The clone's recorded partition is kept equal to the main monitor's, so the
                // preview reads the same template for either monitor.
                ScreenSplit_Partition[clone_Monitor_Index] = current_select_PartitionType;
                Alririo_ScreenSplit.alririo_set_screensplit(clone_Monitor_Index, current_select_PartitionType);
            }

        }


        //Default Setting
        private void Default_Template_setting(int template_index)
        {
            // The monitor is taken from the combo box and not from a parameter, so this always
            // acts on the current selection and its clone.
            int main_index = comboBox_list_model.SelectedIndex;
            int clone_index = Alririo_ScreenSplit.alririo_ScreenSplit_detect_if_clone_mode(main_index);


            // Any stock template clears the customize flags of the main monitor and its clone, and
            // resets pre_ref_template for the main monitor only. The next drag in
            // Customize_template_setting then compares against 0, so shifts are reset unless the
            // combo index is also 0.
            if (template_index != 14)
            {
                Is_Customize_Template[main_index] = false;
                pre_ref_template[main_index] = 0;
                if (clone_index != -1) { Is_Customize_Template[clone_index] = false; }
            }
            else
            {
                // Customize mode pulls the stored split type and shift values from the registry
                // under Curr_Model and Curr_DriverID, so those fields must already describe the
                // selected monitor.
                reload_customize_shift_value();
                Is_Customize_Template[main_index] = true;
                if (clone_index != -1)
                {
                    Is_Customize_Template[clone_index] = true;
                    // A stored shift value of 0 counts as "no shift". Only non-zero values from
                    // the main monitor's registry entry are mirrored onto the clone, one call for
                    // each shift.
                    if (AlririoReadWriteRegistry.Alririo_Get_CustomizeValue1_from_Registry(Curr_Model, Curr_DriverID) != 0)
                        Customize_Setting_for_CloneMonitor(main_index, 1);
                    if (AlririoReadWriteRegistry.Alririo_Get_CustomizeValue2_from_Registry(Curr_Model, Curr_DriverID) != 0)
                        Customize_Setting_for_CloneMonitor(main_index, 2);
                }
            }
            // The template is applied after the customize flags and shifts are set.
            // Convert.ToUInt32 would throw OverflowException on a negative number, but every
            // caller shown passes a value from 0 to 14.
            Alririo_ScreenSplit.alririo_set_screensplit(main_index, System.Convert.ToUInt32(template_index));
            if (clone_index != -1)
                Alririo_ScreenSplit.alririo_set_screensplit(clone_index, System.Convert.ToUInt32(template_index));

        }


        //Customize setting for clone monitor
        private void Customize_Setting_for_CloneMonitor(int MNT_index, int shift_value_index)
        {
            // The clone is looked up again, so this does nothing for a monitor without a clone.
            // Both flags are set and both shift values are copied whatever shift_value_index is,
            // but only the chosen shift is sent to the library and the registry.
            int clone_MNT_index = Alririo_ScreenSplit.alririo_ScreenSplit_detect_if_clone_mode(MNT_index);
            if (clone_MNT_index != -1)
            {
                // The clone's own model name and driver ID form its registry key, so its copy of
                // the settings is stored under the clone's entry and not the main monitor's.
                string clone_Model = read_EDID_class.Get_Monitor_ModelName_List()[clone_MNT_index];
                string clone_DriverID = read_EDID_class.Get_Monitor_DriverID_List()[clone_MNT_index];
                Is_Customize_Template[MNT_index] = true;
                Is_Customize_Template[clone_MNT_index] = true;
                Customize_shift_value_1[clone_MNT_index] = Customize_shift_value_1[MNT_index];
                Customize_shift_value_2[clone_MNT_index] = Customize_shift_value_2[MNT_index];

                if (shift_value_index == 1)
                {
                    // The template passed is the shared Customize_select_template field, so it
                    // must already hold the template being customized when this runs. The value is
                    // then saved to the registry together with that split type.
                    Alririo_ScreenSplit.alririo_set_Customize_shift_1(clone_MNT_index, Customize_select_template, Customize_shift_value_1[MNT_index]);
                    AlririoReadWriteRegistry.Alririo_Set_CustomizeValue1_to_Registry(clone_Model, clone_DriverID, Customize_shift_value_1[MNT_index]);
                    AlririoReadWriteRegistry.Alririo_Set_SplitType_to_Registry(clone_Model, clone_DriverID, Customize_select_template);
                    Customize_Ref_template_index[clone_MNT_index] = Customize_Ref_template_index[MNT_index];
                    // The clone takes the main monitor's reference template and is switched to it
                    // in customize mode, after its shift value has been set.
                    Alririo_ScreenSplit.alririo_set_screensplit_forCustomize(clone_MNT_index, System.Convert.ToUInt32(Customize_Ref_template_index[clone_MNT_index]));
                }
                else if (shift_value_index == 2)
                {
                    // Same sequence as above for the second shift value, which is only used by
                    // layouts with two dividers.
                    Alririo_ScreenSplit.alririo_set_Customize_shift_2(clone_MNT_index, Customize_select_template, Customize_shift_value_2[MNT_index]);
                    AlririoReadWriteRegistry.Alririo_Set_CustomizeValue2_to_Registry(clone_Model, clone_DriverID, Customize_shift_value_2[MNT_index]);
                    AlririoReadWriteRegistry.Alririo_Set_SplitType_to_Registry(clone_Model, clone_DriverID, Customize_select_template);
                    Customize_Ref_template_index[clone_MNT_index] = Customize_Ref_template_index[MNT_index];
                    Alririo_ScreenSplit.alririo_set_screensplit_forCustomize(clone_MNT_index, System.Convert.ToUInt32(Customize_Ref_template_index[clone_MNT_index]));
                }
            }
        }


        #region "Screen split - Click event"
        /// <summary>
        /// Each of the fifteen handlers runs the same steps in order: set the combo index,
        /// highlight the button, close any open preview, then apply the template. The combo index
        /// doubles as the template number, which matches the label mapping in
        /// SplitScreen_partition_changed only while the combo items stay in that order.
        /// </summary>
        private void button_ScreenSplit_0_Click(object sender, RoutedEventArgs e)
        {
            // Changing SelectedIndex here comes before Default_Template_setting, so the combo box
            // already shows the new layout when it is applied.
            comboBox_ScreenPartitionSetting.SelectedIndex = 0;
            set_ScreenSplit_0_button_UI();
            // The preview is closed before the template changes, so it never shows a layout that
            // no longer applies.
            Close_Preview_Window();
            Default_Template_setting(0);
        }

        private void button_ScreenSplit_1_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 1;
            set_ScreenSplit_1_button_UI();
            Close_Preview_Window();
            Default_Template_setting(1);
        }

        private void button_ScreenSplit_2_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 2;
            set_ScreenSplit_2_button_UI();
            Close_Preview_Window();
            Default_Template_setting(2);
        }

        private void button_ScreenSplit_3_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 3;
            set_ScreenSplit_3_button_UI();
            Close_Preview_Window();
            Default_Template_setting(3);
        }

        private void button_ScreenSplit_4_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 4;
            set_ScreenSplit_4_button_UI();
            Close_Preview_Window();
            Default_Template_setting(4);
        }

        private void button_ScreenSplit_5_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 5;
            set_ScreenSplit_5_button_UI();
            Close_Preview_Window();
            Default_Template_setting(5);
        }

        private void button_ScreenSplit_6_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 6;
            set_ScreenSplit_6_button_UI();
            Close_Preview_Window();
            Default_Template_setting(6);
        }

        private void button_ScreenSplit_7_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 7;
            set_ScreenSplit_7_button_UI();
            Close_Preview_Window();
            Default_Template_setting(7);
        }

        private void button_ScreenSplit_8_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 8;
            set_ScreenSplit_8_button_UI();
            Close_Preview_Window();
            Default_Template_setting(8);
        }

        private void button_ScreenSplit_9_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 9;
            set_ScreenSplit_9_button_UI();
            Close_Preview_Window();
            Default_Template_setting(9);
        }

        private void button_ScreenSplit_10_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 10;
            set_ScreenSplit_10_button_UI();
            Close_Preview_Window();
            Default_Template_setting(10);
        }

        private void button_ScreenSplit_11_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 11;
            set_ScreenSplit_11_button_UI();
            Close_Preview_Window();
            Default_Template_setting(11);
        }

        private void button_ScreenSplit_12_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 12;
            set_ScreenSplit_12_button_UI();
            Close_Preview_Window();
            Default_Template_setting(12);
        }

        private void button_ScreenSplit_13_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 13;
            set_ScreenSplit_13_button_UI();
            Close_Preview_Window();
            Default_Template_setting(13);
        }

        /// <summary>
        /// Template 14 is the only one that makes Default_Template_setting reload shift values from
        /// the registry and copy them to a clone monitor.
        /// </summary>
        private void button_ScreenSplit_Customize_Click(object sender, RoutedEventArgs e)
        {
            comboBox_ScreenPartitionSetting.SelectedIndex = 14;
            set_ScreenSplit_Customize_button_UI();
            Close_Preview_Window();
            Default_Template_setting(14);
        }
        #endregion

        #endregion

        #region "Customize Page"

        //Go to the customize page
        private void Customize_Page_Show()
        {
            // The relative URI is resolved against the application and loads the customize page
            // inside frame_main_page. NavigationUIVisibility.Hidden removes the frame's back and
            // forward bar.
            frame_main_page.NavigationService.Navigate(new Uri("Page\\ScreenSplit_CustomizeUI.xaml", UriKind.Relative));
            frame_main_page.Visibility = Visibility.Visible;
            frame_main_page.NavigationUIVisibility = NavigationUIVisibility.Hidden;
        }


        private void button_ShowPreview_Click(object sender, RoutedEventArgs e)
        {
            // The button is not re-enabled in this method, so it stays disabled after the preview
            // is shown and further clicks cannot open it again.
            button_ShowPreview.IsEnabled = false;

            //Setting and get the selected monitor. "index = Selected model"
            int index = comboBox_list_model.SelectedIndex;

            // A monitor in customize mode previews its stored shifts on its reference template. A
            // stock template previews with zero shifts on the template recorded in
            // ScreenSplit_Partition.
            if (Is_Customize_Template[index]) //If showing the preview with Customize
            {
                // Reloading first makes the preview use the values in the registry and not
                // whatever the arrays held before.
                reload_customize_shift_value();

                Preview_shift_value_1 = Customize_shift_value_1[index];
                Preview_shift_value_2 = Customize_shift_value_2[index];
                // Customize_select_template decides which hint_border and hint_text items the drag
                // handlers move, so it must be set before the form is shown.
                Customize_select_template = Customize_Ref_template_index[index];

            }
            else //If showing the preview with default template
            {
                // Zero shifts mean the dividers sit where the stock template puts them.
                Preview_shift_value_1 = 0;
                Preview_shift_value_2 = 0;
                Customize_select_template = System.Convert.ToInt32(ScreenSplit_Partition[index]);
            }

            //monitor infomation of the selected moniotr (before split)
            ShowPreview_Position_X = Alririo_ScreenSplit.alririo_get_WorkingArea_Left(index);
            ShowPreview_Position_Y = Alririo_ScreenSplit.alririo_get_WorkingArea_Top(index);
            // The preview's size equals the monitor's working area before splitting. The drag
            // limits are tenths of this width and height.
            ShowPreview_Position_Width = Alririo_ScreenSplit.alririo_get_WorkingArea_Right(index) - Alririo_ScreenSplit.alririo_get_WorkingArea_Left(index);
            ShowPreview_Position_Height = Alririo_ScreenSplit.alririo_get_WorkingArea_Bottom(index) - Alririo_ScreenSplit.alririo_get_WorkingArea_Top(index);
            // The form's pixel size matches the working area, so once it is placed at the area's
            // top-left corner it covers that monitor exactly.
            form_ShowPreview.Width = ShowPreview_Position_Width;
            form_ShowPreview.Height = ShowPreview_Position_Height;

            //Showing the split result for selected template.
            ShowPreview_Border_setting(index);
            // Borders and text are laid out before Show(), so the form appears already arranged
            // for the chosen template.
            ShowPreview_Text_setting(index);
            form_ShowPreview.Show();
            form_ShowPreview.Location = new System.Drawing.Point(ShowPreview_Position_X, ShowPreview_Position_Y);

        }


        //Reload "Customize shift value" from registry
        private void reload_customize_shift_value()
        {
            // The -1 start value is overwritten at once. A split type of 0 from the registry is
            // treated as the default, and in that case nothing is changed, including
            // Is_Customize_Template.
            int split_value = -1;
            int index = comboBox_list_model.SelectedIndex;

            split_value = AlririoReadWriteRegistry.Alririo_Get_SplitType_from_Registry(Curr_Model, Curr_DriverID);
            // Both shift values are stored in the arrays even when they are zero, so stale values
            // from an earlier monitor do not remain.
            if (split_value != 0) //if split type != default
            {
                Customize_shift_value_1[index] = AlririoReadWriteRegistry.Alririo_Get_CustomizeValue1_from_Registry(Curr_Model, Curr_DriverID);
                Customize_shift_value_2[index] = AlririoReadWriteRegistry.Alririo_Get_CustomizeValue2_from_Registry(Curr_Model, Curr_DriverID);
                Customize_Ref_template_index[index] = split_value;

                // Example: stored shift 1 = 120 and shift 2 = 0 puts 120 and 0 into the arrays,
                // but only shift 1 is sent to Alririo_ScreenSplit on the stored split type.
                if (Customize_shift_value_1[index] != 0)
                    Alririo_ScreenSplit.alririo_set_Customize_shift_1(index, split_value, Customize_shift_value_1[index]);
                if (Customize_shift_value_2[index] != 0)
                    Alririo_ScreenSplit.alririo_set_Customize_shift_2(index, split_value, Customize_shift_value_2[index]);
                // The flag is only set when the registry holds a non-default split type.
                Is_Customize_Template[index] = true;
            }
        }
        #endregion

        #region "Customize Event"

        //customize setting to array
        private void Custom_mouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Records the pressed border and the press point. MouseEventArgs.Location is relative
            // to the pressed control, which the move handler uses to compute the drag delta.
            // Templates 3 to 7 and 13 have a second linked border, which is paired into
            // act_control_2 (for example template 3 pairs with hint_border[7]). Other templates
            // leave act_control_2 unchanged.
            act_control = sender as System.Windows.Forms.Control;
            mousedown_Location = e.Location;

            if (Customize_select_template == 3)
                act_control_2 = hint_border[7];
            else if (Customize_select_template == 4)
                act_control_2 = hint_border[9];
            else if (Customize_select_template == 5)
                act_control_2 = hint_border[11];
            else if (Customize_select_template == 6)
                act_control_2 = hint_border[13];
            else if (Customize_select_template == 7)
                act_control_2 = hint_border[15];
            else if (Customize_select_template == 13)
                act_control_2 = hint_border[24];
        }

        private void Custom_mouseDown_2(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Mirror of Custom_mouseDown for the second border: its partner becomes act_control
            // (template 3 with hint_border[6], 4 with 8, 5 with 10, 6 with 12, 7 with 14, 13 with
            // 23). The move handlers compare against or resize the partner.
            act_control_2 = sender as System.Windows.Forms.Control;
            mousedown_Location_2 = e.Location;

            if (Customize_select_template == 3)
                act_control = hint_border[6];
            if (Customize_select_template == 4)
                act_control = hint_border[8];
            else if (Customize_select_template == 5)
                act_control = hint_border[10];
            else if (Customize_select_template == 6)
                act_control = hint_border[12];
            else if (Customize_select_template == 7)
                act_control = hint_border[14];
            else if (Customize_select_template == 13)
                act_control = hint_border[23];
        }

        //customize template setting - default setting
        private void Customize_template_setting()
        {
            // border_is_moving is set on every move event. The rest runs only while has_been_moved
            // is false, so the template switch and any shift reset happen once per drag session.
            border_is_moving = true;
            int index = comboBox_list_model.SelectedIndex;
            int splitScreenType = comboBox_ScreenPartitionSetting.SelectedIndex;

            if (has_been_moved == false)
            {
                has_been_moved = true;
                Is_Customize_Template[index] = true;


                // With a stock template selected, its combo index becomes the reference template,
                // is applied in customize mode and is saved as the split type in the registry.
                // With 14 selected, the current reference template is kept.
                if (splitScreenType != 14)
                {
                    Customize_Ref_template_index[index] = splitScreenType;
                    Alririo_ScreenSplit.alririo_set_screensplit_forCustomize(index, System.Convert.ToUInt32(Customize_Ref_template_index[index]));
                    AlririoReadWriteRegistry.Alririo_Set_SplitType_to_Registry(Curr_Model, Curr_DriverID, splitScreenType);
                }

                // A new reference template, different from the one used last time, clears both
                // shifts for the main monitor and its clone in the arrays, the library and the
                // registry, so offsets meant for one layout are not applied to another. Example:
                // pre_ref_template 0 and template 3 chosen gives a reset. A later drag session
                // with template 3 still chosen sees 3 = 3 and keeps the shifts.
                if ((pre_ref_template[index] != Customize_Ref_template_index[index]) && (Customize_Ref_template_index[index] != 14) && (splitScreenType != 14))
                {
                    Customize_shift_value_1[index] = 0;
                    Customize_shift_value_2[index] = 0;

                    // The zeroed shifts are sent using Customize_select_template, the template the
                    // preview is currently showing.
                    Alririo_ScreenSplit.alririo_set_Customize_shift_1(index, Customize_select_template, Customize_shift_value_1[index]);
                    Alririo_ScreenSplit.alririo_set_Customize_shift_2(index, Customize_select_template, Customize_shift_value_2[index]);
                    AlririoReadWriteRegistry.Alririo_Reset_CustomizeValue1_from_Registry(Curr_Model, Curr_DriverID);
                    AlririoReadWriteRegistry.Alririo_Reset_CustomizeValue2_from_Registry(Curr_Model, Curr_DriverID);

                    int clone_Monitor_Index = Alririo_ScreenSplit.alririo_ScreenSplit_detect_if_clone_mode(index);
                    if (clone_Monitor_Index != -1)
                    {
                        Customize_shift_value_1[clone_Monitor_Index] = 0;
                        Customize_shift_value_2[clone_Monitor_Index] = 0;

                        Alririo_ScreenSplit.alririo_set_Customize_shift_1(clone_Monitor_Index, Customize_select_template, Customize_shift_value_1[clone_Monitor_Index]);
                        Alririo_ScreenSplit.alririo_set_Customize_shift_2(clone_Monitor_Index, Customize_select_template, Customize_shift_value_2[clone_Monitor_Index]);
                        // The clone's registry entry is reset under its own model name and driver
                        // ID, taken from the same parallel lists by the clone's index.
                        AlririoReadWriteRegistry.Alririo_Reset_CustomizeValue1_from_Registry(read_EDID_class.Get_Monitor_ModelName_List()[clone_Monitor_Index], read_EDID_class.Get_Monitor_DriverID_List()[clone_Monitor_Index]);
                        AlririoReadWriteRegistry.Alririo_Reset_CustomizeValue2_from_Registry(read_EDID_class.Get_Monitor_ModelName_List()[clone_Monitor_Index], read_EDID_class.Get_Monitor_DriverID_List()[clone_Monitor_Index]);
                    }
                }

                // A dragged layout is shown as Customize in the template buttons from then on.
                set_ScreenSplit_Customize_button_UI();
                // The combo index, possibly 14, is stored for the comparison in the next drag
                // session.
                pre_ref_template[index] = splitScreenType;
            }
        }



        #region "Customize Event - Horizontal Line"

        private void Custom_move_Horizontal(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Move events are ignored before any border has been pressed, and when they come from
            // a border other than the pressed one, so only the border being dragged moves.
            if (act_control == null)
                return;
            if (sender != act_control)
                return;

            //if the border move on by customize, template setting 
            Customize_template_setting();

            //Get the offset movement from current frame to next frame.
            control_Location = act_control.Location;
            // Only the horizontal delta from the press point is applied. Since e.Location is
            // relative to the border, which moves with the cursor, the press point stays under the
            // mouse.
            control_Location.Offset(e.Location.X - mousedown_Location.X, 0);

            //define x-coordinate limit value
            border_limit_left = ShowPreview_Position_Width / 10;
            // Integer tenths of the preview width: a width of 1920 gives limits of 192 and 1728.
            border_limit_right = ShowPreview_Position_Width * 9 / 10;

            //check the template has number of border >= 3, insert the limit of border .
            if (Customize_select_template == 3)
            {
                // Template 3 keeps the first divider at least one tenth of the width left of the
                // second divider, and this test comes before the outer limits. Example: second
                // divider at 1280 with a width of 1920 caps the first at 1280 − 192 = 1088.
                if (control_Location.X >= hint_border[7].Location.X - border_limit_left)
                {
                    control_Location.X = hint_border[7].Location.X - border_limit_left;
                    act_control.Location = control_Location;
                }
                else if (control_Location.X <= border_limit_left)
                {
                    control_Location.X = border_limit_left;
                    act_control.Location = control_Location;
                }
                else if (control_Location.X >= border_limit_right)
                {
                    control_Location.X = border_limit_right;
                    act_control.Location = control_Location;
                }
                else
                {
                    // Inside all limits the border takes the dragged position unchanged.
                    act_control.Location = control_Location;
                }
            }
            else
            {
                //check the border going to move under the border-line
                if (control_Location.X <= border_limit_left)
                {
                    // Clamped to the left limit: a drag to X = 50 on a 1920-wide preview lands at
                    // 192.
                    control_Location.X = border_limit_left;
                    act_control.Location = control_Location;
                }
                else if (control_Location.X >= border_limit_right)
                {
                    // Clamped to the right limit: a drag to X = 1800 lands at 1728.
                    control_Location.X = border_limit_right;
                    act_control.Location = control_Location;
                }
                else
                {
                    act_control.Location = control_Location;
                }
            }



            //Set the text box size for each template.
            if (Customize_select_template == 1)
            {
                // Template 1 has two side-by-side panels split at the divider. A divider at 800 on
                // 1920 gives a left width of 800 and a right panel 1120 wide starting at 800.
                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
            }
            else if (Customize_select_template == 3)
            {
                // Template 3 has three columns. This handler sizes the first and middle ones, with
                // the middle spanning the two dividers. The third column is sized by
                // Custom_move_Horizontal_2.
                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = act_control_2.Location.X - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
            }
            else if (Customize_select_template == 6)
            {
                // Template 6 makes the second border start at the first divider and run to the
                // right edge. Both right-hand panels start at the divider and share the remaining
                // width.
                act_control_2.Location = new System.Drawing.Point(act_control.Location.X, act_control_2.Location.Y);
                act_control_2.Width = ShowPreview_Position_Width - act_control.Location.X;

                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
                hint_text[2].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[2].Location = new System.Drawing.Point(act_control.Location.X, hint_text[2].Location.Y);
            }
            else if (Customize_select_template == 7)
            {
                act_control_2.Location = new System.Drawing.Point(act_control_2.Location.X, act_control_2.Location.Y);
                // Template 7 is the mirror of 6: the second border spans from the left edge to the
                // divider, both left panels take the divider's X as their width, and panel 2 fills
                // the right side.
                act_control_2.Width = act_control.Location.X;

                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = act_control.Location.X;
                hint_text[2].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[2].Location = new System.Drawing.Point(act_control.Location.X, hint_text[2].Location.Y);
            }
            else if (Customize_select_template == 8)
            {
                // Template 8 has four quadrants: panels 0 and 2 are left of the divider, and
                // panels 1 and 3 start at it and fill the rest.
                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
                hint_text[2].Width = act_control.Location.X;
                hint_text[3].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[3].Location = new System.Drawing.Point(act_control.Location.X, hint_text[3].Location.Y);
            }
            else if (Customize_select_template == 9)
            {
                // Templates 9 and 10 resize two panels the same way as template 1.
                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
            }
            else if (Customize_select_template == 10)
            {
                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
            }
            else if (Customize_select_template == 13)
            {
                // Template 13 resizes exactly like template 6.
                act_control_2.Location = new System.Drawing.Point(act_control.Location.X, act_control_2.Location.Y);
                act_control_2.Width = ShowPreview_Position_Width - act_control.Location.X;

                hint_text[0].Width = act_control.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control.Location.X, hint_text[1].Location.Y);
                hint_text[2].Width = ShowPreview_Position_Width - act_control.Location.X;
                hint_text[2].Location = new System.Drawing.Point(act_control.Location.X, hint_text[2].Location.Y);

            }
            else if (Customize_select_template == 14)
            {
                // Template 14 only moves and stretches the second border here, and leaves the
                // hint_text panels unchanged.
                act_control_2.Location = new System.Drawing.Point(act_control.Location.X, act_control_2.Location.Y);
                act_control_2.Width = ShowPreview_Position_Width - act_control.Location.X;
            }

            //Set image
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeWE;

        }

        private void Custom_move_Horizontal_2(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The same guards as the first horizontal handler, applied to the second border.
            if (act_control_2 == null)
                return;
            if (sender != act_control_2)
                return;

            //if the border move on by customize, template setting 
            Customize_template_setting();

            //Get the offset movement from current frame to next frame.
            control_Location_2 = act_control_2.Location;
            // Only the horizontal delta from the second border's own press point is applied.
            control_Location_2.Offset(e.Location.X - mousedown_Location_2.X, 0);


            //define x-coordinate limit value
            border_limit_left = ShowPreview_Position_Width / 10;
            // The limits are recomputed from the preview width on every move, the same tenths as
            // for the first border.
            border_limit_right = ShowPreview_Position_Width * 9 / 10;

            //check the template has number of border >= 3, insert the limit of border .
            if (Customize_select_template == 3)
            {
                // Template 3 keeps the second divider at least one tenth of the width right of the
                // first (hint_border[6]), checked before the outer limits. With the first at 600
                // on 1920, the second cannot go below 792.
                if (control_Location_2.X <= hint_border[6].Location.X + border_limit_left)
                {
                    control_Location_2.X = hint_border[6].Location.X + border_limit_left;
                    act_control_2.Location = control_Location_2;
                }
                else if (control_Location_2.X <= border_limit_left)
                {
                    control_Location_2.X = border_limit_left;
                    act_control_2.Location = control_Location_2;
                }
                else if (control_Location_2.X >= border_limit_right)
                {
                    control_Location_2.X = border_limit_right;
                    act_control_2.Location = control_Location_2;
                }
                else
                {
                    // Inside all limits the second border takes the dragged position unchanged.
                    act_control_2.Location = control_Location_2;
                }
            }
            else
            {
                //check the border going to move under the border-line
                if (control_Location_2.X <= border_limit_left)
                {
                    // The second border is clamped to the same tenths of the width as the first.
                    control_Location_2.X = border_limit_left;
                    act_control_2.Location = control_Location_2;
                }
                else if (control_Location_2.X >= border_limit_right)
                {
                    control_Location_2.X = border_limit_right;
                    act_control_2.Location = control_Location_2;
                }
                else
                {
                    act_control_2.Location = control_Location_2;
                }
            }

            //Set image
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeWE;

            //Set the text box size for each template. 
            if (Customize_select_template == 3)
            {
                // Template 3: the middle column spans the two dividers, and the third column runs
                // from the second divider to the right edge.
                hint_text[1].Width = act_control_2.Location.X - act_control.Location.X;
                hint_text[2].Width = ShowPreview_Position_Width - act_control_2.Location.X;
                hint_text[2].Location = new System.Drawing.Point(act_control_2.Location.X, hint_text[2].Location.Y);
            }
            else if (Customize_select_template == 4)
            {
                // Template 4 (labelled "3 Screen (Top)"): this divider splits the lower part, so
                // panel 1 takes its X as width and panel 2 fills the rest. Panel 0 above is left
                // unchanged.
                hint_text[1].Width = act_control_2.Location.X;
                hint_text[2].Width = ShowPreview_Position_Width - act_control_2.Location.X;
                hint_text[2].Location = new System.Drawing.Point(act_control_2.Location.X, hint_text[2].Location.Y);
            }
            else if (Customize_select_template == 5)
            {
                // Template 5 (labelled "3 Screen (Bottom)"): this divider splits the upper part
                // between panels 0 and 1.
                hint_text[0].Width = act_control_2.Location.X;
                hint_text[1].Width = ShowPreview_Position_Width - act_control_2.Location.X;
                hint_text[1].Location = new System.Drawing.Point(act_control_2.Location.X, hint_text[1].Location.Y);
            }

        }

        #endregion


        #region "Customize Event - Vertical Line"

        //Vertical Customize setting
        private void Custom_move_Vertical(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The same guards as the horizontal handlers: only the pressed border reacts.
            if (act_control == null)
                return;
            if (sender != act_control)
                return;

            //if the border move on by customize, template setting 
            Customize_template_setting();

            //Get the offset movement from current frame to next frame.
            control_Location = act_control.Location;
            // Only the vertical delta from the press point is applied, so a horizontal line moves
            // straight up and down.
            control_Location.Offset(0, e.Location.Y - mousedown_Location.Y);

            //Set image
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeNS;


            //define y-coordinate limit value
            border_limit_top = ShowPreview_Position_Height / 10;
            // Integer tenths of the preview height: a height of 1080 gives limits of 108 and 972.
            border_limit_bottom = ShowPreview_Position_Height * 9 / 10;


            //check the border going to move under the border-line
            if (control_Location.Y <= border_limit_top)
            {
                // Clamped to the top limit: a drag to Y = 30 on a 1080-high preview lands at 108.
                control_Location.Y = border_limit_top;
                act_control.Location = control_Location;
            }
            else if (control_Location.Y >= border_limit_bottom)
            {
                // Clamped to the bottom limit: a drag to Y = 1000 lands at 972.
                control_Location.Y = border_limit_bottom;
                act_control.Location = control_Location;
            }
            else
            {
                act_control.Location = control_Location;
            }


            //Set the text box size for each template. 
            if (Customize_select_template == 2)
            {
                // Template 2 stacks two panels. A line at 400 on 1080 gives a top height of 400
                // and a bottom panel 680 high starting at 400.
                hint_text[0].Height = act_control.Location.Y;
                hint_text[1].Height = ShowPreview_Position_Height - act_control.Location.Y;
                hint_text[1].Location = new System.Drawing.Point(hint_text[1].Location.X, act_control.Location.Y);
            }
            else if (Customize_select_template == 4)
            {
                // Template 4: the second border starts at the horizontal line and runs to the
                // bottom, and both lower panels start at the line and share the remaining height.
                act_control_2.Location = new System.Drawing.Point(act_control_2.Location.X, act_control.Location.Y);
                act_control_2.Height = ShowPreview_Position_Height - act_control.Location.Y;

                hint_text[0].Height = act_control.Location.Y;
                hint_text[1].Height = ShowPreview_Position_Height - act_control.Location.Y;
                hint_text[1].Location = new System.Drawing.Point(hint_text[1].Location.X, act_control.Location.Y);
                hint_text[2].Height = ShowPreview_Position_Height - act_control.Location.Y;
                hint_text[2].Location = new System.Drawing.Point(hint_text[2].Location.X, act_control.Location.Y);
            }
            else if (Customize_select_template == 5)
            {
                // Template 5: the second border stays at the top and reaches down to the line.
                // Panels 0 and 1 above take the line's Y as height, and panel 2 fills from the
                // line to the bottom.
                act_control_2.Location = new System.Drawing.Point(act_control_2.Location.X, 0);
                act_control_2.Height = act_control.Location.Y;

                hint_text[0].Height = act_control.Location.Y;
                hint_text[1].Height = act_control.Location.Y;
                hint_text[2].Height = ShowPreview_Position_Height - act_control.Location.Y;
                hint_text[2].Location = new System.Drawing.Point(hint_text[2].Location.X, act_control.Location.Y);
            }

        }

        #endregion

        #endregion
        #endregion

    }
}
