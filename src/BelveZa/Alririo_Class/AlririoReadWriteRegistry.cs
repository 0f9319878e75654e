/*
 * Stores the display widget's per-user state under HKEY_CURRENT_USER through static helpers, with
 * one subtree each for app display modes per monitor model, app settings, support-function flags,
 * split-screen layout values and serial numbers. Setters open or create the target key with
 * CreateSubKey, write one or a few values, and let write errors reach the caller. Getters open the
 * key read-only and turn a missing key, a missing value or unparsable text into a fixed default.
 * Booleans are written through SetValue as the strings "True" or "False" and read back with
 * Convert.ToBoolean, while ints are written as DWORDs and read with Convert.ToInt32. The two
 * app-list readers replace the shared static AlririoAppList_Recover collection on each call, so
 * callers read that property after the call returns.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace  BelveZa.Alririo_Class
{
    class AlririoReadWriteRegistry
    {

       
        /// <summary>
        /// Each monitor model gets a subkey here that holds IsGameViewSync, plus one subkey per
        /// app, named by the app's display name, that holds "App File Name", "App ICON" and
        /// "Display Mode".
        /// </summary>
        public static string APP_registry_location = @"SOFTWARE\SOLRENO\SOLRENODisplayWidget\GameView_Sync";
        /// <summary>
        /// One flat key holds GameViewLaunch and any other boolean setting whose name is passed to
        /// AlririoAppSetting_Set_to_Registry.
        /// </summary>
        public static string APP_Setting_registry_location = @"SOFTWARE\SOLRENO\SOLRENODisplayWidget\GameView_Setting";
        /// <summary>
        /// Split keys are named model, then "_", then a second id. For example, model "M1" with id
        /// "7" gives SplitScreen\M1_7, which holds IsSplitScreen, SplitType, Shift_value1 and
        /// Shift_value2.
        /// </summary>
        public static string SplitScreen_registry_location = @"SOFTWARE\SOLRENO\SOLRENODisplayWidget\SplitScreen";  
        /// <summary>
        /// Per-model keys: the presence of a model's key is what FindSupportMonitor_fromReg tests,
        /// and its values are per-function boolean flags.
        /// </summary>
        public static string MonitorSupportFunction_registry_location = @"SOFTWARE\SOLRENO\SOLRENODisplayWidget\SupportFunction";
        /// <summary>
        /// A separate tree with the same layout as the support-function tree, so a model can be
        /// listed in one tree and not the other.
        /// </summary>
        public static string Monitor_Advance_SupportFunction_registry_location = @"SOFTWARE\SOLRENO\SOLRENODisplayWidget\Advanced_SupportFunction";
        /// <summary>
        /// Serial numbers are kept under model_driverID subkeys in a value named SN_value.
        /// </summary>
        public static string Alririo_22_digital_SN = @"SOFTWARE\SOLRENO\SOLRENODisplayWidget\SOLRENO_22_digital_SN";
        /// <summary>
        /// Alririo_Reset_All_Registry opens this key and deletes the child named by
        /// Name_of_DisplayWidget. Every other path in this class sits under that child, so the two
        /// values must keep matching the path strings above.
        /// </summary>
        public static string Alririo_registry_location = @"SOFTWARE\SOLRENO";
        public static string Name_of_DisplayWidget = "SOLRENODisplayWidget";

        /// <summary>
        /// Output of both app-list readers. Each call assigns a new instance, so a reference taken
        /// before a call still points at the old collection.
        /// </summary>
        public static ObservableCollection<AlririoDisplayMode_List> AlririoAppList_Recover { get; set; }

        /// <summary>
        /// CreateSubKey creates every missing level of the path. Because it runs outside the try,
        /// its errors reach the caller just as the rethrown SetValue errors do. The bool is stored
        /// as the string "True" or "False", since SetValue writes non-integer objects through
        /// ToString.
        /// </summary>
        public static bool AlririoAppSetting_Is1stLaunch_Set_to_Registry(bool IsEnabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(APP_Setting_registry_location);
            if (key != null)
            {
                try
                {
                    key.SetValue("GameViewLaunch", IsEnabled);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;

        }
        /// <summary>
        /// Returns true when the settings key is missing. When the value is missing, GetValue
        /// returns null, ToString throws, and the catch also returns true. So only a stored text
        /// that parses as false gives false.
        /// </summary>
        public static bool AlririoAppSetting_Is1stLaunch_Get_From_Registry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(APP_Setting_registry_location))

                {


                    if (key != null)
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any case. Any other text
                        // throws a FormatException, which the catch turns into true.
                        bool IsEnabled = Convert.ToBoolean(key.GetValue("GameViewLaunch").ToString());
                        key.Close();
                        return IsEnabled;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch
            {
                //not find this key, that means first launch
                return true;
            }
        }

        /// <summary>
        /// Same write as the first-launch setter, but the value name comes from the caller. Passing
        /// "GameViewLaunch" therefore overwrites the first-launch flag.
        /// </summary>
        public static bool AlririoAppSetting_Set_to_Registry(string App_Setting_name, bool IsEnabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(APP_Setting_registry_location);
            if (key != null)
            {
                try
                {
                    key.SetValue(App_Setting_name, IsEnabled);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// The flag comes back through the ref parameter, and the return value tells whether it was
        /// actually read. A missing key, a missing value or unparsable text all set IsEnabled to
        /// false and return false, so only the return value separates "stored False" from "not
        /// stored".
        /// </summary>
        public static bool AlririoAppSetting_Get_from_Registry(string App_Setting_name, ref bool IsEnabled)
        {
            try 
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(APP_Setting_registry_location))

                {


                    if (key != null)
                    {
                        IsEnabled = Convert.ToBoolean(key.GetValue(App_Setting_name).ToString());
                        key.Close();
                        return true;
                    }
                    else
                    {
                        IsEnabled = false;
                        return false;
                    }
                }
            }
            catch
            {
                IsEnabled = false;
                return false;
            }

        }
        /// <summary>
        /// Writes only "Display Mode" and creates the app key if it is absent. An app created only
        /// this way has no "App File Name" or "App ICON", so
        /// AlririoGetAppList_from_Registry_with_ICON leaves it out until
        /// AlririoSetAppList_to_Registry_with_ICON writes the other two values.
        /// </summary>
        public static bool AlririoSetDisplayModeChange_to_Registry(string model_name, string app_display_name, string app_exe_name, string display_mode)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(APP_registry_location + @"\" + model_name + @"\" + app_display_name);
            if (key != null)
            {
                try
                {
                    key.SetValue("Display Mode", display_mode);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;

        }
        /// <summary>
        /// Tests only that the model's key exists. An empty key counts as supported, and no value
        /// is read.
        /// </summary>
        public static bool FindSupportMonitor_fromReg(string model_name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MonitorSupportFunction_registry_location + @"\" + model_name))

                {


                    if (key != null)
                    {
                        key.Close();
                        
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one flag of one model. A missing key, a missing value (null.ToString throws) or
        /// non-boolean text all give false, so false does not separate "unsupported" from "never
        /// recorded".
        /// </summary>
        public static bool AlririoGetSupportFunction_from_Registry(string model_name, string support_function)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(MonitorSupportFunction_registry_location + @"\" + model_name))

                {


                    if (key != null)
                    {
                        bool IsSupport = Convert.ToBoolean(key.GetValue(support_function).ToString());
                        key.Close();
                        
                        return IsSupport;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creating the model key here means FindSupportMonitor_fromReg returns true for this model
        /// afterwards, even when IsSupported is false.
        /// </summary>
        public static bool AlririoSetSupportFunction_to_Registry(string model_name, string support_function, bool IsSupported)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(MonitorSupportFunction_registry_location + @"\" + model_name);
            if (key != null)
            {
                try
                {
                    key.SetValue(support_function, IsSupported);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;

        }
        /// <summary>
        /// Deletes the whole SOLRENODisplayWidget tree: app lists, settings, support flags, split
        /// layouts and serial numbers. The SOLRENO parent key is kept, and CreateSubKey makes it
        /// if absent.
        /// </summary>
        public static bool Alririo_Reset_All_Registry()
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Alririo_registry_location))
                {
                    if (key == null)
                    {
                        return true;
                    }
                    else
                    {
                        // DeleteSubKeyTree throws if SOLRENODisplayWidget does not exist, so a reset
                        // with nothing stored returns false.
                        key.DeleteSubKeyTree(Name_of_DisplayWidget);
                        key.Close();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here as false, including access errors as well as an absent
                // tree.
                return false;
            }
        }

        /// <summary>
        /// Existence-only test on the advanced tree, working like FindSupportMonitor_fromReg.
        /// </summary>
        public static bool Find_Advance_SupportMonitor_fromReg(string model_name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Monitor_Advance_SupportFunction_registry_location + @"\" + model_name))

                {


                    if (key != null)
                    {
                        key.Close();

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads one advanced flag, with the same false default for a missing key, a missing value
        /// or unparsable text as AlririoGetSupportFunction_from_Registry.
        /// </summary>
        public static bool AlririoGet_Advance_SupportFunction_from_Registry(string model_name, string support_function)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Monitor_Advance_SupportFunction_registry_location + @"\" + model_name))

                {


                    if (key != null)
                    {
                        bool IsSupport = Convert.ToBoolean(key.GetValue(support_function).ToString());
                        key.Close();

                        return IsSupport;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creating the key here makes Find_Advance_SupportMonitor_fromReg report the model as
        /// present, whatever IsSupported is.
        /// </summary>
        public static bool AlririoSet_Advance_SupportFunction_to_Registry(string model_name, string support_function, bool IsSupported)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Monitor_Advance_SupportFunction_registry_location + @"\" + model_name);
            if (key != null)
            {
                try
                {
                    key.SetValue(support_function, IsSupported);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;

        }
        /// <summary>
        /// Writes all three values the icon reader requires. app_file_path is stored as "App ICON",
        /// and the reader hands it to Retrival_AppIcon, which takes the icon associated with that
        /// file. Empty strings are written as given but make the reader skip the entry.
        /// </summary>
        public static bool AlririoSetAppList_to_Registry_with_ICON(string model_name, string app_display_name, string app_exe_name, string app_file_path, string display_mode )
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(APP_registry_location+@"\"+model_name+@"\" + app_display_name);
            if (key != null)
            {
                try
                {
                    key.SetValue("App File Name", app_exe_name);
                    key.SetValue("App ICON", app_file_path);
                    key.SetValue("Display Mode", display_mode);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;

        }
        /// <summary>
        /// Rebuilds AlririoAppList_Recover from the model's app keys and returns false only when
        /// the model key is absent.
        /// </summary>
        public static bool AlririoGetAppList_from_Registry_with_ICON(string model_name)
        {

            
              // Replaced before the key lookup, so a missing model key leaves an empty collection
              // rather than the previous call's list.
              AlririoAppList_Recover =  new ObservableCollection<AlririoDisplayMode_List>();
                string strIconPath = null;
                string strExeName = null;
                string strDisplayMode = null;
            // No initial value is needed, because both branches below assign it before it is read.
            System.Windows.Media.ImageSource iconImageSource;

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(APP_registry_location + @"\" + model_name))

            {
                        if (key != null)
                        {
                            // Each subkey is one app, named by its display name. Values on the
                            // model key itself, such as IsGameViewSync, are not enumerated here.
                            foreach (var subkeyName in key.GetSubKeyNames())
                            {
                                using (RegistryKey subkey = key.OpenSubKey(subkeyName))
                                {
                                if (subkey != null)
                                    {
                                        foreach (var valueName in subkey.GetValueNames())
                                        {
                                            // Value names are compared ignoring case, so "display
                                            // mode" matches too. Values with other names are
                                            // ignored.
                                            if (String.Compare(valueName, "App File Name", true) == 0)
                                            {
                                                strExeName = subkey.GetValue(valueName).ToString();
                                            }
                                            else if (String.Compare(valueName, "App ICON", true) == 0)
                                            {
                                                strIconPath = subkey.GetValue(valueName).ToString();

                                            }
                                            else if (String.Compare(valueName, "Display Mode", true) == 0)
                                            {
                                                strDisplayMode = subkey.GetValue(valueName).ToString();

                                            }
                                        }
                                        // Retrival_AppIcon returns null when the stored path no
                                        // longer exists, so an added entry can still have a null
                                        // FileIcon.
                                        if (strIconPath != null)
                                        {
                                            iconImageSource = new Retrival_AppIcon(strIconPath).Icon;
                                            
                                        }
                                            else
                                        {
                                            iconImageSource = null;
                                            
                                        }
                                    // An entry is added only when all three values are present and
                                    // non-empty. For example, an app key holding only "Display
                                    // Mode" with "App File Name" missing is skipped, while the
                                    // loop continues with the next app.
                                    if (strIconPath != null && strExeName != null && strDisplayMode != null
                                        && strIconPath.ToArray().Count()>0 && strExeName.ToArray().Count()>0 && strDisplayMode.ToArray().Count()>0)
                                    {
                                              AlririoAppList_Recover.Add(new AlririoDisplayMode_List()
                                            {
                                                FileIcon = iconImageSource,
                                                ApplicationName = subkeyName,
                                                Executable = strExeName,
                                                Lenth = 0,
                                                ModeList = strDisplayMode

                                            });

                                        }
                                        // Cleared after each app, so an app missing a value cannot
                                        // inherit the previous app's value and pass the check
                                        // above.
                                        strIconPath = null;
                                            strExeName = null;
                                            strDisplayMode = null;

                                        }
                                    }
                                }
                            // This method has no try block, so registry errors during open or
                            // enumeration reach the caller instead of becoming false.
                            key.Close();
                            return true;
                        }
            }
            return false;
        }

        /// <summary>
        /// Lists the apps of every model, each app key with its exe name and mode; the icon is not
        /// loaded, and the models' IsGameViewSync values are not apps.
        /// </summary>
        public static bool AlririoGetAppList_from_Registry()
        {


            // Replaced before the lookup, so a missing root key leaves an empty collection and the
            // method returns false.
            AlririoAppList_Recover = new ObservableCollection<AlririoDisplayMode_List>();

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(APP_registry_location))

            {


                if (key != null)
                {
                    // The first level holds model keys and the second holds app keys. Entries from
                    // all models go into one collection without the model name, so an app
                    // registered for two models appears twice.
                    foreach (var subkeyName in key.GetSubKeyNames())
                    {
                        using (RegistryKey subkey = key.OpenSubKey(subkeyName))
                        {
                            if (subkey != null)
                            {
                                foreach (var appName in subkey.GetSubKeyNames())
                                {
                                    using (RegistryKey appkey = subkey.OpenSubKey(appName))
                                    {
                                        // Convert.ToString turns a missing value (null) into an
                                        // empty string. An app key without values therefore still
                                        // yields an entry with an empty Executable and ModeList,
                                        // and no completeness check is made here.
                                        AlririoAppList_Recover.Add(new AlririoDisplayMode_List()
                                        {

                                            ApplicationName = appName,
                                            Executable = Convert.ToString(appkey.GetValue("App File Name")),
                                            Lenth = 0,
                                            ModeList = Convert.ToString(appkey.GetValue("Display Mode"))
                                        });
                                    }
                                }
                            }

                        }
                    }
                    key.Close();
                    return true;
                }
            }
            return false;

        }
       
        /// <summary>
        /// Removes one app key and its subkeys. The model key is opened with CreateSubKey, so it is
        /// created if absent. DeleteSubKeyTree throws for an unknown app name, which the catch
        /// turns into false. For example, deleting the same app twice returns true and then false.
        /// </summary>
        public static bool AlririoDeleteAppList_from_Registry(string model_name , string app_display_name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(APP_registry_location + @"\" + model_name))
                {
                    if (key == null)
                    {
                        return true;
                    }
                    else
                    {
                        key.DeleteSubKeyTree(app_display_name);
                        key.Close();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Stored on the model key next to the app subkeys, as the string "True" or "False".
        /// Creating the model key here also makes AlririoGetAppList_from_Registry_with_ICON return
        /// true for this model, with an empty list.
        /// </summary>
        public static bool Alririo_Set_GameViewSync_to_Registry(string model_name, bool IsEnabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(APP_registry_location + @"\" + model_name );
            if (key != null)
            {
                try
                {
                    key.SetValue("IsGameViewSync", IsEnabled);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Returns false when the model key or the IsGameViewSync value is missing, or when the
        /// text does not parse as a boolean.
        /// </summary>
        public static bool Alririo_Get_GameViewSync_from_Registry(string model_name)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(APP_registry_location + @"\" + model_name ))

                {
                    if (key != null)
                    {
                        bool IsEnabled = Convert.ToBoolean(key.GetValue("IsGameViewSync").ToString());
                        key.Close();
                        return IsEnabled;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Builds the key from model_name, "_" and model_SN. The SplitType and shift methods build
        /// the same pattern with driver_ID, so they share this key only when the caller passes the
        /// same second id.
        /// </summary>
        public static bool Alririo_Set_Split_to_Registry(string model_name, string model_SN, bool IsEnabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(SplitScreen_registry_location + @"\" + model_name+"_"+ model_SN);
            if (key != null)
            {
                try
                {
                    key.SetValue("IsSplitScreen", IsEnabled);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Returns false when the key or the IsSplitScreen value is missing, or when the text does
        /// not parse.
        /// </summary>
        public static bool Alririo_Get_Split_from_Registry(string model_name, string model_SN)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + model_SN))

                {
                    if (key != null)
                    {
                        bool IsEnabled = Convert.ToBoolean(key.GetValue("IsSplitScreen").ToString());
                        key.Close();
                        return IsEnabled;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The int is written as a DWORD in the same split key that holds IsSplitScreen and the
        /// shift values.
        /// </summary>
        public static bool Alririo_Set_SplitType_to_Registry(string model_name, string driver_ID, int SplitType)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID);
            if (key != null)
            {
                try
                {
                    key.SetValue("SplitType", SplitType);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// The DWORD comes back boxed as an int and goes through its text. For example, a stored 2
        /// becomes "2" and then 2. A missing key, a missing value or non-numeric text written
        /// elsewhere all give 0.
        /// </summary>
        public static int Alririo_Get_SplitType_from_Registry(string model_name, string driver_ID)
        {
            int SplitType = 0;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID))

                {
                    if (key != null)
                    {
                        SplitType = Convert.ToInt32(key.GetValue("SplitType").ToString());
                        key.Close();
                        return SplitType;
                    }
                    else
                    {
                        return SplitType;
                    }
                }
            }
            catch
            {
                return SplitType;
            }
        }

        /// <summary>
        /// Writes the first shift value as a DWORD into the split key shared with SplitType.
        /// </summary>
        public static bool Alririo_Set_CustomizeValue1_to_Registry(string model_name, string driver_ID, int Shift_value1)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID);
            if (key != null)
            {
                try
                {
                    key.SetValue("Shift_value1", Shift_value1);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Writes the second shift value the same way, into the same split key.
        /// </summary>
        public static bool Alririo_Set_CustomizeValue2_to_Registry(string model_name, string driver_ID, int Shift_value2)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID);
            if (key != null)
            {
                try
                {
                    key.SetValue("Shift_value2", Shift_value2);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Reads Shift_value1, with 0 as the default for a missing key or value, so a stored 0 and
        /// "never set" look the same.
        /// </summary>
        public static int Alririo_Get_CustomizeValue1_from_Registry(string model_name, string driver_ID)
        {
            int Shift_value = 0;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID))

                {
                    if (key != null)
                    {
                        Shift_value = Convert.ToInt32(key.GetValue("Shift_value1").ToString());
                        key.Close();
                        return Shift_value;
                    }
                    else
                    {
                        return Shift_value;
                    }
                }
            }
            catch
            {
                return Shift_value;
            }
        }
        /// <summary>
        /// Same read as Alririo_Get_CustomizeValue1_from_Registry, for Shift_value2.
        /// </summary>
        public static int Alririo_Get_CustomizeValue2_from_Registry(string model_name, string driver_ID)
        {
            int Shift_value = 0;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID))

                {
                    if (key != null)
                    {
                        Shift_value = Convert.ToInt32(key.GetValue("Shift_value2").ToString());
                        key.Close();
                        return Shift_value;
                    }
                    else
                    {
                        return Shift_value;
                    }
                }
            }
            catch
            {
                return Shift_value;
            }
        }


        /// <summary>
        /// Writes 0 instead of deleting the value, so the getter returns 0 either way. The key is
        /// created if it is missing.
        /// </summary>
        public static bool Alririo_Reset_CustomizeValue1_from_Registry(string model_name, string driver_ID)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID);
            if (key != null)
            {
                try
                {
                    key.SetValue("Shift_value1", 0);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Same zeroing as Alririo_Reset_CustomizeValue1_from_Registry, for Shift_value2.
        /// </summary>
        public static bool Alririo_Reset_CustomizeValue2_from_Registry(string model_name, string driver_ID)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(SplitScreen_registry_location + @"\" + model_name + "_" + driver_ID);
            if (key != null)
            {
                try
                {
                    key.SetValue("Shift_value2", 0);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }


        /// <summary>
        /// The serial number is written as a string value in the serial-number tree, separate from
        /// the split keys.
        /// </summary>
        public static bool Alririo_Set_SN_to_Registry(string model_name, string driver_ID, string SN_value)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Alririo_22_digital_SN + @"\" + model_name + "_" + driver_ID);
            if (key != null)
            {
                try
                {
                    key.SetValue("SN_value", SN_value);
                    key.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Has three outcomes: the stored text, "00000000" when the key is missing, and "n/a" when
        /// the key exists but SN_value does not (null.ToString throws) or any other read error
        /// occurs.
        /// </summary>
        public static string Alririo_Get_SN_from_Registry(string model_name, string driver_ID)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Alririo_22_digital_SN + @"\" + model_name + "_" + driver_ID))

                {
                    if (key != null)
                    {
                        string SN_value = key.GetValue("SN_value").ToString();
                        key.Close();
                        return SN_value;
                    }
                    else
                    {
                        return "00000000";
                    }
                }
            }
            catch
            {
                return "n/a";
            }
        }
    }
}
