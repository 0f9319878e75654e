/*
 * Drives the interactive split-screen preview: hint_text labels show numbered panes sized by
 * template, and hint_border labels act as dividers the user drags. The mouse handlers move a
 * divider and resize the panes beside it. On release they turn the divider position into a shift
 * from the template's default split, store it per monitor in Customize_shift_value_1 or _2, pass
 * it to Alririo_ScreenSplit, write it to the registry and copy it to clone monitors. Template 14
 * is first resolved through Customize_Ref_template_index to the template it refers to. The font
 * setter must run before the text display setter, because it replaces every hint_text label that
 * the display setter then sizes and adds to form_ShowPreview.
 */
using BelveZa.Alririo_Class;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Xml.Serialization;
using MessageBox = System.Windows.MessageBox;
using Size = System.Windows.Size;
using System.Windows.Media.Animation;

namespace WelmeTo
{
    public partial class MainWindow : System.Windows.Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Drag handler for the second divider. It acts only while act_control_2 is the control
        /// raising the event, so moves from other controls are ignored, and so are moves after a
        /// release handler has cleared act_control_2.
        /// </summary>
        private void Custom_move_Vertical_2(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (act_control_2 != null && act_control_2 == sender)
            {

                Customize_template_setting();
                curr_location_2 = act_control_2.Location;
                // e.Location is relative to the divider itself, so subtracting the press point
                // gives how far it was dragged. Only Y is offset, which keeps the divider in its
                // column.
                curr_location_2.Offset(0, e.Location.Y - mousedown_Location_2.Y);
                // The divider is clamped to 10%–90% of the preview height. With a height of 1000
                // the limits are 100 and 900: a move to Y=950 is pinned at 900, and a move to Y=40
                // is pinned at 100, so each neighbouring pane keeps at least a tenth of the
                // height.
                border_limit_top = ShowPreview_Position_Height / 10;
                border_limit_bottom = ShowPreview_Position_Height * 9 / 10;
                if (curr_location_2.Y <= border_limit_top)
                {
                    curr_location_2.Y = border_limit_top;
                    act_control_2.Location = curr_location_2;
                }
                else if (curr_location_2.Y >= border_limit_bottom)
                {
                    curr_location_2.Y = border_limit_bottom;
                    act_control_2.Location = curr_location_2;
                }
                else
                {
                    act_control_2.Location = curr_location_2;
                }
                // Resizes the panes on each side so the upper one ends at the divider and the
                // lower one fills the rest. With a height of 1000 and the divider at 300, template
                // 6 gives hint_text[1] a height of 300 and moves hint_text[2] to Y=300 with a
                // height of 700. For other templates the divider moves but no pane is resized
                // here.
                if (Customize_select_template == 6)
                {
                    hint_text[1].Height = act_control_2.Location.Y;
                    hint_text[2].Height = ShowPreview_Position_Height - act_control_2.Location.Y;
                    hint_text[2].Location = new System.Drawing.Point(hint_text[2].Location.X, act_control_2.Location.Y);
                }
                else if (Customize_select_template == 7)
                {
                    // Template 7 splits the left column, so panes 0 and 1 are adjusted instead of
                    // 1 and 2.
                    hint_text[0].Height = act_control_2.Location.Y;
                    hint_text[1].Height = ShowPreview_Position_Height - act_control_2.Location.Y;
                    hint_text[1].Location = new System.Drawing.Point(hint_text[1].Location.X, act_control_2.Location.Y);
                }
                else if (Customize_select_template == 8)
                {
                    // Template 8's divider runs across both columns: both top panes take the
                    // divider's Y as their height, and both bottom panes move down to it and take
                    // the remainder.
                    hint_text[0].Height = act_control_2.Location.Y;
                    hint_text[1].Height = act_control_2.Location.Y;
                    hint_text[2].Height = ShowPreview_Position_Height - act_control_2.Location.Y;
                    hint_text[2].Location = new System.Drawing.Point(hint_text[2].Location.X, act_control_2.Location.Y);
                    hint_text[3].Height = ShowPreview_Position_Height - act_control_2.Location.Y;
                    hint_text[3].Location = new System.Drawing.Point(hint_text[3].Location.X, act_control_2.Location.Y);
                }
                else if (Customize_select_template == 13)
                {
                    // Template 13 applies the same adjustment as template 6 to its two right-hand
                    // panes.
                    hint_text[1].Height = act_control_2.Location.Y;
                    hint_text[2].Height = ShowPreview_Position_Height - act_control_2.Location.Y;
                    hint_text[2].Location = new System.Drawing.Point(hint_text[2].Location.X, act_control_2.Location.Y);
                }
                // The north–south cursor is set again on every move, replacing whatever cursor a
                // hover handler set.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeNS;
            }
        }

        private void Custom_up(object sender, System.Windows.Forms.MouseEventArgs e)
        {            
            // has_been_moved gates the whole save, so a click on a divider that never moved writes
            // nothing to Alririo_ScreenSplit, the registry or clone monitors; it is cleared only
            // after a save, while the cursor reset and act_control release below happen on every
            // release.
            if (has_been_moved)
            {
                // The selected entry of comboBox_list_model picks which monitor's slot in the
                // shift arrays is written and which index is passed on below.
                int MNT_index = comboBox_list_model.SelectedIndex;
                // Each template measures the shift against its default divider position in the
                // preview, using integer division. For template 1 with a width of 1200 and the
                // divider at X=650, the stored value is 650 - 600 = 50. Template 2 measures Y
                // against half the height in the same way.
                if (Customize_select_template == 1)
                {
                    curr_location_1.X = act_control.Location.X;
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width / 2;
                }
                else if (Customize_select_template == 2)
                {
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.Y - ShowPreview_Position_Height / 2;
                }
                else if (Customize_select_template == 3)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    // Template 3's first divider defaults to a third of the width. With a width of
                    // 1200 and the divider at X=350, the stored value is 350 - 400 = -50.
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width / 3;
                    // Clearing act_control_2 means Custom_move_Vertical_2 no longer acts on this
                    // template's other divider.
                    act_control_2 = null;
                }
                else if (Customize_select_template == 4)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    // In templates 4 and 5 the first divider is horizontal, so its Y is measured
                    // against half the height.
                    Customize_shift_value_1[MNT_index] = curr_location_1.Y - ShowPreview_Position_Height / 2;
                    act_control_2 = null;
                }
                else if (Customize_select_template == 5)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.Y - ShowPreview_Position_Height / 2;
                    act_control_2 = null;
                }
                else if (Customize_select_template == 6)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width / 2;
                    act_control_2 = null;
                }
                else if (Customize_select_template == 7)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width / 2;
                    act_control_2 = null;
                }
                else if (Customize_select_template == 8)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width / 2;
                }
                else if (Customize_select_template == 9)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    // Template 9's default split sits at two thirds of the width; template 10's,
                    // below, sits at one third.
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width * 2 / 3;
                }
                else if (Customize_select_template == 10)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width / 3;
                }
                else if (Customize_select_template == 13)
                {
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    // Template 13's default split sits at 16/21 of the width. With a width of 2100
                    // that is 1600, so a divider at X=1500 stores -100.
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - ShowPreview_Position_Width * 16 / 21;
                    act_control_2 = null;
                }
                else
                {
                    // For any other template, the shift is the distance moved since
                    // ShowPreview_record_border_location_1 captured orig_location_1. X goes to the
                    // first array and Y to the second.
                    curr_location_1.X = act_control.Location.X;
                    curr_location_1.Y = act_control.Location.Y;
                    Customize_shift_value_1[MNT_index] = curr_location_1.X - orig_location_1.X;
                    Customize_shift_value_2[MNT_index] = curr_location_1.Y - orig_location_1.Y;
                }
                // Only Customize_shift_value_1 is passed on by this handler. The registry write is
                // keyed by Curr_Model and Curr_DriverID rather than by MNT_index.
                Alririo_ScreenSplit.alririo_set_Customize_shift_1(MNT_index, Customize_select_template, Customize_shift_value_1[MNT_index]);
                
                //write Registry
                AlririoReadWriteRegistry.Alririo_Set_CustomizeValue1_to_Registry(Curr_Model, Curr_DriverID, Customize_shift_value_1[MNT_index]);

                // The second argument 1 marks the first shift value; Custom_up_2 passes 2 for the
                // second.
                Customize_Setting_for_CloneMonitor(MNT_index, 1);
                // Clearing the flag means a later release with no movement saves nothing.
                has_been_moved = false;
            }
            // Runs on every release, whether or not anything was saved, so the cursor returns to
            // normal and the first divider is let go.
            System.Windows.Input.Mouse.OverrideCursor = null;
            act_control = null;
        }

        /// <summary>
        /// Release handler for the second divider. It mirrors Custom_up but fills
        /// Customize_shift_value_2, handles templates 3–8 and 13, and saves only when
        /// has_been_moved is set.
        /// </summary>
        private void Custom_up_2(object sender, System.Windows.Forms.MouseEventArgs e)
        {            
            if (has_been_moved)
            {
                int MNT_index = comboBox_list_model.SelectedIndex;
                // Template 3's second divider defaults to two thirds of the width. With a width of
                // 1200 that is 800, so a divider at X=850 stores 50.
                if (Customize_select_template == 3)
                {
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.X  - ShowPreview_Position_Width * 2 / 3;
                    act_control = null;
                }
                else if (Customize_select_template == 4)
                {
                    // In templates 4 and 5 the second divider is vertical, so its X is measured
                    // against half the width.
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.X - ShowPreview_Position_Width / 2;
                    act_control = null;
                }
                else if (Customize_select_template == 5)
                {
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.X - ShowPreview_Position_Width / 2;
                    act_control = null;
                }
                else if (Customize_select_template == 6)
                {
                    // In templates 6, 7 and 8 the second divider is horizontal, so its Y is
                    // measured against half the height.
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.Y - ShowPreview_Position_Height / 2;
                    act_control = null;
                }
                else if (Customize_select_template == 7)
                {
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.Y - ShowPreview_Position_Height / 2;
                    act_control = null;
                }
                else if (Customize_select_template == 8)
                {
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.Y - ShowPreview_Position_Height / 2;
                }
                else if (Customize_select_template == 13)
                {
                    // Template 13's second divider defaults to 5/16 of the height. With a height
                    // of 1600 that is 500, so a divider at Y=560 stores 60.
                    curr_location_2.X = act_control_2.Location.X;
                    curr_location_2.Y = act_control_2.Location.Y;
                    Customize_shift_value_2[MNT_index] = curr_location_2.Y - ShowPreview_Position_Height * 5 / 16;
                    act_control = null;
                }                
                // For a template with no branch above, the monitor's existing second shift value
                // is sent and written again unchanged.
                Alririo_ScreenSplit.alririo_set_Customize_shift_2(MNT_index, Customize_select_template, Customize_shift_value_2[MNT_index]);                
                
                //write Registry
                AlririoReadWriteRegistry.Alririo_Set_CustomizeValue2_to_Registry(Curr_Model, Curr_DriverID, Customize_shift_value_2[MNT_index]);

                // The second argument 2 tells the clone-monitor update that this is the second
                // shift value.
                Customize_Setting_for_CloneMonitor(MNT_index, 2);
                has_been_moved = false;
            }
            // Runs on every release: it restores the normal cursor and lets go of the second
            // divider.
            System.Windows.Input.Mouse.OverrideCursor = null;
            act_control_2 = null;
        }

        /// <summary>
        /// Whitens the hovered control and shows the move cursor. The sender must be a WinForms
        /// control; otherwise the as-cast yields null and setting BackColor throws.
        /// </summary>
        private void Custom_hover(object sender)
        {            
            (sender as System.Windows.Forms.Control).BackColor = HexColor("#ffffff");
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeAll;
        }

        /// <summary>
        /// ShowPreview_Border_setting attaches this handler only to borders past index 3; it turns
        /// the hovered border red.
        /// </summary>
        private void hint_border_MouseHover(object sender, EventArgs e)
        {
            (sender as System.Windows.Forms.Control).BackColor = HexColor("#ff0000");
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeAll;
        }

        /// <summary>
        /// Sets only the move cursor and leaves the colour unchanged.
        /// </summary>
        private void hint_border_MouseEnter(object sender, EventArgs e)
        {            
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeAll;
        }

        /// <summary>
        /// Restores #f1f1f1, the same colour ShowPreview_Border_setting gives each border when it
        /// creates it, and drops the cursor override so the normal cursor returns.
        /// </summary>
        private void Custom_leave(object sender)
        {            
            (sender as System.Windows.Forms.Control).BackColor = HexColor("#f1f1f1");
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// For template 14, the panes are laid out with the template stored in
        /// Customize_Ref_template_index for this monitor. The labels are recreated before layout in
        /// every case.
        /// </summary>
        private void ShowPreview_Text_setting(int MNT_index)
        {            
            uint template_index = ScreenSplit_Partition[MNT_index];
            ShowPreview_Text_Font_setting();
            if (template_index == 14)
            {
                ShowPreview_Text_display_setting(Convert.ToUInt32(Customize_Ref_template_index[MNT_index]));
            }
            else
            {
                ShowPreview_Text_display_setting(template_index);
            }            
        }

        private void ShowPreview_Text_Font_setting()
        {
            int resource_index = 0;
            System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();
            Assembly asm = Assembly.GetExecutingAssembly();
            String[] sArray = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            // Scans every manifest resource name. The last name containing the font file name
            // wins; if none matches, resource_index stays 0 and the first resource is read.
            for (int i = 0; i < sArray.Length; i++)
            {
                if (sArray[i].Contains("Predator-Regular.ttf"))
                {
                    resource_index = i;
                }
            }

            Stream s = asm.GetManifestResourceStream(sArray[resource_index]);
            // The whole resource stream is read in a single call into a buffer sized to the
            // stream's length.
            byte[] dataArray = new byte[s.Length];
            s.Read(dataArray, 0, (int)s.Length);
            s.Close();
            // AddMemoryFont takes a pointer, so the bytes are copied into a CoTaskMem block, which
            // is freed at the end of the method.
            IntPtr pFontBytes = Marshal.AllocCoTaskMem(dataArray.Length);
            Marshal.Copy(dataArray, 0, pFontBytes, dataArray.Length);
            pfc.AddMemoryFont(pFontBytes, dataArray.Length);


            // Each slot gets a new Label, replacing any label from an earlier call in the array.
            // The labels use white 120-point Calibri centred in the box; their size, position and
            // text are left to ShowPreview_Text_display_setting.
            for (int i = 0; i < hint_text.Length; i++)
            {
                hint_text[i] = new System.Windows.Forms.Label();
                hint_text[i].Font = new System.Drawing.Font("Calibri", 120);
                hint_text[i].ForeColor = System.Drawing.Color.White;
                // AutoSize is off so the explicit Height and Width assigned later are kept.
                hint_text[i].AutoSize = false;
                hint_text[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hint_text[i].Dock = System.Windows.Forms.DockStyle.None;
            }
            Marshal.FreeCoTaskMem(pFontBytes);
        }

        /// <summary>
        /// Numbers the panes 1–4, sizes and places the labels the template uses, adds them to
        /// form_ShowPreview and sets bool_hint_text for each one. Labels a template does not use
        /// still get their text but are not added.
        /// </summary>
        private void ShowPreview_Text_display_setting(uint Template_index)
        {
            hint_text[0].Text = "1";
            hint_text[1].Text = "2";
            hint_text[2].Text = "3";
            hint_text[3].Text = "4";

            // Preview_shift_value_1 moves the first split and Preview_shift_value_2 the second.
            // Each widens one pane and narrows its neighbour by the same amount, so the panes
            // still tile the preview. With a width of 1200, template 1 and shift 100, pane 0 is
            // 700 wide and pane 1 starts at 700 with a width of 500.
            switch (Template_index)
            {
                // Template 0 uses a single pane that fills the preview.
                case 0:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    bool_hint_text[0] = true;
                    break;
                case 1:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height;
                    hint_text[1].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    break;
                case 2:
                    hint_text[0].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_1;
                    hint_text[0].Width = ShowPreview_Position_Width;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_1;
                    hint_text[1].Width = ShowPreview_Position_Width;
                    hint_text[1].Location = new System.Drawing.Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);                    

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    break;
                // Template 3 has three columns. With a width of 1200 and shifts of 50 and -100:
                // pane 0 is 450 wide, pane 1 starts at 450 and is 400 - 50 - 100 = 250 wide, and
                // pane 2 starts at 700 and is 500 wide.
                case 3:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width / 3 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height;
                    hint_text[1].Width = ShowPreview_Position_Width / 3 - Preview_shift_value_1 + Preview_shift_value_2;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 3 + Preview_shift_value_1, 0);

                    hint_text[2].Height = ShowPreview_Position_Height;
                    hint_text[2].Width = ShowPreview_Position_Width / 3 - Preview_shift_value_2;
                    hint_text[2].Location = new System.Drawing.Point(ShowPreview_Position_Width / 3 * 2 + Preview_shift_value_2, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
                // Template 4 has a full-width top pane above a bottom row that the second shift
                // splits into left and right.
                case 4:
                    hint_text[0].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_1;
                    hint_text[0].Width = ShowPreview_Position_Width;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_1;
                    hint_text[1].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_2;
                    hint_text[1].Location = new System.Drawing.Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_1);

                    hint_text[2].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_1;
                    hint_text[2].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_2;
                    hint_text[2].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_2, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
                // Template 5 is the mirror of template 4: a split top row above a full-width
                // bottom pane.
                case 5:
                    hint_text[0].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_1;
                    hint_text[0].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_2;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_1;
                    hint_text[1].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_2;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_2, 0);

                    hint_text[2].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_1;
                    hint_text[2].Width = ShowPreview_Position_Width;
                    hint_text[2].Location = new System.Drawing.Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_1);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
                // Template 6 has a full-height left pane; the second shift splits the right column
                // into top and bottom.
                case 6:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_2;
                    hint_text[1].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);

                    hint_text[2].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_2;
                    hint_text[2].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_text[2].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, ShowPreview_Position_Height / 2 + Preview_shift_value_2);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
                // Template 7 is the mirror of template 6: the left column is split, and the
                // full-height pane is on the right.
                case 7:
                    hint_text[0].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_2;
                    hint_text[0].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_2;
                    hint_text[1].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_2);

                    hint_text[2].Height = ShowPreview_Position_Height;
                    hint_text[2].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_text[2].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
                // Template 8 is a four-pane grid. The first shift moves the vertical split and the
                // second moves the horizontal split, for all four panes at once.
                case 8:
                    hint_text[0].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_2;
                    hint_text[0].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2 + Preview_shift_value_2;
                    hint_text[1].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, 0);

                    hint_text[2].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_2;
                    hint_text[2].Width = ShowPreview_Position_Width / 2 + Preview_shift_value_1;
                    hint_text[2].Location = new System.Drawing.Point(0, ShowPreview_Position_Height / 2 + Preview_shift_value_2);

                    hint_text[3].Height = ShowPreview_Position_Height / 2 - Preview_shift_value_2;
                    hint_text[3].Width = ShowPreview_Position_Width / 2 - Preview_shift_value_1;
                    hint_text[3].Location = new System.Drawing.Point(ShowPreview_Position_Width / 2 + Preview_shift_value_1, ShowPreview_Position_Height / 2 + Preview_shift_value_2);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);
                    form_ShowPreview.Controls.Add(hint_text[3]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    bool_hint_text[3] = true;
                    break;
                // Template 9 splits the width two thirds to one third; template 10 reverses it.
                // With a width of 1200, template 9 gives 800 and 400.
                case 9:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width / 3 * 2 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height;
                    hint_text[1].Width = ShowPreview_Position_Width / 3 - Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 3 * 2 + Preview_shift_value_1, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    break;
                case 10:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width / 3 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height;
                    hint_text[1].Width = ShowPreview_Position_Width / 3 * 2 - Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width / 3 + Preview_shift_value_1, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    break;
                // Template 11 uses fixed 16/21 and 5/21 columns that ignore the shift values; a
                // width of 2100 gives 1600 and 500.
                case 11:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width * 16 / 21;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height;
                    hint_text[1].Width = ShowPreview_Position_Width * 5 / 21;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width * 16 / 21, 0);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    break;
                // Template 12 uses template 11's columns and halves the right column's height,
                // also with no shift.
                case 12:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width * 16 / 21;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height / 2;
                    hint_text[1].Width = ShowPreview_Position_Width * 5 / 21;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width * 16 / 21, 0);

                    hint_text[2].Height = ShowPreview_Position_Height / 2;
                    hint_text[2].Width = ShowPreview_Position_Width * 5 / 21;
                    hint_text[2].Location = new System.Drawing.Point(ShowPreview_Position_Width * 16 / 21, ShowPreview_Position_Height / 2);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
                // Template 13 is template 12's layout with movable splits: the first shift moves
                // the column edge, and the right column splits at 5/16 of the height plus the
                // second shift. With a height of 1600 and no shift, the right panes are 500 and
                // 1100 high.
                case 13:
                    hint_text[0].Height = ShowPreview_Position_Height;
                    hint_text[0].Width = ShowPreview_Position_Width * 16 / 21 + Preview_shift_value_1;
                    hint_text[0].Location = new System.Drawing.Point(0, 0);

                    hint_text[1].Height = ShowPreview_Position_Height * 5 / 16 + Preview_shift_value_2;
                    hint_text[1].Width = ShowPreview_Position_Width * 5 / 21 - Preview_shift_value_1;
                    hint_text[1].Location = new System.Drawing.Point(ShowPreview_Position_Width * 16 / 21 + Preview_shift_value_1, 0);

                    hint_text[2].Height = ShowPreview_Position_Height * 11 / 16 - Preview_shift_value_2;
                    hint_text[2].Width = ShowPreview_Position_Width * 5 / 21 - Preview_shift_value_1;
                    hint_text[2].Location = new System.Drawing.Point( ShowPreview_Position_Width * 16 / 21 + Preview_shift_value_1, ShowPreview_Position_Height * 5 / 16 + Preview_shift_value_2);
                    form_ShowPreview.Controls.Add(hint_text[0]);
                    form_ShowPreview.Controls.Add(hint_text[1]);
                    form_ShowPreview.Controls.Add(hint_text[2]);

                    bool_hint_text[0] = true;
                    bool_hint_text[1] = true;
                    bool_hint_text[2] = true;
                    break;
            }
        }

        private void button_AppLunch_1_Click(object sender, RoutedEventArgs e)
        {
            // Passes the same fixed arguments on every click; nothing from the window's state is
            // used.
            Alririo_ScreenSplit.alririo_set_applocation_by_pid(18912, 0, 1);
        }

        private void button_AppLunch_2_Click(object sender, RoutedEventArgs e)
        {
            // Loads the app-launch page into frame_main_page, shows the frame and hides its
            // navigation chrome.
            frame_main_page.NavigationService.Navigate(new Uri("Page\\ScreenSplit_AppLaunch.xaml", UriKind.Relative));
            frame_main_page.Visibility = Visibility.Visible;
            frame_main_page.NavigationUIVisibility = NavigationUIVisibility.Hidden;
        }
    }

    partial class MainWindow
    {
        /// <summary>
        /// Copies the border's position into both orig_location_1 and curr_location_1, so a drag
        /// starts with zero offset. Custom_up's fallback branch measures the shift against
        /// orig_location_1.
        /// </summary>
        private void ShowPreview_record_border_location_1(int num_border)
        {
            orig_location_1.X = hint_border[num_border].Location.X;
            orig_location_1.Y = hint_border[num_border].Location.Y;
            curr_location_1.X = hint_border[num_border].Location.X;
            curr_location_1.Y = hint_border[num_border].Location.Y;
        }

        /// <summary>
        /// Second-divider counterpart that fills orig_location_2 and curr_location_2.
        /// </summary>
        private void ShowPreview_record_border_location_2(int num_border)
        {
            orig_location_2.X = hint_border[num_border].Location.X;
            orig_location_2.Y = hint_border[num_border].Location.Y;
            curr_location_2.X = hint_border[num_border].Location.X;
            curr_location_2.Y = hint_border[num_border].Location.Y;
        }

        /// <summary>
        /// Recreates every border label with the #f1f1f1 background. Only borders past index 3 get
        /// the hover and leave handlers, so the first four never highlight. Mouse events are set up
        /// before the layout.
        /// </summary>
        private void ShowPreview_Border_setting(int MNT_index)
        {
            uint template_index = ScreenSplit_Partition[MNT_index];
            for (int i = 0; i < hint_border.Length; i++)
            {
                hint_border[i] = new System.Windows.Forms.Label();
                hint_border[i].BackColor = HexColor("#f1f1f1"); // change the background
                if (i > 3)
                {
                    hint_border[i].MouseHover += new System.EventHandler(this.hint_border_MouseHover);
                    hint_border[i].MouseLeave += (object sender, System.EventArgs e) => { Custom_leave(sender); };
                }
            }
            if (template_index == 14)
            {
                // For template 14, both calls use the referenced template, so the handlers and the
                // layout always follow the same template.
                ShowPreview_Border_mouse_event_setting(Convert.ToUInt32(Customize_Ref_template_index[MNT_index]));
                ShowPreview_Border_display_setting(Convert.ToUInt32(Customize_Ref_template_index[MNT_index]));
            }
            else
            {
                ShowPreview_Border_mouse_event_setting(template_index);
                ShowPreview_Border_display_setting(template_index);
            }
        }
    }
}
