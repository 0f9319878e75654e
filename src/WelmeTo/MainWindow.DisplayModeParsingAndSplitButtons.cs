/*
 * Maps display-mode names to numeric mode codes and runs part of the main window's front page: a
 * background image chosen from a DPI combo box, a language switch, and a group of screen-split
 * buttons. The language switch merges a localized resource dictionary, resets the mode-name lists
 * and then calls SetDisplayMode_Language. ParsingDisplayMode reads the static
 * DisplayModeString_Lists that the language switch reassigns, so its result depends on that list's
 * contents at call time. Button looks are set with SetResourceReference, so each Background
 * follows its named resource dynamically and changes when a newly merged dictionary defines the
 * same key. Each set_ScreenSplit_N_button_UI method leaves exactly one pressed flag true,
 * Disable_ScreenSplit_button_UI leaves none true, and Enable_ScreenSplit_button_UI restores the
 * normal look without touching the flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WelmeTo
{
    /// <summary>
    /// Numeric codes for display modes. ParsingDisplayMode returns these values cast to int, so the
    /// assigned numbers matter and the declaration order does not.
    /// </summary>
    public enum DISPLAY_MODE
    {
        /// <summary>
        /// Values are assigned explicitly and out of declaration order: ACTION is listed first but
        /// is 5, and USER, listed fourth, is 0. Code that stores or compares these numbers depends
        /// on the values, never on the position.
        /// </summary>
        ACTION = 5,
        RACING = 6,
        SPORTS = 7,
        USER = 0,
        STANDARD = 1,
        ECO = 2,
        GRAPHICS = 3,
        MOVIE = 4,
        /// <summary>
        /// ADOBERGB (8) is returned for list index 9, not index 8, because ParsingDisplayMode skips
        /// index 8.
        /// </summary>
        ADOBERGB = 8,
        SRGB = 9,
        REC_709 = 10,
        HDR = 11,
        READING = 12,
        DARKROOM = 13,
        /// <summary>
        /// 99 lies outside the 0 to 13 range used by the real modes, so it cannot collide with any
        /// of them.
        /// </summary>
        Error_Code = 99
    }
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        #region setting front page
        #region UI and Button press screen type split

        /// <summary>
        /// Compares display_mode, ignoring case, with entries of DisplayModeString_Lists in a fixed
        /// order and returns the DISPLAY_MODE value of the first match as an int, or 99 when
        /// nothing matches. List position and enum value differ: with the list assigned in the
        /// language handler, index 0 "Action" gives 5, index 3 "User" gives 0 and index 9
        /// "AdobeRGB" gives 8. A null argument compares unequal to every non-null entry and ends at
        /// 99. If no earlier entry matches, the list needs at least 15 entries, or the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static int ParsingDisplayMode(string display_mode)
        {
            // The third argument, true, makes String.Compare ignore case under the current
            // culture, so "action", "ACTION" and "Action" all return 5. A result of 0 means equal.
            if (String.Compare(display_mode, DisplayModeString_Lists[0], true) == 0)
            {
                // Indices 0 to 2 map to ACTION, RACING and SPORTS, each code being the index plus
                // 5.
                return (int)DISPLAY_MODE.ACTION;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[1], true) == 0)
            {
                return (int)DISPLAY_MODE.RACING;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[2], true) == 0)
            {
                return (int)DISPLAY_MODE.SPORTS;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[3], true) == 0)
            {
                // Indices 3 to 7 map to USER through MOVIE, each code being the index minus 3; for
                // example, index 5 "ECO" returns 2. USER returns 0, so callers cannot read 0 as a
                // miss, because a miss is reported as 99.
                return (int)DISPLAY_MODE.USER;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[4], true) == 0)
            {
                return (int)DISPLAY_MODE.STANDARD;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[5], true) == 0)
            {
                return (int)DISPLAY_MODE.ECO;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[6], true) == 0)
            {
                return (int)DISPLAY_MODE.GRAPHICS;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[7], true) == 0)
            {
                return (int)DISPLAY_MODE.MOVIE;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[9], true) == 0)
            {
                // Index 8 is never tested, so the name stored there ("Default" after the language
                // handler runs) falls through to 99. From index 9 on, each code is the index minus
                // one; for example, index 12 "HDR" returns 11.
                return (int)DISPLAY_MODE.ADOBERGB;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[10], true) == 0)
            {
                return (int)DISPLAY_MODE.SRGB;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[11], true) == 0)
            {
                return (int)DISPLAY_MODE.REC_709;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[12], true) == 0)
            {
                return (int)DISPLAY_MODE.HDR;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[13], true) == 0)
            {
                return (int)DISPLAY_MODE.READING;
            }
            else if (String.Compare(display_mode, DisplayModeString_Lists[14], true) == 0)
            {
                return (int)DISPLAY_MODE.DARKROOM;
            }
            else
            {
                // Reached for any name that matches none of the tested entries, including null and
                // the entry held at index 8.
                return (int)DISPLAY_MODE.Error_Code;
            }
        }

        /// <summary>
        /// Replaces the window background with the picture for the chosen DPI entry. Indices 0, 1,
        /// 2 and 3 select the 100, 125, 150 and 200 dpi images. Each selection builds a new
        /// ImageBrush over a new BitmapImage loaded from a pack URI, which points into the
        /// application's own resources.
        /// </summary>
        private void comboBox_alririo_test_DPI_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when the combo box has no selection, and that value goes to the
            // default branch.
            int set_dpi = comboBox_alririo_test_DPI.SelectedIndex;
            switch (set_dpi)
            {
                case 0:
                    this.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_100dpi.png")));
                    break;
                case 1:
                    this.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_125dpi.png")));
                    break;
                case 2:
                    this.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_150dpi.png")));
                    break;
                case 3:
                    this.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_200dpi.png")));
                    break;
                // Any other index, including -1, falls back to the 100 dpi image, the same one
                // index 0 uses.
                default:
                    this.Background = new ImageBrush(new BitmapImage(new Uri("pack://application:,,,/UI/Background/img_display_widget_bg_100dpi.png")));
                    break;
            }
        }

        /// <summary>
        /// Switches the UI language. It builds a new ResourceDictionary whose Source is the XAML
        /// file for the selected index, from en.xaml at 0 to ja.xaml at 14, and merges it into the
        /// window's resources. It then resets both mode-name lists to English names and calls
        /// SetDisplayMode_Language. Because ParsingDisplayMode reads DisplayModeString_Lists, every
        /// language change also redefines the names that function recognises.
        /// </summary>
        private void comboBox_alririo_test_multilanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int language_index = comboBox_alririo_test_multilanguage.SelectedIndex;
            // A new dictionary object is created on every change rather than re-pointing an
            // earlier one, so each selection adds its own dictionary to the merged collection.
            ResourceDic = new ResourceDictionary();
            switch (language_index)
            {
                case 0:

                    // The URIs are relative, with UriKind.Relative, and WPF resolves them when
                    // Source is assigned. Index 0 and the default branch load the same en.xaml
                    // file.
                    ResourceDic.Source = new Uri(@"..\Language\en.xaml", UriKind.Relative);
                    break;

                case 1:

                    ResourceDic.Source = new Uri(@"..\Language\ru.xaml", UriKind.Relative);
                    break;

                case 2:

                    ResourceDic.Source = new Uri(@"..\Language\de.xaml", UriKind.Relative);
                    break;

                case 3:

                    ResourceDic.Source = new Uri(@"..\Language\fr.xaml", UriKind.Relative);
                    break;

                case 4:

                    ResourceDic.Source = new Uri(@"..\Language\es.xaml", UriKind.Relative);
                    break;
                case 5:

                    ResourceDic.Source = new Uri(@"..\Language\it.xaml", UriKind.Relative);
                    break;
                case 6:

                    ResourceDic.Source = new Uri(@"..\Language\nl.xaml", UriKind.Relative);
                    break;
                case 7:

                    ResourceDic.Source = new Uri(@"..\Language\fi.xaml", UriKind.Relative);
                    break;

                case 8:

                    ResourceDic.Source = new Uri(@"..\Language\tr.xaml", UriKind.Relative);
                    break;

                case 9:

                    ResourceDic.Source = new Uri(@"..\Language\pl.xaml", UriKind.Relative);
                    break;

                case 10:

                    ResourceDic.Source = new Uri(@"..\Language\pt-PT.xaml", UriKind.Relative);
                    break;

                case 11:

                    ResourceDic.Source = new Uri(@"..\Language\pt-BR.xaml", UriKind.Relative);
                    break;
                case 12:

                    ResourceDic.Source = new Uri(@"..\Language\zh-TW.xaml", UriKind.Relative);
                    break;
                case 13:

                    ResourceDic.Source = new Uri(@"..\Language\zh-cN.xaml", UriKind.Relative);
                    break;
                case 14:
                    ResourceDic.Source = new Uri(@"..\Language\ja.xaml", UriKind.Relative);
                    break;
                // Any index outside 0 to 14, including -1 for no selection, loads English.
                default:
                    ResourceDic.Source = new Uri(@"..\Language\en.xaml", UriKind.Relative);
                    break;
            }
            // WPF searches merged dictionaries from the most recently added backwards, so keys in
            // the new language file win over the same keys from earlier selections. Dictionaries
            // added earlier stay in the collection. Backgrounds set through SetResourceReference
            // switch to the new entries wherever the same keys are defined.
            this.Resources.MergedDictionaries.Add(ResourceDic);
            // ModeLists is reset to a new 15-entry list holding the same English names, in the
            // same order, as DisplayModeString_Lists. The two are separate list objects, so a
            // later change to one leaves the other as it is.
            ModeLists = new List<string>()
                {
                    "Action","Racing","Sports","User","Standard","ECO","Graphics","Movie",
                    "Default","AdobeRGB","sRGB","REC.709","HDR","Reading","Darkroom"
                };
            // The order of this list fixes the mapping in ParsingDisplayMode. Inserting, removing
            // or reordering an entry shifts which code each name returns; for example, moving
            // "HDR" off index 12 would make "HDR" stop returning 11. Index 8, "Default", is the
            // one entry that function never tests.
            DisplayModeString_Lists = new List<string>()
                {
                    "Action","Racing","Sports","User","Standard","ECO","Graphics","Movie",
                    "Default","AdobeRGB","sRGB","REC.709","HDR","Reading","Darkroom"
                };

            // Runs last, after the new dictionary is merged and both lists are reset. Any resource
            // lookup or list read it makes therefore sees the language just loaded and the English
            // names just assigned.
            SetDisplayMode_Language();
        }


        #region Screen split type button (0~12)
        /// <summary>
        /// Puts all fifteen split buttons, numbered 0 to 13 plus Customize, on their "_normal"
        /// background resource. The pressed flags are left as they are; only the backgrounds
        /// change.
        /// </summary>
        private void Enable_ScreenSplit_button_UI()
        {
            // Each key follows the pattern ScreenSplit_<name>_normal. A key that no dictionary in
            // scope defines does not throw: a dynamic resource reference simply leaves the
            // property without that value until the key appears.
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
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");

        }
        /// <summary>
        /// Clears all fifteen pressed flags and switches every split button to its "_Disable"
        /// background resource. Afterwards no split type counts as pressed.
        /// </summary>
        private void Disable_ScreenSplit_button_UI()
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
            ScreenSplit_Customize_IsPressed = false;

            // The backgrounds use the "_Disable" variant of each button's key. Because these are
            // dynamic references, a dictionary merged later that redefines these keys changes the
            // disabled look without another call.
            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_Disable");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_Disable");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_Disable");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_Disable");
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_Disable");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_Disable");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_Disable");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_Disable");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_Disable");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_Disable");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_Disable");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_Disable");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_Disable");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_Disable");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_Disable");
        }

        /// <summary>
        /// Marks split type 0 as the selected one. Its flag becomes true and the other fourteen
        /// become false; its button gets the "_press" background and the others get "_normal". The
        /// remaining set_ScreenSplit_N_button_UI methods follow the same pattern for their own
        /// index, so after any of them exactly one flag is true.
        /// </summary>
        private void set_ScreenSplit_0_button_UI()
        {

            // All fifteen flags are written on every call, not only the two that change. The
            // result therefore does not depend on which split was selected before, or on whether
            // Disable_ScreenSplit_button_UI ran first.
            ScreenSplit_0_IsPressed = true;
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
            ScreenSplit_Customize_IsPressed = false;

            // The backgrounds mirror the flags just set: the single true flag gets the "_press"
            // key and every false one gets the "_normal" key.
            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_press");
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
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");
        }
        /// <summary>
        /// Works like set_ScreenSplit_0_button_UI but selects split type 1. ScreenSplit_1_IsPressed
        /// is the only flag left true, and button_ScreenSplit_1 is the only button drawn with
        /// "_press".
        /// </summary>
        private void set_ScreenSplit_1_button_UI()
        {

            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = true;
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
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_press");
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
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");

        }
        /// <summary>
        /// Selects split type 2 the same way. ScreenSplit_2_IsPressed is the one true flag and
        /// button_ScreenSplit_2 the one "_press" background; all other buttons, Customize included,
        /// go back to "_normal".
        /// </summary>
        private void set_ScreenSplit_2_button_UI()
        {

            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = true;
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
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_press");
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
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");

        }
        /// <summary>
        /// Selects split type 3. Its flag alone becomes true and its button alone takes the
        /// "_press" resource, which clears any selection made by another of these methods.
        /// </summary>
        private void set_ScreenSplit_3_button_UI()
        {

            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = true;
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
            ScreenSplit_Customize_IsPressed = false;

            button_ScreenSplit_0.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_0_normal");
            button_ScreenSplit_1.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_1_normal");
            button_ScreenSplit_2.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_2_normal");
            button_ScreenSplit_3.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_3_press");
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
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");

        }
        /// <summary>
        /// Selects split type 4 with the same one-true-flag, one-pressed-button result.
        /// </summary>
        private void set_ScreenSplit_4_button_UI()
        {

            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = true;
            ScreenSplit_5_IsPressed = false;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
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
            button_ScreenSplit_4.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_4_press");
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_normal");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");

        }
        /// <summary>
        /// Selects split type 5 in the same way. ScreenSplit_5_IsPressed is the one flag set true
        /// and button 5 the one drawn with "_press", while buttons 0 to 4, 6 to 13 and Customize
        /// return to "_normal".
        /// </summary>
        private void set_ScreenSplit_5_button_UI()
        {

            ScreenSplit_0_IsPressed = false;
            ScreenSplit_1_IsPressed = false;
            ScreenSplit_2_IsPressed = false;
            ScreenSplit_3_IsPressed = false;
            ScreenSplit_4_IsPressed = false;
            ScreenSplit_5_IsPressed = true;
            ScreenSplit_6_IsPressed = false;
            ScreenSplit_7_IsPressed = false;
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
            button_ScreenSplit_5.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_5_press");
            button_ScreenSplit_6.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_6_normal");
            button_ScreenSplit_7.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_7_normal");
            button_ScreenSplit_8.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_8_normal");
            button_ScreenSplit_9.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_9_normal");
            button_ScreenSplit_10.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_10_normal");
            button_ScreenSplit_11.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_11_normal");
            button_ScreenSplit_12.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_12_normal");
            button_ScreenSplit_13.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_13_normal");
            button_ScreenSplit_Customize.SetResourceReference(Control.BackgroundProperty, "ScreenSplit_Customize_normal");

        }
        #endregion

        #endregion
        #endregion
    }
}
