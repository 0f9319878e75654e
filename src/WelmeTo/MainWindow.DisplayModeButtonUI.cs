/*
 * Sets the on-screen state of the display mode selector after one mode is chosen. Each method
 * rewrites the shared pressed flags so the chosen mode's flag is true, switches button backgrounds
 * between "_press" and "_normal" resource keys, and colours the mode labels white for the
 * selection and grey for the rest. The preset methods (game 3, user, standard, ECO, graphic,
 * movie) and the colour-space methods (AdobeRGB, sRGB, Rec709) also call the
 * set_..._UIStatustoNormal helpers for the buttons they do not skin themselves. The colour-space
 * methods read Alririo_DisplayMode_supprt_list and only touch a button whose entry equals 1. The
 * sRGB2 and Rec709 buttons take a skin chosen by sRGB_UI_positon_index and
 * REC709_UI_positon_index.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.IO.Ports;
using Microsoft.Win32;
using System.Diagnostics;//ProcessStartInfo
using System.Windows.Threading;//DispatherTimer
using System.Runtime.InteropServices;//DllImport
using System.Text.RegularExpressions;//Regex
using System.Collections.ObjectModel;//ObservableCollection


namespace WelmeTo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Marks game mode 3 as the selected preset. Only the eight preset flags are rewritten, so
        /// sRGBIsPressed and the other colour-space flags keep whatever values they had. Button 3
        /// gets "Game3_press" and buttons 1 and 2 get their "_normal" skins. Only the game 3
        /// expander toggle stays enabled and visible.
        /// </summary>
        private void set_game3_button_UI()
        {
            // Game3IsPressed ends up as the only true flag among the eight presets, so any code
            // reading these flags sees game 3 as the current preset.
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = true;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;

            // SetResourceReference binds the background to a resource key rather than to a fixed
            // brush, so the button follows whatever that key resolves to in the window's
            // resources. A key that cannot be found raises no exception here; the property just
            // falls back to its default.
            button_mode1.SetResourceReference(Control.BackgroundProperty, "Game1_normal");
            button_mode2.SetResourceReference(Control.BackgroundProperty, "Game2_normal");
            button_mode3.SetResourceReference(Control.BackgroundProperty, "Game3_press");

            // IsEnabled and Visibility are set together. Hidden, unlike Collapsed, keeps the
            // toggle's layout space, so the remaining buttons do not shift when the game 1 and 2
            // toggles disappear.
            button_enable_game1_expander.IsEnabled = false;
            button_enable_game2_expander.IsEnabled = false;
            button_enable_game3_expander.IsEnabled = true;

            button_enable_game1_expander.Visibility = Visibility.Hidden;
            button_enable_game2_expander.Visibility = Visibility.Hidden;
            button_enable_game3_expander.Visibility = Visibility.Visible;

            // hide_game3_expender is called as well, not only the two unselected ones. The
            // selected mode's expander goes through the same hiding step while its toggle, made
            // visible above, stays available.
            hide_game1_expender();
            hide_game2_expender();
            hide_game3_expender();

            // Unlike the other preset methods, this one calls
            // set_GenericDisplayMode_UIStatustoNormal instead of set_GameMode_UIStatustoNormal. It
            // also calls both helpers before the label colours are set, not after them.
            set_GenericDisplayMode_UIStatustoNormal();
            set_OtherDisplayMode_UIStatustoNormal();

            // Every colour is opaque ARGB. Alpha 255 with 153 on each channel gives the grey used
            // for unselected labels, and 255 on all four gives white. Here only label_mode3 is
            // white.
            label_mode1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
            label_mode4.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
        }

        /// <summary>
        /// Marks the user preset as selected and clears both the preset flags and the colour-space
        /// flags, so no colour-space flag is true afterwards. Of the methods shown, it is the only
        /// one that enables and shows the user expander toggle.
        /// </summary>
        private void set_user_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = true;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;

            // The colour-space flags are cleared too, so picking a preset drops any colour-space
            // selection; set_game3_button_UI does not clear them.
            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            // This call runs before buttons 4 to 8 are skinned. Even if the helper touches those
            // buttons, the backgrounds set below are the ones that remain.
            set_GameMode_UIStatustoNormal();

            // Exactly one of these five preset buttons gets a "_press" key. The same five lines
            // repeat in each non-game preset method, with only the pressed key moved.
            button_mode4.SetResourceReference(Control.BackgroundProperty, "User_press");
            button_mode5.SetResourceReference(Control.BackgroundProperty, "Standard_normal");
            button_mode6.SetResourceReference(Control.BackgroundProperty, "Graphic_normal");
            button_mode7.SetResourceReference(Control.BackgroundProperty, "ECO_normal");
            button_mode8.SetResourceReference(Control.BackgroundProperty, "Movie_normal");

            // Enabled and made visible here, while the standard, ECO, graphic and movie methods
            // disable and hide it. Among the shown methods, the user toggle is available only
            // while the user preset is selected.
            button_enable_user_expander.IsEnabled = true;
            button_enable_user_expander.Visibility = Visibility.Visible;

            // The user expander is still hidden on selection; the visible toggle above is what
            // reopens it.
            hide_user_expender();

            // label_mode4 gets the white brush and the other seven stay grey.
            label_mode1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
            label_mode5.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));

            // Runs last, after the label colours, so anything it sets is applied after them.
            set_OtherDisplayMode_UIStatustoNormal();
        }

        /// <summary>
        /// Marks the standard preset. It follows the same sequence as set_user_button_UI, but
        /// button 5 gets "Standard_press" and the user expander toggle is switched off.
        /// </summary>
        private void set_standard_button_UI()
        {
            // StandardIsPressed is the only preset flag left true.
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = true;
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

            // Same helper call as in the user, ECO, graphic and movie methods, made before the
            // preset buttons are skinned.
            set_GameMode_UIStatustoNormal();

            button_mode4.SetResourceReference(Control.BackgroundProperty, "User_normal");
            button_mode5.SetResourceReference(Control.BackgroundProperty, "Standard_press");
            button_mode6.SetResourceReference(Control.BackgroundProperty, "Graphic_normal");
            button_mode7.SetResourceReference(Control.BackgroundProperty, "ECO_normal");
            button_mode8.SetResourceReference(Control.BackgroundProperty, "Movie_normal");

            // Same three steps as in the ECO, graphic and movie methods. The user toggle is
            // disabled and hidden and the user expander is hidden, so leaving the user preset
            // closes its panel and removes the way to reopen it.
            button_enable_user_expander.IsEnabled = false;
            button_enable_user_expander.Visibility = Visibility.Hidden;
            hide_user_expender();

            // label_mode5 gets the white brush and the other seven stay grey.
            label_mode1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
            label_mode6.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));

            // Same closing call as in the other non-game presets; set_game3_button_UI calls it
            // before its label colouring.
            set_OtherDisplayMode_UIStatustoNormal();
        }

        /// <summary>
        /// Marks the ECO preset. ECOIsPressed is set true and button 7 gets "ECO_press". The other
        /// preset buttons and the user toggle are reset exactly as in set_standard_button_UI.
        /// </summary>
        private void set_ECO_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = true;
            GraphicIsPressed = false;
            MovieIsPressed = false;

            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            set_GameMode_UIStatustoNormal();

            // Button 7 is the pressed one here; the other four keep their "_normal" keys.
            button_mode4.SetResourceReference(Control.BackgroundProperty, "User_normal");
            button_mode5.SetResourceReference(Control.BackgroundProperty, "Standard_normal");
            button_mode6.SetResourceReference(Control.BackgroundProperty, "Graphic_normal");
            button_mode7.SetResourceReference(Control.BackgroundProperty, "ECO_press");
            button_mode8.SetResourceReference(Control.BackgroundProperty, "Movie_normal");

            button_enable_user_expander.IsEnabled = false;
            button_enable_user_expander.Visibility = Visibility.Hidden;
            hide_user_expender();

            label_mode1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
            label_mode7.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));

            set_OtherDisplayMode_UIStatustoNormal();
        }

        /// <summary>
        /// Marks the graphic preset. GraphicIsPressed is set true and button 6 gets
        /// "Graphic_press". Flags, user toggle and closing call follow the same pattern as the
        /// other non-game presets.
        /// </summary>
        private void set_graphic_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = true;
            MovieIsPressed = false;

            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            set_GameMode_UIStatustoNormal();

            button_mode4.SetResourceReference(Control.BackgroundProperty, "User_normal");
            button_mode5.SetResourceReference(Control.BackgroundProperty, "Standard_normal");
            button_mode6.SetResourceReference(Control.BackgroundProperty, "Graphic_press");
            button_mode7.SetResourceReference(Control.BackgroundProperty, "ECO_normal");
            button_mode8.SetResourceReference(Control.BackgroundProperty, "Movie_normal");

            button_enable_user_expander.IsEnabled = false;
            button_enable_user_expander.Visibility = Visibility.Hidden;
            hide_user_expender();

            label_mode1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
            label_mode8.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));

            set_OtherDisplayMode_UIStatustoNormal();
        }

        /// <summary>
        /// Marks the movie preset. MovieIsPressed is set true, button 8 gets "Movie_press" and
        /// label_mode8 is white. Every other step matches the other non-game presets.
        /// </summary>
        private void set_movie_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = true;

            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            set_GameMode_UIStatustoNormal();

            button_mode4.SetResourceReference(Control.BackgroundProperty, "User_normal");
            button_mode5.SetResourceReference(Control.BackgroundProperty, "Standard_normal");
            button_mode6.SetResourceReference(Control.BackgroundProperty, "Graphic_normal");
            button_mode7.SetResourceReference(Control.BackgroundProperty, "ECO_normal");
            button_mode8.SetResourceReference(Control.BackgroundProperty, "Movie_press");

            button_enable_user_expander.IsEnabled = false;
            button_enable_user_expander.Visibility = Visibility.Hidden;
            hide_user_expender();

            label_mode1.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));

            set_OtherDisplayMode_UIStatustoNormal();
        }

        /// <summary>
        /// Marks AdobeRGB as the selected colour space by setting RGB1_IsPressed; no flag is named
        /// after AdobeRGB. It clears the five non-game preset flags but leaves Game1IsPressed to
        /// Game3IsPressed as they were. Button 9 is skinned as pressed with no support check, while
        /// the other colour-space buttons are reset only when their support entry equals 1.
        /// </summary>
        private void set_AdobeRGB_button_UI()
        {
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;

            // All seven colour-space flags are written, with only RGB1 true, so exactly one of
            // them is true after this method.
            sRGBIsPressed = false;
            RGB1_IsPressed = true;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            // Calls set_GenericDisplayMode_UIStatustoNormal, as set_game3_button_UI does, rather
            // than set_GameMode_UIStatustoNormal.
            set_GenericDisplayMode_UIStatustoNormal();

            button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_press");
            label_mode9_AdobeRGB.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));

            // The sRGB preset has two possible buttons. button_mode10_sRGB is used only when
            // entries 4, 1 and 0 of Alririo_DisplayMode_supprt_list are all 1; otherwise, if only
            // entry 4 is 1, button_mode10_sRGB2 is used. This same three-way test appears in every
            // colour-space method, so a change to it must be made in all of them.
            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_normal");
                label_mode10_sRGB.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }
            else if(Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // Here the fallback sRGB2 button always gets "RGB2_normal". The sRGB and Rec709
                // methods instead choose RGB1 or RGB2 for it from sRGB_UI_positon_index.
                button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                label_mode10_sRGB2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // Entry 3 gates the Rec709 button. Its skin follows REC709_UI_positon_index: 2 selects
            // "RGB2_normal" and any other value selects "RGB3_normal". For example, an index of 0
            // falls to the last branch and gets RGB3.
            if (Alririo_DisplayMode_supprt_list[3] == 1)
            { 
                if(REC709_UI_positon_index == 2)
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB2_normal");
                }
                else if(REC709_UI_positon_index == 3)
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                }
                else
                {
                    button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                }

                label_mode11_Rec709.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // Entry 2 gates the HDR button, which always uses "RGB3_normal". It shares that key
            // with Rec709 whenever REC709_UI_positon_index is not 2.
            if (Alririo_DisplayMode_supprt_list[2] == 1)
            {
                button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                label_mode12HDR.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // Entries 1 and 0 gate the reading and darkroom buttons. Together with entry 4, they
            // also decide which of the two sRGB buttons is in use.
            if (Alririo_DisplayMode_supprt_list[1] == 1)
            {
                button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_normal");
                label_mode13_reading.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // An entry of anything other than 1, such as 0, skips its block, leaving that button's
            // skin and label colour as they were.
            if(Alririo_DisplayMode_supprt_list[0] == 1)
            {
                button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_normal");
                label_mode14_darkroom.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }


        }

        /// <summary>
        /// Marks sRGB as selected, and the flag that becomes true depends on which sRGB button is
        /// in use. It is sRGBIsPressed for button_mode10_sRGB, and RGB1_ or RGB2_IsPressed for
        /// button_mode10_sRGB2. If entry 4 is not 1, neither branch runs: every colour-space flag
        /// stays false and no button is shown pressed, though the preset flags were still cleared.
        /// </summary>
        private void set_sRGB_button_UI()
        {
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;

            // Every flag is cleared first, so the branch below only has to set the one that
            // applies.
            sRGBIsPressed = false;
            RGB1_IsPressed = false;
            RGB2_IsPressed = false;
            RGB3_IsPressed = false;
            ReadingIsPressed = false;
            DarkroomIsPressed = false;
            HDRIsPressed = false;

            set_GenericDisplayMode_UIStatustoNormal();

            // This method and set_Rec709_button_UI read index 5, so
            // Alririo_DisplayMode_supprt_list needs at least six entries or the indexing throws.
            // set_AdobeRGB_button_UI reads only indices 0 to 4.
            if (Alririo_DisplayMode_supprt_list[5] == 1)
            {
                button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                label_mode9_AdobeRGB.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // Example: with entries 4, 1 and 0 all equal to 1, button_mode10_sRGB gets
            // "sRGB_press" and sRGBIsPressed is set. With entry 4 equal to 1 but entry 1 equal to
            // 0, the second branch runs and button_mode10_sRGB2 is used instead.
            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_press");
                label_mode10_sRGB.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
                sRGBIsPressed = true;
            }
            else if (Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // The skin and the flag follow sRGB_UI_positon_index together, so the true flag
                // names the same RGB slot as the skin. Index 1 gives "RGB1_press" and
                // RGB1_IsPressed. Index 2, and any other value such as 0 or 3, gives "RGB2_press"
                // and RGB2_IsPressed.
                if (sRGB_UI_positon_index == 1)
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB1_press");
                    RGB1_IsPressed = true;
                }
                else if (sRGB_UI_positon_index == 2)
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB2_press");
                    RGB2_IsPressed = true;
                }
                else
                {
                    button_mode10_sRGB2.SetResourceReference(Control.BackgroundProperty, "RGB2_press");
                    RGB2_IsPressed = true;
                }
                
                // The label colour does not depend on the index, so it is set once after the if
                // chain.
                label_mode10_sRGB2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));
            }

            // Resets the Rec709 button with the same index rule as set_AdobeRGB_button_UI.
            if (Alririo_DisplayMode_supprt_list[3] == 1)
            {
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
                label_mode11_Rec709.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // The HDR, reading and darkroom resets are identical in all three colour-space
            // methods.
            if (Alririo_DisplayMode_supprt_list[2] == 1)
            {
                button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                label_mode12HDR.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            if (Alririo_DisplayMode_supprt_list[1] == 1)
            {
                button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_normal");
                label_mode13_reading.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            if (Alririo_DisplayMode_supprt_list[0] == 1)
            {
                button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_normal");
                label_mode14_darkroom.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }


        }

        /// <summary>
        /// Marks Rec709 as selected, and button 11 is skinned as pressed without checking entry 3.
        /// Here the sRGB2 reset follows sRGB_UI_positon_index, with 1 giving "RGB1_normal" and
        /// anything else "RGB2_normal". This mirrors the pressed skins chosen in
        /// set_sRGB_button_UI.
        /// </summary>
        private void set_Rec709_button_UI()
        {
            // As in set_AdobeRGB_button_UI, Game1IsPressed to Game3IsPressed are left unchanged.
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

            // Same helper as the other colour-space methods, called after all flags are cleared
            // and before any button is skinned.
            set_GenericDisplayMode_UIStatustoNormal();

            // Entry 5 gates the AdobeRGB button reset, exactly as in set_sRGB_button_UI.
            if (Alririo_DisplayMode_supprt_list[5] == 1)
            {
                button_mode9_AdobeRGB.SetResourceReference(Control.BackgroundProperty, "RGB1_normal");
                label_mode9_AdobeRGB.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            if ((Alririo_DisplayMode_supprt_list[4] == 1) && (Alririo_DisplayMode_supprt_list[1] == 1) && (Alririo_DisplayMode_supprt_list[0] == 1))
            {
                button_mode10_sRGB.SetResourceReference(Control.BackgroundProperty, "sRGB_normal");
                label_mode10_sRGB.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }
            else if (Alririo_DisplayMode_supprt_list[4] == 1)
            {
                // Index 1 gives "RGB1_normal"; index 2 and every other value give "RGB2_normal".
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
                label_mode10_sRGB2.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            // REC709_UI_positon_index picks both skin and flag. Index 2 gives "RGB2_press" and
            // RGB2_IsPressed; any other value, such as 3 or 0, gives "RGB3_press" and
            // RGB3_IsPressed. RGB2_IsPressed can therefore mean sRGB or Rec709, depending on which
            // method set it and on the position indexes.
            if (REC709_UI_positon_index == 2)
            {
                button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB2_press");
                RGB2_IsPressed = true;
            }
            else if (REC709_UI_positon_index == 3)
            {
                button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_press");
                RGB3_IsPressed = true;
            }
            else
            {
               button_mode11_Rec709.SetResourceReference(Control.BackgroundProperty, "RGB3_press");
                RGB3_IsPressed = true;
            }
            // The label is turned white whichever skin was chosen above.
            label_mode11_Rec709.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 255, 255));

            // The remaining HDR, reading and darkroom buttons are reset only where supported, as
            // in the other two colour-space methods.
            if (Alririo_DisplayMode_supprt_list[2] == 1)
            {
                button_mode12_HDR.SetResourceReference(Control.BackgroundProperty, "RGB3_normal");
                label_mode12HDR.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            if (Alririo_DisplayMode_supprt_list[1] == 1)
            {
                button_mode13_reading.SetResourceReference(Control.BackgroundProperty, "Reading_normal");
                label_mode13_reading.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }

            if (Alririo_DisplayMode_supprt_list[0] == 1)
            {
                button_mode14_darkroom.SetResourceReference(Control.BackgroundProperty, "Darkroom_normal");
                label_mode14_darkroom.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 153, 153, 153));
            }


        }
    }
}
