/*
 * Keeps the main window's display-mode buttons in step with the selected mode, and holds the
 * pressed-state flags the window publishes through INotifyPropertyChanged. Each set_*_button_UI
 * method first writes the pressed flags. It then calls set_GenericDisplayMode_UIStatustoNormal to
 * grey the generic modes, and restyles the remaining mode buttons, skipping any mode whose
 * Alririo_DisplayMode_supprt_list entry is not 1. An idle button gets a "_normal" resource and a
 * grey label; the selected one gets a "_press" resource and a white label. Two combo-box handlers
 * turn a selected index into a stored code, and two click handlers hide the import-status overlay.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Management;
using System.Windows.Interop;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Controls.Primitives;

using SystemColors = System.Drawing.SystemColors;
using Color = System.Windows.Media.Color;
using Control = System.Windows.Controls.Control;



namespace WelmeTo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Shows HDR as the one selected mode. It sets HDRIsPressed and RGB3_IsPressed and clears
        /// the other thirteen flags. It then greys the generic buttons and each supported button
        /// among modes 9, 10, 11, 13 and 14, and gives the HDR button its pressed look.
        /// </summary>
        private void set_HDR_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;
            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            // RGB3 is raised together with HDR, which matches the HDR button further down being
            // drawn with the RGB3 slot resources ("RGB3_normal" and "RGB3_press").
            RGB3_IsPressed = true;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = true;

            // This call greys buttons 4 to 8 and labels 1 to 8 and hides the user expander. It
            // does not touch modes 9 to 14, so the blocks below style those buttons themselves.
            set_GenericDisplayMode_UIStatustoNormal();
            // Support-list indexes used in this class: 0 darkroom, 1 reading, 2 HDR, 3 Rec709, 4
            // sRGB, 5 AdobeRGB, 6 to 8 game 3 to game 1. When an entry is anything but 1, that
            // button keeps whatever look it already had.
            if (Alririo_DisplayMode_supprt_list[5] == 1)
            {
                button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                label_mode9_AdobeRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            // sRGB is drawn by one of two buttons. When sRGB, reading and darkroom (indexes 4, 1
            // and 0) are all 1, button_mode10_sRGB is used with its own "sRGB_normal" look. When
            // only index 4 is 1 among them, button_mode10_sRGB2 is used and styled as a numbered
            // RGB slot. Example: [4]=1, [1]=1, [0]=0 fails the first test and takes the else
            // branch.
            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_normal");
                label_mode10_sRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            else if (Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // sRGB_UI_positon_index picks the slot shape: 2 gives RGB2, while 1 and any other
                // value give RGB1.
                if (sRGB_UI_positon_index == 1)
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                }
                else if (sRGB_UI_positon_index == 2)
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                }
                else
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                }
                label_mode10_sRGB2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            // Rec709 uses index 3 of the support list.
            if (Alririo_DisplayMode_supprt_list[3] == 1)
            {
                // REC709_UI_positon_index 2 gives the RGB2 shape. Both 3 and every other value
                // give RGB3, so the last two branches set the same resource.
                if (REC709_UI_positon_index == 2)
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                }
                else if (REC709_UI_positon_index == 3)
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                }
                else
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                }
                label_mode11_Rec709.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }

            // The HDR button gets its pressed look whatever index 2 of the support list holds.
            button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_press");
            // An opaque white label (255, 255, 255) marks the selected mode, against the grey 153
            // used for each idle label.
            label_mode12HDR.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

            // Reading and darkroom are greyed only when their entries, 1 and 0, are 1.
            if (Alririo_DisplayMode_supprt_list[1] == 1)
            {
                button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_normal");
                label_mode13_reading.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }

            if (Alririo_DisplayMode_supprt_list[0] == 1)
            {
                button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_normal");
                label_mode14_darkroom.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
        }

        /// <summary>
        /// Shows reading as the selected mode. It clears the generic and other-mode flags and sets
        /// ReadingIsPressed. It then greys the generic buttons and each supported button among
        /// modes 9 to 12 and 14, and gives the reading button its pressed look.
        /// </summary>
        private void set_Reading_button_UI()
        {
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;
            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = true;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            // Modes 9 to 14 are restyled below because this reset leaves them unchanged.
            set_GenericDisplayMode_UIStatustoNormal();
            if (Alririo_DisplayMode_supprt_list[5] == 1)
            {
                button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                label_mode9_AdobeRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_normal");
                label_mode10_sRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            else if (Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // The secondary sRGB and the Rec709 buttons take the RGB slot shape their
                // position index gives, as in set_OtherDisplayMode_UIStatustoNormal.
                button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, sRGB_UI_positon_index == 1 ? "RGB1_normal" : "RGB2_normal");
                // Example: sRGB_UI_positon_index 3 fails the == 1 test above, so the button takes
                // the RGB2 shape. For Rec709, only index 2 gives RGB2 and any other value gives
                // RGB3.
                label_mode10_sRGB2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[3] == 1)
            {
                button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, REC709_UI_positon_index == 2 ? "RGB2_normal" : "RGB3_normal");
                label_mode11_Rec709.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            // Here the HDR button is greyed only when index 2 is 1, so an unsupported HDR button
            // is left as it was.
            if (Alririo_DisplayMode_supprt_list[2] == 1)
            {
                button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                label_mode12HDR.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            // Reading's pressed look is set with no support-list check, after every other mode
            // button has been greyed.
            button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_press");
            label_mode13_reading.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

            if (Alririo_DisplayMode_supprt_list[0] == 1)
            {
                button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_normal");
                label_mode14_darkroom.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
        }
        /// <summary>
        /// Shows darkroom as the selected mode. The steps match set_Reading_button_UI, except that
        /// the reading button is greyed when index 1 is 1 and the darkroom button gets the pressed
        /// resource and white label.
        /// </summary>
        private void set_Darkroom_button_UI()
        {
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;
            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = true;
            HDRIsPressed = false;

            set_GenericDisplayMode_UIStatustoNormal();
            if (Alririo_DisplayMode_supprt_list[5] == 1)
            {
                button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                label_mode9_AdobeRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_normal");
                label_mode10_sRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            else if (Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // Example: position index 2 is not 1, so the secondary sRGB button takes
                // "RGB2_normal".
                button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, sRGB_UI_positon_index == 1 ? "RGB1_normal" : "RGB2_normal");
                label_mode10_sRGB2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[3] == 1)
            {
                // Rec709 takes the RGB2 shape only for position index 2, and RGB3 for any other
                // value.
                button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, REC709_UI_positon_index == 2 ? "RGB2_normal" : "RGB3_normal");
                label_mode11_Rec709.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[2] == 1)
            {
                button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                label_mode12HDR.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[1] == 1)
            {
                button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_normal");
                label_mode13_reading.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            // Darkroom's pressed look is set last and with no support-list check.
            button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_press");
            label_mode14_darkroom.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
        }

        /// <summary>
        /// Clears all fifteen pressed flags, including the three game flags, and returns every
        /// group of mode buttons to its idle look, so no mode appears selected.
        /// </summary>
        private void set_NoDisplayMode_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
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

            // The three resets cover different buttons: game modes 1 to 3, generic modes 4 to 8
            // with labels 1 to 8, and modes 9 to 14.
            set_GameMode_UIStatustoNormal();
            set_GenericDisplayMode_UIStatustoNormal();
            set_OtherDisplayMode_UIStatustoNormal();
        }

        /// <summary>
        /// Resets each supported game mode, using indexes 8, 7 and 6 for game 1, 2 and 3. It gives
        /// the button its normal background, disables and hides its expander toggle, and calls the
        /// matching hide_gameN_expender. Game labels are not greyed here;
        /// set_GenericDisplayMode_UIStatustoNormal greys labels 1 to 3.
        /// </summary>
        private void set_GameMode_UIStatustoNormal()
        {
            if (Alririo_DisplayMode_supprt_list[8] == 1)
            {
                button_mode1.SetResourceReference(Control.BackgroundProperty, "Game1_normal");
                button_enable_game1_expander.IsEnabled = false;
                // Visibility.Hidden keeps the toggle's space in the layout, unlike Collapsed, so
                // neighbouring controls do not move.
                button_enable_game1_expander.Visibility = Visibility.Hidden;
                hide_game1_expender();
            }

            if (Alririo_DisplayMode_supprt_list[7] == 1)
            {
                button_mode2.SetResourceReference(Control.BackgroundProperty, "Game2_normal");
                button_enable_game2_expander.IsEnabled = false;
                button_enable_game2_expander.Visibility = Visibility.Hidden;
                hide_game2_expender();
            }

            if (Alririo_DisplayMode_supprt_list[6] == 1)
            {
                button_mode3.SetResourceReference(Control.BackgroundProperty, "Game3_normal");
                button_enable_game3_expander.IsEnabled = false;
                button_enable_game3_expander.Visibility = Visibility.Hidden;
                hide_game3_expender();
            }
        }

        /// <summary>
        /// Unlike the other resets, this one applies to buttons 4 to 8 without consulting the
        /// support list. It also greys labels 1 to 8, so the game-mode labels are covered here as
        /// well.
        /// </summary>
        private void set_GenericDisplayMode_UIStatustoNormal()
        {
            button_mode4.SetResourceReference(Control.BackgroundProperty, "User_normal");
            button_mode5.SetResourceReference(Control.BackgroundProperty, "Standard_normal");
            button_mode6.SetResourceReference(Control.BackgroundProperty, "Graphic_normal");
            button_mode7.SetResourceReference(Control.BackgroundProperty, "ECO_normal");
            button_mode8.SetResourceReference(Control.BackgroundProperty, "Movie_normal");

            // The user expander toggle is disabled as well as hidden, so it cannot take clicks
            // while the user mode is not selected.
            button_enable_user_expander.IsEnabled = false;
            button_enable_user_expander.Visibility = Visibility.Hidden;
            hide_user_expender();

            label_mode1.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }

        /// <summary>
        /// Greys each supported button among modes 9 to 14 and never applies a pressed look. Only
        /// set_NoDisplayMode_button_UI calls it in the code shown.
        /// </summary>
        private void set_OtherDisplayMode_UIStatustoNormal()
        {
            if (Alririo_DisplayMode_supprt_list[5] == 1)
            {
                button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                label_mode9_AdobeRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            // The same two-button rule for sRGB as in the mode-specific methods: the dedicated
            // button needs indexes 4, 1 and 0 all set to 1, and otherwise index 4 alone selects
            // the secondary button.
            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_normal");
                label_mode10_sRGB.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            else if (Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // Position index 1 gives the RGB1 shape; 2 and any other value give RGB2.
                if (sRGB_UI_positon_index == 1)
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                }
                else if (sRGB_UI_positon_index == 2)
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                }
                else
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                }
                label_mode10_sRGB2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[3] == 1)
            {
                // Position index 2 gives RGB2; 3 and any other value give RGB3.
                if (REC709_UI_positon_index == 2)
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                }
                else if (REC709_UI_positon_index == 3)
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                }
                else
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                }
                label_mode11_Rec709.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[2] == 1)
            {
                button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                label_mode12HDR.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[1] == 1)
            {
                button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_normal");
                label_mode13_reading.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
            if (Alririo_DisplayMode_supprt_list[0] == 1)
            {
                button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_normal");
                label_mode14_darkroom.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            }
        }



        /// <summary>
        /// Closes the import-status overlay by hiding both the status grid and the mask over the
        /// main page. button_close_page_Click does the same two steps.
        /// </summary>
        private void button_ok_Click(object sender, RoutedEventArgs e)
        {
            Import_status_grid.Visibility = Visibility.Hidden; //mask grid for import status
            MainPage_mask_grid.Visibility = Visibility.Hidden; //mask grid for main page       
        }

        private void button_close_page_Click(object sender, RoutedEventArgs e)
        {
            Import_status_grid.Visibility = Visibility.Hidden; //mask grid for import status
            MainPage_mask_grid.Visibility = Visibility.Hidden; //mask grid for main page          
        }

        /// <summary>
        /// Maps the test combo box's selection to a code stored in newman_vcp_code_DisplayMode.
        /// Indexes 0 to 5 give 0x1C0, 0x13, 0x38, 0x18, 0x2C and 0x1C; for example, index 2 stores
        /// 0x38. No selection (index -1) or any later index stores 0x00. The handler only records
        /// the value.
        /// </summary>
        private void comboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int index = comboBox_alririo_test.SelectedIndex;

            if (index == 0)
            {
                newman_vcp_code_DisplayMode = 0x1C0;
            }
            else if (index == 1)
            {
                newman_vcp_code_DisplayMode = 0x13;
            }
            else if (index == 2)
            {
                newman_vcp_code_DisplayMode = 0x38;
            }
            else if (index == 3)
            {
                newman_vcp_code_DisplayMode = 0x18;
            }
            else if (index == 4)
            {
                newman_vcp_code_DisplayMode = 0x2C;
            }
            else if (index == 5)
            {
                newman_vcp_code_DisplayMode = 0x1C;
            }
            else
            {
                newman_vcp_code_DisplayMode = 0x00;
            }
        }

        /// <summary>
        /// Stores the category code, which is the selected index plus one for indexes 0 to 2 (index
        /// 1 gives 0x02). No selection (-1) or an index of 3 or more gives 0x00.
        /// </summary>
        private void comboBox_alririo_test_category_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int index = comboBox_alririo_test_category.SelectedIndex;

            if (index == 0)
            {
                newman_vcp_code_category = 0x01;
            }
            else if (index == 1)
            {
                newman_vcp_code_category = 0x02;
            }
            else if (index == 2)
            {
                newman_vcp_code_category = 0x03;
            }
            else
            {
                newman_vcp_code_category = 0x00;
            }
        }

        #region ScreenSplit Property
        /// <summary>
        /// Split layout 0 starts pressed and every other split flag starts false. The setters never
        /// clear one another, so keeping a single split pressed depends on the code that assigns
        /// them.
        /// </summary>
        private bool _ScreenSplit_0_IsPressed = true;
        public bool ScreenSplit_0_IsPressed
        {
            get { return _ScreenSplit_0_IsPressed; }
            set
            {
                // The equality check keeps PropertyChanged from firing when nothing changes. For
                // example, setting true on a flag that is already true raises no event.
                if (_ScreenSplit_0_IsPressed != value)
                {
                    _ScreenSplit_0_IsPressed = value;
                    // The name passed must match the property name exactly, because
                    // PropertyChanged listeners find the property by that string.
                    OnPropertyChanged("ScreenSplit_0_IsPressed");
                }
            }
        }

        /// <summary>
        /// Same change-checked pattern as split 0, starting false.
        /// </summary>
        private bool _ScreenSplit_1_IsPressed = false;
        public bool ScreenSplit_1_IsPressed
        {
            get { return _ScreenSplit_1_IsPressed; }
            set
            {
                if (_ScreenSplit_1_IsPressed != value)
                {
                    _ScreenSplit_1_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_1_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_2_IsPressed = false;
        public bool ScreenSplit_2_IsPressed
        {
            get { return _ScreenSplit_2_IsPressed; }
            set
            {
                if (_ScreenSplit_2_IsPressed != value)
                {
                    _ScreenSplit_2_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_2_IsPressed");
                }
            }
        }
        private bool _ScreenSplit_3_IsPressed = false;
        public bool ScreenSplit_3_IsPressed
        {
            get { return _ScreenSplit_3_IsPressed; }
            set
            {
                if (_ScreenSplit_3_IsPressed != value)
                {
                    _ScreenSplit_3_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_3_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_4_IsPressed = false;
        public bool ScreenSplit_4_IsPressed
        {
            get { return _ScreenSplit_4_IsPressed; }
            set
            {
                if (_ScreenSplit_4_IsPressed != value)
                {
                    _ScreenSplit_4_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_4_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_5_IsPressed = false;
        public bool ScreenSplit_5_IsPressed
        {
            get { return _ScreenSplit_5_IsPressed; }
            set
            {
                if (_ScreenSplit_5_IsPressed != value)
                {
                    _ScreenSplit_5_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_5_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_6_IsPressed = false;
        public bool ScreenSplit_6_IsPressed
        {
            get { return _ScreenSplit_6_IsPressed; }
            set
            {
                if (_ScreenSplit_6_IsPressed != value)
                {
                    _ScreenSplit_6_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_6_IsPressed");
                }
            }
        }
        private bool _ScreenSplit_7_IsPressed = false;
        public bool ScreenSplit_7_IsPressed
        {
            get { return _ScreenSplit_7_IsPressed; }
            set
            {
                if (_ScreenSplit_7_IsPressed != value)
                {
                    _ScreenSplit_7_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_7_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_8_IsPressed = false;
        public bool ScreenSplit_8_IsPressed
        {
            get { return _ScreenSplit_8_IsPressed; }
            set
            {
                if (_ScreenSplit_8_IsPressed != value)
                {
                    _ScreenSplit_8_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_8_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_9_IsPressed = false;
        public bool ScreenSplit_9_IsPressed
        {
            get { return _ScreenSplit_9_IsPressed; }
            set
            {
                if (_ScreenSplit_9_IsPressed != value)
                {
                    _ScreenSplit_9_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_9_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_10_IsPressed = false;
        public bool ScreenSplit_10_IsPressed
        {
            get { return _ScreenSplit_10_IsPressed; }
            set
            {
                if (_ScreenSplit_10_IsPressed != value)
                {
                    _ScreenSplit_10_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_10_IsPressed");
                }
            }
        }
        private bool _ScreenSplit_11_IsPressed = false;
        public bool ScreenSplit_11_IsPressed
        {
            get { return _ScreenSplit_11_IsPressed; }
            set
            {
                if (_ScreenSplit_11_IsPressed != value)
                {
                    _ScreenSplit_11_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_11_IsPressed");
                }
            }
        }

        private bool _ScreenSplit_12_IsPressed = false;
        public bool ScreenSplit_12_IsPressed
        {
            get { return _ScreenSplit_12_IsPressed; }
            set
            {
                if (_ScreenSplit_12_IsPressed != value)
                {
                    _ScreenSplit_12_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_12_IsPressed");
                }
            }
        }
        private bool _ScreenSplit_13_IsPressed = false;
        public bool ScreenSplit_13_IsPressed
        {
            get { return _ScreenSplit_13_IsPressed; }
            set
            {
                if (_ScreenSplit_13_IsPressed != value)
                {
                    _ScreenSplit_13_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_13_IsPressed");
                }
            }
        }

        /// <summary>
        /// The customize flag follows the numbered split flags and also starts false.
        /// </summary>
        private bool _ScreenSplit_Customize_IsPressed = false;
        public bool ScreenSplit_Customize_IsPressed
        {
            get { return _ScreenSplit_Customize_IsPressed; }
            set
            {
                if (_ScreenSplit_Customize_IsPressed != value)
                {
                    _ScreenSplit_Customize_IsPressed = value;
                    OnPropertyChanged("ScreenSplit_Customize_IsPressed");
                }
            }
        }
        #endregion


        #region Vendor Property
        /// <summary>
        /// Monitor-type toggle states. AlririoMonitor starts pressed.
        /// </summary>
        private bool _AlririoMonitorIsPressed = true;
        public bool AlririoMonitorIsPressed
        {
            get { return _AlririoMonitorIsPressed; }
            set
            {
                if (_AlririoMonitorIsPressed != value)
                {
                    _AlririoMonitorIsPressed = value;
                    OnPropertyChanged("AlririoMonitorIsPressed");
                }
            }
        }

        /// <summary>
        /// Setting this flag does not clear AlririoMonitorIsPressed; each monitor flag changes only
        /// when it is assigned directly.
        /// </summary>
        private bool _NonAlririoMonitorIsPressed = false;
        public bool NonAlririoMonitorIsPressed
        {
            get { return _NonAlririoMonitorIsPressed; }
            set
            {
                if (_NonAlririoMonitorIsPressed != value)
                {
                    _NonAlririoMonitorIsPressed = value;
                    OnPropertyChanged("NonAlririoMonitorIsPressed");
                }
            }
        }

        /// <summary>
        /// Starts false and raises PropertyChanged only when its value changes.
        /// </summary>
        private bool _PredatorMonitorIsPressed = false;
        public bool PredatorMonitorIsPressed
        {
            get { return _PredatorMonitorIsPressed; }
            set
            {
                if (_PredatorMonitorIsPressed != value)
                {
                    _PredatorMonitorIsPressed = value;
                    OnPropertyChanged("PredatorMonitorIsPressed");
                }
            }
        }
        #endregion 

        #region Game Mode Property
        /// <summary>
        /// Game 1 starts pressed, so before any set_* method runs the flags report game 1 as the
        /// selected mode.
        /// </summary>
        private bool _Game1IsPressed = true;
        public bool Game1IsPressed
        {
            get { return _Game1IsPressed; }
            set
            {
                if (_Game1IsPressed != value)
                {
                    _Game1IsPressed = value;
                    OnPropertyChanged("Game1IsPressed");
                }
            }
        }

        /// <summary>
        /// Cleared by set_HDR_button_UI and set_NoDisplayMode_button_UI along with the other game
        /// flags.
        /// </summary>
        private bool _Game2IsPressed = false;
        public bool Game2IsPressed
        {
            get { return _Game2IsPressed; }
            set
            {
                if (_Game2IsPressed != value)
                {
                    _Game2IsPressed = value;
                    OnPropertyChanged("Game2IsPressed");
                }
            }
        }

        private bool _Game3IsPressed = false;
        public bool Game3IsPressed
        {
            get { return _Game3IsPressed; }
            set
            {
                if (_Game3IsPressed != value)
                {
                    _Game3IsPressed = value;
                    OnPropertyChanged("Game3IsPressed");
                }
            }
        }
        #endregion

        #region General Display Mode Property
        /// <summary>
        /// All five generic-mode flags start false, and each set_* method in this class writes
        /// false to them.
        /// </summary>
        private bool _UserIsPressed = false;
        public bool UserIsPressed
        {
            get { return _UserIsPressed; }
            set
            {
                if (_UserIsPressed != value)
                {
                    _UserIsPressed = value;
                    OnPropertyChanged("UserIsPressed");
                }
            }
        }

        private bool _StandardIsPressed = false;
        public bool StandardIsPressed
        {
            get { return _StandardIsPressed; }
            set
            {
                if (_StandardIsPressed != value)
                {
                    _StandardIsPressed = value;
                    OnPropertyChanged("StandardIsPressed");
                }
            }
        }

        private bool _ECOIsPressed = false;
        public bool ECOIsPressed
        {
            get { return _ECOIsPressed; }
            set
            {
                if (_ECOIsPressed != value)
                {
                    _ECOIsPressed = value;
                    OnPropertyChanged("ECOIsPressed");
                }
            }
        }

        private bool _GraphicIsPressed = false;
        public bool GraphicIsPressed
        {
            get { return _GraphicIsPressed; }
            set
            {
                if (_GraphicIsPressed != value)
                {
                    _GraphicIsPressed = value;
                    OnPropertyChanged("GraphicIsPressed");
                }
            }
        }

        private bool _MovieIsPressed = false;
        public bool MovieIsPressed
        {
            get { return _MovieIsPressed; }
            set
            {
                if (_MovieIsPressed != value)
                {
                    _MovieIsPressed = value;
                    OnPropertyChanged("MovieIsPressed");
                }
            }
        }
        #endregion

        #region Other Display Mode Property
        /// <summary>
        /// sRGBIsPressed is not tied to which of the two sRGB buttons is drawn; the set_* methods
        /// here only write false to it.
        /// </summary>
        private bool _sRGBIsPressed = false;
        public bool sRGBIsPressed
        {
            get { return _sRGBIsPressed; }
            set
            {
                if (_sRGBIsPressed != value)
                {
                    _sRGBIsPressed = value;
                    OnPropertyChanged("sRGBIsPressed");
                }
            }
        }

        private bool _RGB1_IsPressed = false;
        public bool RGB1_IsPressed
        {
            get { return _RGB1_IsPressed; }
            set
            {
                if (_RGB1_IsPressed != value)
                {
                    _RGB1_IsPressed = value;
                    OnPropertyChanged("RGB1_IsPressed");
                }
            }
        }

        private bool _RGB2_IsPressed = false;
        public bool RGB2_IsPressed
        {
            get { return _RGB2_IsPressed; }
            set
            {
                if (_RGB2_IsPressed != value)
                {
                    _RGB2_IsPressed = value;
                    OnPropertyChanged("RGB2_IsPressed");
                }
            }
        }

        /// <summary>
        /// The only flag besides HDRIsPressed that set_HDR_button_UI sets to true.
        /// </summary>
        private bool _RGB3_IsPressed = false;
        public bool RGB3_IsPressed
        {
            get { return _RGB3_IsPressed; }
            set
            {
                if (_RGB3_IsPressed != value)
                {
                    _RGB3_IsPressed = value;
                    OnPropertyChanged("RGB3_IsPressed");
                }
            }
        }

        /// <summary>
        /// Set to true only by set_Reading_button_UI among the methods shown.
        /// </summary>
        private bool _ReadingIsPressed = false;
        public bool ReadingIsPressed
        {
            get { return _ReadingIsPressed; }
            set
            {
                if (_ReadingIsPressed != value)
                {
                    _ReadingIsPressed = value;
                    OnPropertyChanged("ReadingIsPressed");
                }
            }
        }

        /// <summary>
        /// Set to true only by set_Darkroom_button_UI among the methods shown.
        /// </summary>
        private bool _DarkroomIsPressed = false;
        public bool DarkroomIsPressed
        {
            get { return _DarkroomIsPressed; }
            set
            {
                if (_DarkroomIsPressed != value)
                {
                    _DarkroomIsPressed = value;
                    OnPropertyChanged("DarkroomIsPressed");
                }
            }
        }

        /// <summary>
        /// Set to true only by set_HDR_button_UI, and cleared by the reading, darkroom and no-mode
        /// methods.
        /// </summary>
        private bool _HDRIsPressed = false;
        public bool HDRIsPressed
        {
            get { return _HDRIsPressed; }
            set
            {
                if (_HDRIsPressed != value)
                {
                    _HDRIsPressed = value;
                    OnPropertyChanged("HDRIsPressed");
                }
            }
        }
        #endregion

        /// <summary>
        /// Raises PropertyChanged with this window as the sender and the given property name. Every
        /// setter above calls it after writing its backing field, so a handler that reads the
        /// property sees the new value.
        /// </summary>
        protected void OnPropertyChanged(string property)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(property));
        }
    }
}
