/*
 * Keeps exactly one of fifteen screen-split layout buttons marked as pressed, syncs the partition
 * combo box with the selected monitor model, and initialises split-screen support for each
 * detected monitor. Each set_ScreenSplit_N_button_UI here writes all fifteen IsPressed flags and
 * then all fifteen button backgrounds, so the flags and the visuals always agree with one chosen
 * button. ScreenSplit_Button_Border turns a numeric index from 0 to 14 into one of those setter
 * calls. Partition_Type_Define builds fifteen labels in positions 0 to 14. A change to
 * comboBox_ScreenPartitionSetting, whether made by the user or by
 * Get_Cur_Monitor_Partition_setting, runs SplitScreen_partition_changed.
 */
using BelveZa.Alririo_Class;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Forms = System.Windows.Forms;
using Drawing = System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace WelmeTo
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /*********************
         * ScreenSplit
         * ******************/

        #region set_ScreenSplit_Button_UI
        private void set_ScreenSplit_6_button_UI()
        {
            // The flags are written before the backgrounds. All fifteen are set, not just the one
            // that was pressed before, so the result is the same whatever the earlier state was,
            // even if several flags were somehow true at once.
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = true;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            // SetResourceReference works like a DynamicResource binding: the background follows
            // the keyed resource if that entry is later replaced. Each key must resolve from a
            // resource dictionary the button can reach.
            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            // This is the only "_press" key in this method, and it pairs with
            // ScreenSplit_6_IsPressed = true above. If either line is changed, change the other to
            // match so the highlighted button and the flag stay in step.
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_press");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            // The Customize button follows the same "_normal"/"_press" key pattern as the numbered
            // buttons. It counts as the fifteenth member of the one-of-fifteen group.
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This is the same two-phase pattern as the method above, with button 7 as the single
        /// pressed entry. The flags and backgrounds are written in the same order so the methods
        /// can be compared line by line.
        /// </summary>
        private void set_ScreenSplit_7_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            // Only button 7 gets true here. The other fourteen, Customize included, are cleared.
            ScreenSplit_7_IsPressed = true;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            // Button 7's background takes the "_press" resource, matching the flag set above.
            // Every other button goes back to "_normal".
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_press");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects layout 8 with the same all-flags-then-all-backgrounds order. It is reached
        /// from ScreenSplit_Button_Border when index is 8u.
        /// </summary>
        private void set_ScreenSplit_8_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            // This is the single true flag for this selection.
            ScreenSplit_8_IsPressed = true;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            // This is the pressed visual for button 8, paired with the true flag above.
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_press");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects layout 9. It is called from ScreenSplit_Button_Border for index 9u.
        /// </summary>
        private void set_ScreenSplit_9_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            // Button 9 becomes the only pressed flag.
            ScreenSplit_9_IsPressed = true;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            // This "_press" key must stay on the same button as the true flag above.
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_press");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects layout 10 (index 10u in ScreenSplit_Button_Border), the same way as the
        /// other setters.
        /// </summary>
        private void set_ScreenSplit_10_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            // Button 10 is marked pressed and everything else is cleared.
            ScreenSplit_10_IsPressed = true;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            // This applies the pressed background to button 10 only.
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_press");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects layout 11 (index 11u), clearing the other fourteen flags and visuals.
        /// </summary>
        private void set_ScreenSplit_11_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            // This is the single true flag for button 11.
            ScreenSplit_11_IsPressed = true;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            // This is the pressed visual for button 11, paired with its flag.
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_press");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects layout 12 (index 12u) with the same pattern.
        /// </summary>
        private void set_ScreenSplit_12_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            // Button 12 is the only pressed entry after this method runs.
            ScreenSplit_12_IsPressed = true;
            ScreenSplit_13_IsPressed = false;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            // This is the pressed background for button 12.
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_press");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects layout 13 (index 13u), the last numbered button before Customize.
        /// </summary>
        private void set_ScreenSplit_13_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            // This is the single true flag for button 13.
            ScreenSplit_13_IsPressed = true;
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            // This is the pressed background for button 13. All other numbered buttons and
            // Customize go back to "_normal".
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_press");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }

        /// <summary>
        /// This selects the Customize button. ScreenSplit_Button_Border reaches it with index 14u,
        /// which is also the position of the "Customize" label in Partition_Type_Define.
        /// </summary>
        private void set_ScreenSplit_Customize_button_UI()
        {
            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
            ScreenSplit_8_IsPressed = false;
            ScreenSplit_9_IsPressed = false;
            ScreenSplit_10_IsPressed = false;
            ScreenSplit_11_IsPressed = false;
            ScreenSplit_12_IsPressed = false;
            ScreenSplit_13_IsPressed = false;
            // Customize is the only flag set to true here. All fourteen numbered flags, 0 through
            // 13, are cleared.
            ScreenSplit_Customize_IsPressed = true;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_normal");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_normal");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            // Customize gets its "_press" resource, so after this call no numbered button shows as
            // pressed.
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_press");
        }
        #endregion

        /// <summary>
        /// This copies the stored partition choice for the monitor model currently picked in
        /// comboBox_list_model into comboBox_ScreenPartitionSetting.
        /// </summary>
        private void Get_Cur_Monitor_Partition_setting()
        {
            // A model must be selected before this runs, because SelectedIndex is -1 when nothing
            // is picked and the lookup would then be out of range. Convert.ToInt32 turns the
            // stored value into an item index. For example, a stored 3 selects the fourth item,
            // which would be "3 Screen (Balanced)" if the combo box was filled from
            // Partition_Type_Define. In WPF, setting SelectedIndex to a different value raises
            // SelectionChanged, which runs SplitScreen_partition_changed. Setting it to the value
            // it already has raises nothing.
            comboBox_ScreenPartitionSetting.SelectedIndex = Convert.ToInt32(ScreenSplit_Partition[comboBox_list_model.SelectedIndex]);
        }


        /// <summary>
        /// This walks the monitors by position and asks Alririo_ScreenSplit.init_ScreenSplit to
        /// initialise each one, passing the monitor index and its device name.
        /// </summary>
        private void ScreenSplit_detect_if_Monitor_Exist()
        {
            // This starts as null but is always assigned inside the loop before it is passed on.
            // With zero monitors the loop body never runs.
            string Device_Name = null;
            // The loop count comes from the model-name list, while the names come from the
            // device-name list. The two lists are expected to be the same length and to line up by
            // index, so that position i describes the same monitor in both.
            int numberOfMonitors = read_EDID_class.Get_Monitor_ModelName_List().Count;

            for (int i = 0; i < numberOfMonitors; i++)
            {
                // The device-name list is fetched again on every pass and indexed by i. If it were
                // shorter than the model-name list, this index would run past its end.
                Device_Name = read_EDID_class.Get_Monitor_DeviceName_List()[i];
                // Each call overwrites MCCS_status, so after the loop it holds the result for the
                // last monitor only. If there are no monitors it keeps whatever value it had
                // before.
                MCCS_status = Alririo_ScreenSplit.init_ScreenSplit(i, Device_Name);
            }

        }

        /// <summary>
        /// This maps a layout index to the matching button setter. Values 0 to 13 pick the numbered
        /// buttons and 14 picks Customize. Because index is a uint it cannot be negative, and any
        /// value above 14 matches no branch, so flags and backgrounds stay as they were.
        /// </summary>
        private void ScreenSplit_Button_Border(uint index)
        {            
            // The conditions are tested in order from 0 upward. Each index matches exactly one
            // branch, so the order only affects how many comparisons run: index 14 is compared
            // fifteen times before Customize is chosen.
            if (index == 0u)
            {
                set_ScreenSplit_0_button_UI();
            }
            else if (index == 1u)
            {
                set_ScreenSplit_1_button_UI();
            }
            else if (index == 2u)
            {
                set_ScreenSplit_2_button_UI();
            }
            else if (index == 3u)
            {
                set_ScreenSplit_3_button_UI();
            }
            else if (index == 4u)
            {
                set_ScreenSplit_4_button_UI();
            }
            else if (index == 5u)
            {
                set_ScreenSplit_5_button_UI();
            }
            else if (index == 6u)
            {
                // Index 6 lands here, clearing every other flag and setting button 6's "_press"
                // background.
                set_ScreenSplit_6_button_UI();
            }
            else if (index == 7u)
            {
                set_ScreenSplit_7_button_UI();
            }
            else if (index == 8u)
            {
                set_ScreenSplit_8_button_UI();
            }
            else if (index == 9u)
            {
                set_ScreenSplit_9_button_UI();
            }
            else if (index == 10u)
            {
                // Index 10 lands here, so button 10 shows pressed and the rest go back to normal.
                set_ScreenSplit_10_button_UI();
            }
            else if (index == 11u)
            {
                set_ScreenSplit_11_button_UI();
            }
            else if (index == 12u)
            {
                set_ScreenSplit_12_button_UI();
            }
            else if (index == 13u)
            {
                set_ScreenSplit_13_button_UI();
            }
            else if (index == 14u)
            {
                // 14 is the highest accepted index and maps to Customize rather than to a numbered
                // button.
                set_ScreenSplit_Customize_button_UI();
            }
        }

        /// <summary>
        /// This builds the fifteen partition labels. Their positions 0 to 14 match the index range
        /// ScreenSplit_Button_Border accepts, with "Default" at 0 and "Customize" at 14.
        /// </summary>
        private List<string> Partition_Type_Define()
        {
            // The order matters wherever a list position is used as an index. Inserting or moving
            // a label would shift every label after it to a different index.
            var itemCollection = new List<string>()
            {
                "Default", "2 Screen (Balanced)", "2 Screen (Horizontal)", "3 Screen (Balanced)", "3 Screen (Top)",
                "3 Screen (Bottom)", "3 Screen (Left)", "3 Screen (Right)", "4 Screen (Balanced)",
                "2 Screen (2:1)", "2 Screen (1:2)", "Predator 1", "Predator 2", "Predator 3", "Customize"
            };
            // A new list is built on every call, so a caller that changes the returned list does
            // not affect the labels any later caller receives.
            return itemCollection;
        }

        /// <summary>
        /// The handler uses neither sender nor e. All the work happens in
        /// SplitScreen_partition_changed, which therefore runs both for user picks and for
        /// programmatic changes such as the one in Get_Cur_Monitor_Partition_setting.
        /// </summary>
        private void comboBox_ScreenPartitionSetting_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // No check is made here for a -1 SelectedIndex or a repeated value.
            // SplitScreen_partition_changed receives every change that WPF reports for this combo
            // box.
            SplitScreen_partition_changed();
        }

    }
}
