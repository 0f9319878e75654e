/*
 * Drives the main window's monitor picker, its mode buttons and its language setup. Four fixed
 * slot buttons show a sliding window over the connected monitors. monitor_index is the list
 * position shown in slot 1 and selected_monitor_index is the highlighted slot counted from it, so
 * their sum is the chosen monitor's position in the model-name list and the combo box. The
 * press_monitor helpers paint at most one slot and set one of three category flags from
 * Connect_Monitor_Catgory, while the arrow handlers move the window and repaint it. The expander
 * show and hide helpers keep each panel's visibility in step with its boolean flag, and the toggle
 * handlers and game-mode setters build on them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Windows.Navigation;
using Microsoft.Win32;

namespace WelmeTo
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Highlights slot 1 and dims slots 2 to 4, so after the call only slot 1 looks selected.
        /// The pressed look and the flag that becomes true depend on Connect_Monitor_Catgory.
        /// Values 1 and 2 each have their own resources and flag, and any other value, including 0
        /// or a negative one, falls through to the third set. Exactly one of the three flags ends
        /// up true; the flags record the category of the highlight, not which slot holds it.
        /// </summary>
        private void press_monitor1()
        {
            // Connect_Monitor_Catgory is read at call time, so if it changes later the slot keeps
            // its old look until one of these helpers runs again.
            if (Connect_Monitor_Catgory == 1)
            {
                button_monior1.SetResourceReference(Control.BackgroundProperty, "Alririo_monitor_press");
                // Opaque white text marks the highlighted label for every category except 2.
                label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = true;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = false;
                button_monior1.Style = (Style)FindResource("Alririo_Monitor_Button_Press_Style");
            }
            else if (Connect_Monitor_Catgory == 2)
            {
                button_monior1.SetResourceReference(Control.BackgroundProperty, "Predator_monitor_press");
                // Category 2 uses its own label colour (RGB 0, 174, 199) instead of white.
                label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 174, 199));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = true;
                button_monior1.Style = (Style)FindResource("Predator_monitor_Button_Press_Style");
            }
            else
            {
                button_monior1.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_press");
                label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = true;
                PredatorMonitorIsPressed = false;
                button_monior1.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Press_Style");
            }
            // The other three slots always go back to the shared normal background and style,
            // whatever the category, which clears a previous highlight on any of them.
            button_monior2.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior3.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior4.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior2.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior3.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior4.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            // Unselected labels are drawn in grey (RGB 153, 153, 153), the same grey used by
            // press_monitor_non and by the mode labels.
            label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }

        /// <summary>
        /// Works like press_monitor1 but for slot 2, and resets slots 1, 3 and 4. Each of the four
        /// helpers repeats the same branches, so a change to a resource key or a colour has to be
        /// made in all four.
        /// </summary>
        private void press_monitor2()
        {

            if (Connect_Monitor_Catgory == 1)
            {
                button_monior2.SetResourceReference(Control.BackgroundProperty, "Alririo_monitor_press");
                label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = true;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = false;
                button_monior2.Style = (Style)FindResource("Alririo_Monitor_Button_Press_Style");
            }
            else if (Connect_Monitor_Catgory == 2)
            {
                button_monior2.SetResourceReference(Control.BackgroundProperty, "Predator_monitor_press");
                label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 174, 199));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = true;
                button_monior2.Style = (Style)FindResource("Predator_monitor_Button_Press_Style");
            }
            else
            {
                button_monior2.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_press");
                label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = true;
                PredatorMonitorIsPressed = false;
                button_monior2.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Press_Style");
            }
            button_monior1.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior3.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior4.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior1.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior3.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior4.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }
        /// <summary>
        /// Slot 3 version of the same highlight; it resets slots 1, 2 and 4.
        /// </summary>
        private void press_monitor3()
        {
            if (Connect_Monitor_Catgory == 1)
            {
                button_monior3.SetResourceReference(Control.BackgroundProperty, "Alririo_monitor_press");
                label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = true;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = false;
                button_monior3.Style = (Style)FindResource("Alririo_Monitor_Button_Press_Style");
            }
            else if (Connect_Monitor_Catgory == 2)
            {
                button_monior3.SetResourceReference(Control.BackgroundProperty, "Predator_monitor_press");
                label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 174, 199));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = true;
                button_monior3.Style = (Style)FindResource("Predator_monitor_Button_Press_Style");
            }
            else
            {
                button_monior3.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_press");
                label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = true;
                PredatorMonitorIsPressed = false;
                button_monior3.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Press_Style");
            }
            button_monior1.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior2.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior4.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior1.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior2.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior4.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }
        /// <summary>
        /// Slot 4 version of the same highlight; it resets slots 1 to 3.
        /// </summary>
        private void press_monitor4()
        {
            if (Connect_Monitor_Catgory == 1)
            {
                button_monior4.SetResourceReference(Control.BackgroundProperty, "Alririo_monitor_press");
                label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = true;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = false;
                button_monior4.Style = (Style)FindResource("Alririo_Monitor_Button_Press_Style");
            }
            else if (Connect_Monitor_Catgory == 2)
            {
                button_monior4.SetResourceReference(Control.BackgroundProperty, "Predator_monitor_press");
                label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 174, 199));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = false;
                PredatorMonitorIsPressed = true;
                button_monior4.Style = (Style)FindResource("Predator_monitor_Button_Press_Style");
            }
            else
            {
                button_monior4.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_press");
                label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
                AlririoMonitorIsPressed = false;
                NonAlririoMonitorIsPressed = true;
                PredatorMonitorIsPressed = false;
                button_monior4.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Press_Style");
            }
            button_monior1.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior2.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior3.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior1.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior2.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior3.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }
        /// <summary>
        /// Clears the highlight from all four slots and sets all three category flags false. The
        /// arrow handlers call it when the selected monitor has scrolled out of the visible window.
        /// </summary>
        private void press_monitor_non()
        {
            AlririoMonitorIsPressed = false;
            NonAlririoMonitorIsPressed = false;
            PredatorMonitorIsPressed = false;
            button_monior1.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior2.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior3.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior4.SetResourceReference(Control.BackgroundProperty, "Non_Alririo_monitor_normal");
            button_monior1.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior2.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior3.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            button_monior4.Style = (Style)FindResource("Non_Alririo_Monitor_Button_Style");
            label_mon1.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mon4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }

        private void button_AddApp_Click(object sender, RoutedEventArgs e)
        {
            // The relative URI is resolved against the application's own location, so AddApp.xaml
            // is looked up in the Page folder there.
            frame_main_page.NavigationService.Navigate(new Uri("Page\\AddApp.xaml", UriKind.Relative));
            frame_main_page.Visibility = Visibility.Visible;
            frame_main_page.NavigationUIVisibility = NavigationUIVisibility.Hidden;
        }

        /// <summary>
        /// Chooses a string-resource XAML file from the current culture and merges it into the
        /// window's resources. For example, culture "fr-CA" has code "fr" and loads fr.xaml, while
        /// "ko-KR" matches no case and gets en.xaml.
        /// </summary>
        private void SetAppLanguage()
        {
            // The two-letter code picks the file for most languages; the full culture Name is
            // consulted only for Portuguese and Chinese, which have two files each.
            string language_code = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            string culture_name = System.Globalization.CultureInfo.CurrentCulture.Name;
            // Every call creates a new dictionary. MergedDictionaries.Add appends it without
            // removing an earlier one, and for duplicate keys WPF uses the last-added merged
            // dictionary, so a second call wins over the first.
            ResourceDic = new ResourceDictionary();
            switch (language_code)
            {
                case "de":
                    ResourceDic.Source = new Uri(@"..\Language\de.xaml", UriKind.Relative);
                    break;
                case "en":
                    ResourceDic.Source = new Uri(@"..\Language\en.xaml", UriKind.Relative);
                    break;
                case "es":
                    ResourceDic.Source = new Uri(@"..\Language\es.xaml", UriKind.Relative);
                    break;
                case "fi":
                    ResourceDic.Source = new Uri(@"..\Language\fi.xaml", UriKind.Relative);
                    break;
                case "fr":
                    ResourceDic.Source = new Uri(@"..\Language\fr.xaml", UriKind.Relative);
                    break;
                case "it":
                    ResourceDic.Source = new Uri(@"..\Language\it.xaml", UriKind.Relative);
                    break;
                case "ja":
                    ResourceDic.Source = new Uri(@"..\Language\ja.xaml", UriKind.Relative);
                    break;
                case "nl":
                    ResourceDic.Source = new Uri(@"..\Language\nl.xaml", UriKind.Relative);
                    break;
                case "pl":
                    ResourceDic.Source = new Uri(@"..\Language\pl.xaml", UriKind.Relative);
                    break;
                case "pt":
                    // Only an exact "pt-BR" match selects the Brazilian file; every other
                    // Portuguese culture, such as "pt-PT" or "pt-AO", gets pt-PT.xaml.
                    if ( string.Compare(culture_name,"pt-BR")== 0)
                    {
                        ResourceDic.Source = new Uri(@"..\Language\pt-BR.xaml", UriKind.Relative);
                    }
                    else
                    {
                        ResourceDic.Source = new Uri(@"..\Language\pt-PT.xaml", UriKind.Relative);
                    }
                    break;
                case "ru":
                    ResourceDic.Source = new Uri(@"..\Language\ru.xaml", UriKind.Relative);
                    break;
                case "tr":
                    ResourceDic.Source = new Uri(@"..\Language\tr.xaml", UriKind.Relative);
                    break;
                case "zh":
                    // In the same way, only an exact "zh-TW" gets the zh-TW file; "zh-CN",
                    // "zh-HK", "zh-SG" and any other Chinese culture fall to the else branch.
                    if (string.Compare(culture_name, "zh-TW") == 0)
                    {
                        ResourceDic.Source = new Uri(@"..\Language\zh-TW.xaml", UriKind.Relative);
                    }
                    else
                    {
                        ResourceDic.Source = new Uri(@"..\Language\zh-cN.xaml", UriKind.Relative);
                    }
                    break;
                // Any language without its own file, for example "ko" or "sv", falls back to
                // English.
                default:
                    ResourceDic.Source = new Uri(@"..\Language\en.xaml", UriKind.Relative);
                    break;
            }
            // Merging into this window's Resources makes the strings available to lookups from
            // this window's elements.
            this.Resources.MergedDictionaries.Add(ResourceDic);
        }

        /// <summary>
        /// Scrolls the four-slot window one monitor toward the start of the list. It acts only when
        /// there are more than four monitors; with four or fewer, every monitor already has a fixed
        /// slot and the click does nothing.
        /// </summary>
        private void button_Select_Left_Click(object sender, RoutedEventArgs e)
        {
            if (num_connected_monitor > 4)
            {
                // Moving the window left while incrementing the slot keeps monitor_index +
                // selected_monitor_index constant, so the highlight follows the same monitor.
                // Example: index 2 with slot 1 (monitor 3) becomes index 1 with slot 2, still
                // monitor 3. At index 0 nothing moves, but the slots and labels are still
                // repainted.
                if (monitor_index > 0)
                {
                    monitor_index--;
                    selected_monitor_index++;
                }
                // Slot values outside 0 to 3 mean the chosen monitor is off-screen. For example,
                // slot 3 becomes 4 after one more left scroll, and no slot is highlighted until
                // the monitor scrolls back into view.
                if (selected_monitor_index == 0)
                {
                    press_monitor1();
                }
                else if (selected_monitor_index == 1)
                {
                    press_monitor2();
                }
                else if (selected_monitor_index == 2)
                {
                    press_monitor3();
                }
                else if (selected_monitor_index == 3)
                {
                    press_monitor4();
                }
                else
                {
                    press_monitor_non();
                }
                // The labels show the names at monitor_index through monitor_index + 3, so the
                // list must hold at least that many entries or the indexing throws. The list is
                // fetched once for each label.
                label_mon1.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index];
                label_mon2.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index+1];
                label_mon3.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index+2];
                label_mon4.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index+3];

            }
        }
        /// <summary>
        /// Scrolls the window one monitor toward the end of the list, mirroring the left handler.
        /// </summary>
        private void button_Select_Right_Click(object sender, RoutedEventArgs e)
        {

            if (num_connected_monitor > 4)
            {
                // monitor_index stops at num_connected_monitor - 4, so the fourth label's index
                // never goes past num_connected_monitor - 1. Example with 6 monitors:
                // monitor_index runs from 0 to 2, and at 2 the labels show entries 2, 3, 4 and 5.
                if (monitor_index < (num_connected_monitor - 4))
                {
                    monitor_index++;
                    // The slot moves down as the window moves up, which keeps the sum fixed. A
                    // selected slot 0 becomes -1, and press_monitor_non then clears the highlight.
                    selected_monitor_index--;
                }
                if (selected_monitor_index == 0)
                {
                    press_monitor1();
                }
                else if (selected_monitor_index == 1)
                {
                    press_monitor2();
                }
                else if (selected_monitor_index == 2)
                {
                    press_monitor3();
                }
                else if (selected_monitor_index == 3)
                {
                    press_monitor4();
                }
                else
                {
                    press_monitor_non();
                }
                label_mon1.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index];
                label_mon2.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index + 1];
                label_mon3.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index + 2];
                label_mon4.Content = read_EDID_class.Get_Monitor_ModelName_List()[monitor_index + 3];
            }
        }
        /// <summary>
        /// Selecting slot 1 makes the chosen monitor entry monitor_index + 0 of the full list. The
        /// combo selection is set before the highlight and before Get_Cur_Monitor_Partition_setting
        /// runs, so code that reads the combo selection sees the new monitor. The preview window is
        /// closed last.
        /// </summary>
        private void button_monior1_Click(object sender, RoutedEventArgs e)
        {
            selected_monitor_index = 0;
            // Example: with monitor_index 2 the combo selects entry 2. With four or fewer monitors
            // monitor_index stays 0, so the slot number equals the combo index.
            comboBox_list_model.SelectedIndex = monitor_index + selected_monitor_index;
            press_monitor1();
            Get_Cur_Monitor_Partition_setting();
            Close_Preview_Window();


        }

        /// <summary>
        /// Slot 2 version, where the combo index is monitor_index + 1.
        /// </summary>
        private void button_monior2_Click(object sender, RoutedEventArgs e)
        {
            selected_monitor_index = 1;
            comboBox_list_model.SelectedIndex = monitor_index + selected_monitor_index;
            press_monitor2();
            Get_Cur_Monitor_Partition_setting();
            Close_Preview_Window();
        }

        /// <summary>
        /// Slot 3 version, where the combo index is monitor_index + 2.
        /// </summary>
        private void button_monior3_Click(object sender, RoutedEventArgs e)
        {
            selected_monitor_index = 2;
            comboBox_list_model.SelectedIndex = monitor_index + selected_monitor_index;
            press_monitor3();
            Get_Cur_Monitor_Partition_setting();
            Close_Preview_Window();
        }

        /// <summary>
        /// Slot 4 version, where the combo index is monitor_index + 3.
        /// </summary>
        private void button_monior4_Click(object sender, RoutedEventArgs e)
        {
            selected_monitor_index = 3;
            comboBox_list_model.SelectedIndex = monitor_index + selected_monitor_index;
            press_monitor4();
            Get_Cur_Monitor_Partition_setting();
            Close_Preview_Window();
        }

        private void hide_user_expender()
        {
            // Hidden, unlike Collapsed, keeps the expander's layout space, so the surrounding
            // controls do not shift. The flag set next is what the toggle handler reads to decide
            // whether to open or close.
            User_expender.Visibility = Visibility.Hidden;
            user_expender_enable = false;

        }
        private void show_user_expender()
        {
            // Keeps Visibility and the flag in step; changing one without the other would make the
            // next toggle click do the opposite of what the screen shows.
            User_expender.Visibility = Visibility.Visible;
            user_expender_enable = true;
        }
        /// <summary>
        /// Game-3 counterpart of the user expander helpers; the game-1 and game-2 pairs below
        /// follow the same pattern.
        /// </summary>
        private void hide_game3_expender()
        {
            Game3_expender.Visibility = Visibility.Hidden;
            game3_expender_enable = false;
        }

        private void show_game3_expender()
        {
            Game3_expender.Visibility = Visibility.Visible;
            game3_expender_enable = true;

        }
        private void hide_game2_expender()
        {
            Game2_expender.Visibility = Visibility.Hidden;
            game2_expender_enable = false;
        }
        private void show_game2_expender()
        {
            Game2_expender.Visibility = Visibility.Visible;
            game2_expender_enable = true;
        }

        private void hide_game1_expender()
        {
            Game1_expender.Visibility = Visibility.Hidden;
            game1_expender_enable = false;
        }
        private void show_game1_expender()
        {
            Game1_expender.Visibility = Visibility.Visible;
            game1_expender_enable = true;
        }
        /// <summary>
        /// Toggles the user expander by reading its flag rather than its Visibility. While the
        /// expander is open the mode-4 button shows the Export background, and when it is closed
        /// the button goes back to the press background.
        /// </summary>
        private void button_enable_user_expander_Click(object sender, RoutedEventArgs e)
        {
            if (!user_expender_enable)
            {
                show_user_expender();
                button_mode4.SetResourceReference(Control.BackgroundProperty, "User_Export");
            }
            else
            {
                hide_user_expender();
                button_mode4.SetResourceReference(Control.BackgroundProperty, "User_press");
            }

        }
        /// <summary>
        /// Same toggle for the game-1 expander and the mode-1 button.
        /// </summary>
        private void button_enable_game1_expander_Click(object sender, RoutedEventArgs e)
        {
            if (!game1_expender_enable)
            {
                show_game1_expender();
                button_mode1.SetResourceReference(Control.BackgroundProperty, "Game1_Export");
            }
            else
            {
                hide_game1_expender();
                button_mode1.SetResourceReference(Control.BackgroundProperty, "Game1_press");
            }
        }
        /// <summary>
        /// Same toggle for the game-2 expander and the mode-2 button.
        /// </summary>
        private void button_enable_game2_expander_Click(object sender, RoutedEventArgs e)
        {
            if (!game2_expender_enable)
            {
                show_game2_expender();
                button_mode2.SetResourceReference(Control.BackgroundProperty, "Game2_Export");
            }
            else
            {
                hide_game2_expender();
                button_mode2.SetResourceReference(Control.BackgroundProperty, "Game2_press");
            }
        }
        /// <summary>
        /// Same toggle for the game-3 expander and the mode-3 button.
        /// </summary>
        private void button_enable_game3_expander_Click(object sender, RoutedEventArgs e)
        {
            if (!game3_expender_enable)
            {
                show_game3_expender();
                button_mode3.SetResourceReference(Control.BackgroundProperty, "Game3_Export");
            }
            else
            {
                hide_game3_expender();
                button_mode3.SetResourceReference(Control.BackgroundProperty, "Game3_press");
            }
        }

        /// <summary>
        /// Returns the main window's horizontal scale as a percentage. M11 of TransformToDevice is
        /// 1.0 at 96 DPI, so 120 DPI gives 1.25 and a result of 125, and 144 DPI gives 150.
        /// </summary>
        private double GetDpi()
        {
            PropertyInfo systemDpiXProperty = typeof(SystemParameters).GetProperty("DpiX",
            BindingFlags.NonPublic | BindingFlags.Static);
            PropertyInfo systemDpiYProperty = typeof(SystemParameters).GetProperty("Dpi",
            BindingFlags.NonPublic | BindingFlags.Static);
            int dpiX = (int)systemDpiXProperty.GetValue(null, null);
            int dpiY = (int)systemDpiYProperty.GetValue(null, null);

            Matrix m;
            // Use PresentationSource to get the current window that shows contents on screen
            PresentationSource source = PresentationSource.FromVisual(Application.Current.MainWindow);
            // FromVisual returns null until the window has an HWND, for example before it is
            // shown. In that case a temporary HwndSource is created only to read the device
            // transform, and the using block disposes of it.
            if (source != null)
            {

                m = source.CompositionTarget.TransformToDevice;


            }
            else
            {
                using (HwndSource hwndSource = new HwndSource(new HwndSourceParameters()))
                {
                    m = hwndSource.CompositionTarget.TransformToDevice;


                }
            }
            // Only the horizontal factor is used; the vertical M22 is not read.
            double DpiWidthFactor = m.M11;
            // The cast truncates the value: 1.75 gives 175, and a factor of 1.2549 gives 125. The
            // return type is double, but the value is always a whole number.
            return (int)(DpiWidthFactor * 100);
        }

        /// <summary>
        /// Makes game 1 the only pressed mode out of eight flags and repaints the three game
        /// buttons so that only mode 1 has the press background. Only the game-1 expander toggle is
        /// enabled and visible. All three expanders are closed through their helpers, which also
        /// resets their flags, so the next toggle click opens the expander rather than closing it.
        /// All mode labels are grey except label 1, which is white.
        /// </summary>
        private void set_game1_button_UI()
        {
            Game1IsPressed = true;
            Game2IsPressed = false;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;

            // The press background is the same one the toggle handler sets when it closes the
            // expander, so the button looks as it does after a collapse.
            button_mode1.SetResourceReference(Control.BackgroundProperty, "Game1_press");
            button_mode2.SetResourceReference(Control.BackgroundProperty, "Game2_normal");
            button_mode3.SetResourceReference(Control.BackgroundProperty, "Game3_normal");
            button_enable_game1_expander.IsEnabled = true;
            // The hidden toggles for games 2 and 3 are also disabled, so they cannot be clicked
            // through keyboard focus while game 1 is active.
            button_enable_game2_expander.IsEnabled = false;
            button_enable_game3_expander.IsEnabled = false;
            button_enable_game1_expander.Visibility = Visibility.Visible;
            button_enable_game2_expander.Visibility = Visibility.Hidden;
            button_enable_game3_expander.Visibility = Visibility.Hidden;
            hide_game1_expender();
            hide_game2_expender();
            hide_game3_expender();
            // The generic and other display-mode buttons are reset after the game buttons, and
            // both game setters call these two helpers in the same order.
            set_GenericDisplayMode_UIStatustoNormal();
            set_OtherDisplayMode_UIStatustoNormal();
            label_mode1.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            label_mode2.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }
        /// <summary>
        /// Same as set_game1_button_UI, with game 2 as the pressed mode: only its expander toggle
        /// is enabled and visible, all expanders are closed, and label 2 is white.
        /// </summary>
        private void set_game2_button_UI()
        {
            Game1IsPressed = false;
            Game2IsPressed = true;
            Game3IsPressed = false;
            UserIsPressed = false;
            StandardIsPressed = false;
            ECOIsPressed = false;
            GraphicIsPressed = false;
            MovieIsPressed = false;
            button_mode1.SetResourceReference(Control.BackgroundProperty, "Game1_normal");
            button_mode2.SetResourceReference(Control.BackgroundProperty, "Game2_press");
            button_mode3.SetResourceReference(Control.BackgroundProperty, "Game3_normal");
            button_enable_game1_expander.IsEnabled = false;
            button_enable_game2_expander.IsEnabled = true;
            button_enable_game3_expander.IsEnabled = false;
            button_enable_game1_expander.Visibility = Visibility.Hidden;
            button_enable_game2_expander.Visibility = Visibility.Visible;
            button_enable_game3_expander.Visibility = Visibility.Hidden;
            hide_game1_expender();
            hide_game2_expender();
            hide_game3_expender();
            set_GenericDisplayMode_UIStatustoNormal();
            set_OtherDisplayMode_UIStatustoNormal();
            label_mode1.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode2.Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            label_mode3.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode4.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode5.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode6.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode7.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
            label_mode8.Foreground = new SolidColorBrush(Color.FromArgb(255, 153, 153, 153));
        }

    }
}
