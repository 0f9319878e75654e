using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;





namespace WelmeTo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        /// <summary>
        /// Lays out the preview's border bars in form_ShowPreview coordinates. Bars 0 to 3 are the
        /// frame and are set for every template. Template indices 1 to 13 each own a fixed set of
        /// divider bars, 4 to 24, and any other index sets only the frame. The index-to-bar mapping
        /// must match ShowPreview_Border_display_setting, which adds and records the same bars.
        /// </summary>
        private void ShowPreview_Border_mouse_event_setting(uint Template_index)
        {
            // Every bar is ShowPreview_Border_PixelSize thick across one axis and spans the
            // preview along the other. Top and left start at the origin.
            hint_border[0].Width = ShowPreview_Position_Width;
            hint_border[0].Height = ShowPreview_Border_PixelSize;
            hint_border[0].Location = new Point(0, 0);

            hint_border[1].Width = ShowPreview_Border_PixelSize;
            hint_border[1].Height = ShowPreview_Position_Height;
            hint_border[1].Location = new Point(0, 0);

            hint_border[2].Width = ShowPreview_Border_PixelSize;
            hint_border[2].Height = ShowPreview_Position_Height;
            // The right and bottom bars sit one thickness in from the far edge so that they end
            // exactly on it. With width 1920 and thickness 4, the right bar is at x 1916.
            hint_border[2].Location = new Point(ShowPreview_Position_Width - ShowPreview_Border_PixelSize, 0);

            hint_border[3].Width = ShowPreview_Position_Width;
            hint_border[3].Height = ShowPreview_Border_PixelSize;
            hint_border[3].Location = new Point(0, ShowPreview_Position_Height - ShowPreview_Border_PixelSize);

            // A template's first divider is offset by Preview_shift_value_1 and gets the plain
            // Custom_ handlers. A second divider uses Preview_shift_value_2 and the _2 handlers.
            // Full-height bars, offset in x, get the Horizontal move handler. Full-width bars,
            // offset in y, get the Vertical one.
            switch (Template_index)
            {
                case 1:
                    hint_border[4].Width = ShowPreview_Border_PixelSize;
                    hint_border[4].Height = ShowPreview_Position_Height;
                    // Positions use integer division, so an odd size rounds down. Width 1921 with
                    // shift 0 puts this bar at x 960.
                    hint_border[4].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);
                    hint_border[4].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[4].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[4].MouseUp += (sender, e) => { Custom_up(sender, e); };
                    break;
                case 2:
                    hint_border[5].Width = ShowPreview_Position_Width;
                    hint_border[5].Height = ShowPreview_Border_PixelSize;
                    hint_border[5].Location = new Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    hint_border[5].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[5].MouseMove += (sender, e) => { Custom_move_Vertical(sender, e); };
                    hint_border[5].MouseUp += (sender, e) => { Custom_up(sender, e); };
                    break;
                case 3:
                    hint_border[6].Width = ShowPreview_Border_PixelSize;
                    hint_border[6].Height = ShowPreview_Position_Height;
                    hint_border[6].Location = new Point(ShowPreview_Position_Width / 3 + Preview_shift_value_1, 0);
                    hint_border[6].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[6].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[6].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    hint_border[7].Width = ShowPreview_Border_PixelSize;
                    hint_border[7].Height = ShowPreview_Position_Height;
                    // Multiplying before dividing keeps the two-thirds point to the pixel. 1001 *
                    // 2 / 3 is 667, where 1001 / 3 * 2 would give 666.
                    hint_border[7].Location = new Point(ShowPreview_Position_Width * 2 / 3 + Preview_shift_value_2, 0);
                    hint_border[7].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[7].MouseMove += (sender, e) => { Custom_move_Horizontal_2(sender, e); };
                    hint_border[7].MouseUp += (sender, e) => { Custom_up_2(sender, e); };
                    break;
                case 4:
                    hint_border[8].Width = ShowPreview_Position_Width;
                    hint_border[8].Height = ShowPreview_Border_PixelSize;
                    hint_border[8].Location = new Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    hint_border[8].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[8].MouseMove += (sender, e) => { Custom_move_Vertical(sender, e); };
                    hint_border[8].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    hint_border[9].Width = ShowPreview_Border_PixelSize;
                    // This vertical bar hangs below the horizontal divider. It starts at the
                    // divider's y, and its height reaches the bottom edge. With height 1080 and
                    // shift 60, it starts at 600 and is 480 tall. Both terms use
                    // Preview_shift_value_1, so the two bars stay joined when that shift changes.
                    hint_border[9].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_1;
                    hint_border[9].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_2, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    hint_border[9].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[9].MouseMove += (sender, e) => { Custom_move_Horizontal_2(sender, e); };
                    hint_border[9].MouseUp += (sender, e) => { Custom_up_2(sender, e); };
                    break;
                case 5:
                    hint_border[10].Width = ShowPreview_Position_Width;
                    hint_border[10].Height = ShowPreview_Border_PixelSize;
                    hint_border[10].Location = new Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    hint_border[10].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[10].MouseMove += (sender, e) => { Custom_move_Vertical(sender, e); };
                    hint_border[10].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    hint_border[11].Width = ShowPreview_Border_PixelSize;
                    // This mirrors template 4. The vertical bar runs from the top down to the
                    // horizontal divider, so its height equals the divider's y: 540 plus the shift
                    // for a 1080-high preview.
                    hint_border[11].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_1;
                    hint_border[11].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_2, 0);
                    hint_border[11].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[11].MouseMove += (sender, e) => { Custom_move_Horizontal_2(sender, e); };
                    hint_border[11].MouseUp += (sender, e) => { Custom_up_2(sender, e); };

                    break;
                case 6:
                    hint_border[12].Width = ShowPreview_Border_PixelSize;
                    hint_border[12].Height = ShowPreview_Position_Height;
                    hint_border[12].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);
                    hint_border[12].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[12].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[12].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    // This bar starts at the vertical divider and runs to the right edge. For
                    // width 1920 and shift -100, it is at x 860 and 1060 wide, ending at 1920.
                    hint_border[13].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_border[13].Height = ShowPreview_Border_PixelSize;
                    hint_border[13].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, ShowPreview_Position_Height / 2 + Preview_shift_value_2);
                    hint_border[13].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[13].MouseMove += (sender, e) => { Custom_move_Vertical_2(sender, e); };
                    hint_border[13].MouseUp += (sender, e) => { Custom_up_2(sender, e); };

                    break;
                case 7:
                    hint_border[14].Width = ShowPreview_Border_PixelSize;
                    hint_border[14].Height = ShowPreview_Position_Height;
                    hint_border[14].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);
                    hint_border[14].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[14].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[14].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    // This bar runs from the left edge to the vertical divider, so its width
                    // equals that divider's x.
                    hint_border[15].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_border[15].Height = ShowPreview_Border_PixelSize;
                    hint_border[15].Location = new Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_2);
                    hint_border[15].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[15].MouseMove += (sender, e) => { Custom_move_Vertical_2(sender, e); };
                    hint_border[15].MouseUp += (sender, e) => { Custom_up_2(sender, e); };
                    break;
                case 8:
                    hint_border[16].Width = ShowPreview_Border_PixelSize;
                    hint_border[16].Height = ShowPreview_Position_Height;
                    hint_border[16].Location = new Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);
                    hint_border[16].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[16].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[16].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    // Unlike templates 6 and 7, this horizontal bar spans the whole width and
                    // crosses the vertical divider.
                    hint_border[17].Width = ShowPreview_Position_Width;
                    hint_border[17].Height = ShowPreview_Border_PixelSize;
                    hint_border[17].Location = new Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_2);
                    hint_border[17].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[17].MouseMove += (sender, e) => { Custom_move_Vertical_2(sender, e); };
                    hint_border[17].MouseUp += (sender, e) => { Custom_up_2(sender, e); };
                    break;
                case 9:
                    hint_border[18].Width = ShowPreview_Border_PixelSize;
                    hint_border[18].Height = ShowPreview_Position_Height;
                    hint_border[18].Location = new Point(ShowPreview_Position_Width * 2 / 3 + Preview_shift_value_1, 0);
                    hint_border[18].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[18].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[18].MouseUp += (sender, e) => { Custom_up(sender, e); };
                    break;
                case 10:
                    hint_border[19].Width = ShowPreview_Border_PixelSize;
                    hint_border[19].Height = ShowPreview_Position_Height;
                    hint_border[19].Location = new Point(ShowPreview_Position_Width / 3 + Preview_shift_value_1, 0);
                    hint_border[19].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[19].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[19].MouseUp += (sender, e) => { Custom_up(sender, e); };
                    break;
                case 11:
                    // Templates 11 and 12 place their bars at a fixed 16/21 of the width. They
                    // take no shift value and get no mouse handlers here.
                    hint_border[20].Width = ShowPreview_Border_PixelSize;
                    hint_border[20].Height = ShowPreview_Position_Height;
                    hint_border[20].Location = new Point(ShowPreview_Position_Width * 16 / 21, 0);
                    break;
                case 12:
                    hint_border[21].Width = ShowPreview_Border_PixelSize;
                    hint_border[21].Height = ShowPreview_Position_Height;
                    hint_border[21].Location = new Point(ShowPreview_Position_Width * 16 / 21, 0);

                    // The right part is 5/21 wide, so the two parts fill the width, less up to a
                    // pixel lost to rounding. For width 1920 this gives 1462 + 457 = 1919.
                    hint_border[22].Width = ShowPreview_Position_Width * 5 / 21;
                    hint_border[22].Height = ShowPreview_Border_PixelSize;
                    hint_border[22].Location = new Point(ShowPreview_Position_Width * 16 / 21, ShowPreview_Position_Height / 2);
                    break;
                case 13:
                    hint_border[23].Width = ShowPreview_Border_PixelSize;
                    hint_border[23].Height = ShowPreview_Position_Height;
                    hint_border[23].Location = new Point(ShowPreview_Position_Width * 16 / 21 + Preview_shift_value_1, 0);
                    hint_border[23].MouseDown += (sender, e) => { Custom_mouseDown(sender, e); };
                    hint_border[23].MouseMove += (sender, e) => { Custom_move_Horizontal(sender, e); };
                    hint_border[23].MouseUp += (sender, e) => { Custom_up(sender, e); };

                    // This horizontal bar sits at 5/16 of the height rather than the middle. Its
                    // width shrinks by Preview_shift_value_1 so that it still ends at the right
                    // edge.
                    hint_border[24].Width = ShowPreview_Position_Width * 5 / 21 - Preview_shift_value_1;
                    hint_border[24].Height = ShowPreview_Border_PixelSize;
                    hint_border[24].Location = new Point(ShowPreview_Position_Width * 16 / 21 + Preview_shift_value_1, ShowPreview_Position_Height * 5 / 16 + Preview_shift_value_2);
                    hint_border[24].MouseDown += (sender, e) => { Custom_mouseDown_2(sender, e); };
                    hint_border[24].MouseMove += (sender, e) => { Custom_move_Vertical_2(sender, e); };
                    hint_border[24].MouseUp += (sender, e) => { Custom_up_2(sender, e); };
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Adds the frame and the bars for Template_index to the preview form, using the sizes
        /// ShowPreview_Border_mouse_event_setting gave the same indices. Each added divider is
        /// flagged in bool_hint_border, which is what lets Close_Preview_Window remove it. The
        /// frame bars are not flagged.
        /// </summary>
        private void ShowPreview_Border_display_setting(uint Template_index)
        {
            form_ShowPreview.Controls.Add(this.hint_border[0]);
            form_ShowPreview.Controls.Add(this.hint_border[1]);
            form_ShowPreview.Controls.Add(this.hint_border[2]);
            form_ShowPreview.Controls.Add(this.hint_border[3]);

            switch (Template_index)
            {
                // Each draggable bar has its location recorded. The first divider goes through _1
                // and the second through _2, matching the handler set and shift value each was
                // given.
                case 1:
                    form_ShowPreview.Controls.Add(this.hint_border[4]);
                    bool_hint_border[4] = true;
                    ShowPreview_record_border_location_1(4);
                    break;
                case 2:
                    form_ShowPreview.Controls.Add(this.hint_border[5]);
                    bool_hint_border[5] = true;
                    ShowPreview_record_border_location_1(5);
                    break;
                case 3:
                    form_ShowPreview.Controls.Add(this.hint_border[6]);
                    form_ShowPreview.Controls.Add(this.hint_border[7]);
                    bool_hint_border[6] = true;
                    bool_hint_border[7] = true;
                    ShowPreview_record_border_location_1(6);
                    ShowPreview_record_border_location_2(7);
                    break;
                case 4:
                    form_ShowPreview.Controls.Add(this.hint_border[8]);
                    form_ShowPreview.Controls.Add(this.hint_border[9]);
                    bool_hint_border[8] = true;
                    bool_hint_border[9] = true;
                    ShowPreview_record_border_location_1(8);
                    ShowPreview_record_border_location_2(9);
                    break;
                case 5:
                    form_ShowPreview.Controls.Add(this.hint_border[10]);
                    form_ShowPreview.Controls.Add(this.hint_border[11]);
                    bool_hint_border[10] = true;
                    bool_hint_border[11] = true;
                    ShowPreview_record_border_location_1(10);
                    ShowPreview_record_border_location_2(11);
                    break;
                case 6:
                    form_ShowPreview.Controls.Add(this.hint_border[12]);
                    form_ShowPreview.Controls.Add(this.hint_border[13]);
                    bool_hint_border[12] = true;
                    bool_hint_border[13] = true;
                    ShowPreview_record_border_location_1(12);
                    ShowPreview_record_border_location_2(13);
                    break;
                case 7:
                    form_ShowPreview.Controls.Add(this.hint_border[14]);
                    form_ShowPreview.Controls.Add(this.hint_border[15]);
                    bool_hint_border[14] = true;
                    bool_hint_border[15] = true;
                    ShowPreview_record_border_location_1(14);
                    ShowPreview_record_border_location_2(15);
                    break;
                case 8:
                    form_ShowPreview.Controls.Add(this.hint_border[16]);
                    form_ShowPreview.Controls.Add(this.hint_border[17]);
                    bool_hint_border[16] = true;
                    bool_hint_border[17] = true;
                    ShowPreview_record_border_location_1(16);
                    ShowPreview_record_border_location_2(17);
                    break;
                case 9:
                    form_ShowPreview.Controls.Add(this.hint_border[18]);
                    bool_hint_border[18] = true;
                    ShowPreview_record_border_location_1(18);
                    break;
                case 10:
                    form_ShowPreview.Controls.Add(this.hint_border[19]);
                    bool_hint_border[19] = true;
                    ShowPreview_record_border_location_1(19);
                    break;
                case 11:
                    // Templates 11 and 12 record no location, since their bars get no mouse
                    // handlers.
                    form_ShowPreview.Controls.Add(this.hint_border[20]);
                    bool_hint_border[20] = true;
                    break;
                case 12:
                    form_ShowPreview.Controls.Add(this.hint_border[21]);
                    form_ShowPreview.Controls.Add(this.hint_border[22]);
                    bool_hint_border[21] = true;
                    bool_hint_border[22] = true;
                    break;
                case 13:
                    form_ShowPreview.Controls.Add(this.hint_border[23]);
                    form_ShowPreview.Controls.Add(this.hint_border[24]);
                    bool_hint_border[23] = true;
                    bool_hint_border[24] = true;
                    ShowPreview_record_border_location_1(23);
                    ShowPreview_record_border_location_2(24);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Removes every element the preview added, hides the form, and re-enables
        /// button_ShowPreview so the preview can be opened again. bool_hint_text and
        /// bool_hint_border must be at least as long as hint_text and hint_border, since the loops
        /// index them by those lengths.
        /// </summary>
        private void Close_Preview_Window()
        {
            //close preview window and remove its elements
            for (int i = 0; i < hint_text.Length; i++)
            {
                if (bool_hint_text[i])
                {
                    form_ShowPreview.Controls.Remove(this.hint_text[i]);
                    bool_hint_text[i] = false;
                }
            }
            for (int i = 0; i < hint_border.Length; i++)
            {
                // Clearing each flag as its bar is removed means the next preview starts with all
                // flags false.
                if (bool_hint_border[i])
                {
                    form_ShowPreview.Controls.Remove(this.hint_border[i]);
                    bool_hint_border[i] = false;
                }

            }
            // The frame bars are never flagged by ShowPreview_Border_display_setting, so the loop
            // above skips them and they are removed here.
            form_ShowPreview.Controls.Remove(this.hint_border[0]);
            form_ShowPreview.Controls.Remove(this.hint_border[1]);
            form_ShowPreview.Controls.Remove(this.hint_border[2]);
            form_ShowPreview.Controls.Remove(this.hint_border[3]);
            form_ShowPreview.Controls.Remove(this.hint_message);
            if (form_ShowPreview.Visible == true)
            {
                form_ShowPreview.Hide();
            }
            // If a divider was being dragged, the partition combo box moves to index 14.
            // border_is_moving is still true while that selection is set and is cleared only
            // afterwards.
            if (border_is_moving)
            {
                comboBox_ScreenPartitionSetting.SelectedIndex = 14;
                border_is_moving = false;
            }
            button_ShowPreview.IsEnabled = true;
        }


        /// <summary>
        /// Escape collapses the expander of the current display mode and sets that mode's button
        /// background to its _press resource. Other keys and other modes do nothing.
        /// SetResourceReference binds the key as a dynamic resource, so a missing key does not
        /// throw.
        /// </summary>
        private void BelveZa_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                if (current_display_mode_VCPCode == (uint)DISPLAY_MODE.ACTION)
                {
                    hide_game1_expender();
                    this.button_mode1.SetResourceReference(System.Windows.Controls.Control.BackgroundProperty, "Game1_press");
                }
                else if (current_display_mode_VCPCode == (uint)DISPLAY_MODE.RACING)
                {
                    hide_game2_expender();
                    this.button_mode2.SetResourceReference(System.Windows.Controls.Control.BackgroundProperty, "Game2_press");
                }
                else if (current_display_mode_VCPCode == (uint)DISPLAY_MODE.SPORTS)
                {
                    hide_game3_expender();
                    this.button_mode3.SetResourceReference(System.Windows.Controls.Control.BackgroundProperty, "Game3_press");
                }
                else if (current_display_mode_VCPCode == (uint)DISPLAY_MODE.USER)
                {
                    hide_user_expender();
                    this.button_mode4.SetResourceReference(System.Windows.Controls.Control.BackgroundProperty, "User_press");
                }
            }
        }
    }
}
