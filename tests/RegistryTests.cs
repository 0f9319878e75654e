/*
 * Drives AlririoReadWriteRegistry against the real HKEY_CURRENT_USER hive, the same way the
 * windows call it. xUnit builds a new instance for each test, so the constructor wipes the tree
 * first and every test starts from defaults. The tests cover five groups of values: app settings,
 * per-model support flags, per-model-and-driver-ID values, the per-model app list, and the full
 * reset.
 */
using BelveZa.Alririo_Class;
using Microsoft.Win32;
using Xunit;

namespace BelveZa.Tests
{
    /// <summary>
    /// The settings the widget keeps under HKEY_CURRENT_USER, through AlririoReadWriteRegistry as
    /// the windows call it. Each test starts with no widget tree.
    /// </summary>
    public class RegistryTests
    {
        public RegistryTests()
        {
            // Passing false lets the delete succeed quietly when the tree is absent, as it is on
            // the first run.
            Registry.CurrentUser.DeleteSubKeyTree(AlririoReadWriteRegistry.Alririo_registry_location, false);
        }

        [Fact]
        public void FirstLaunchFlag_ReadsTrueUntilSetFalse()
        {
            // With nothing stored, the first-launch flag defaults to true.
            Assert.True(AlririoReadWriteRegistry.AlririoAppSetting_Is1stLaunch_Get_From_Registry());

            AlririoReadWriteRegistry.AlririoAppSetting_Is1stLaunch_Set_to_Registry(false);

            Assert.False(AlririoReadWriteRegistry.AlririoAppSetting_Is1stLaunch_Get_From_Registry());
        }

        [Fact]
        public void AppSetting_NeverWrittenReadsFalseAndClearsTheFlag_WrittenReadsBack()
        {
            bool isEnabled = true;
            // When a name was never written, the getter returns false and also forces the ref
            // value to false, even though true was passed in.
            Assert.False(AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("RunAtStartup", ref isEnabled));
            Assert.False(isEnabled);

            // Writing one setting must not create any other.
            AlririoReadWriteRegistry.AlririoAppSetting_Set_to_Registry("AlwaysOnTop", true);
            isEnabled = true;
            Assert.False(AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("RunAtStartup", ref isEnabled));
            Assert.False(isEnabled);
            Assert.True(AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("AlwaysOnTop", ref isEnabled));
            Assert.True(isEnabled);

            // A stored false still counts as present, so the return value reports that the setting
            // exists and the ref value carries its setting.
            AlririoReadWriteRegistry.AlririoAppSetting_Set_to_Registry("AlwaysOnTop", false);
            Assert.True(AlririoReadWriteRegistry.AlririoAppSetting_Get_from_Registry("AlwaysOnTop", ref isEnabled));
            Assert.False(isEnabled);
        }

        [Fact]
        public void SupportFlags_AreKeptPerModel_AndApartFromTheAdvancedOnes()
        {
            // A model counts as found only once some flag has been written for it.
            Assert.False(AlririoReadWriteRegistry.FindSupportMonitor_fromReg("XB273"));

            AlririoReadWriteRegistry.AlririoSetSupportFunction_to_Registry("XB273", "PowerIndicator", true);
            // Storing false still creates the model's entry, which is why it is found just after.
            AlririoReadWriteRegistry.AlririoSetSupportFunction_to_Registry("XB273", "KeyLock", false);

            Assert.True(AlririoReadWriteRegistry.FindSupportMonitor_fromReg("XB273"));
            Assert.True(AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry("XB273", "PowerIndicator"));
            Assert.False(AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry("XB273", "KeyLock"));
            // A flag never written reads false.
            Assert.False(AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry("XB273", "PowerKeyLock"));
            Assert.False(AlririoReadWriteRegistry.FindSupportMonitor_fromReg("VG240"));
            Assert.False(AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry("VG240", "PowerIndicator"));
            // Advanced flags are kept apart from the basic ones: writing the basic flags does not
            // make the model found here.
            Assert.False(AlririoReadWriteRegistry.Find_Advance_SupportMonitor_fromReg("XB273"));

            AlririoReadWriteRegistry.AlririoSet_Advance_SupportFunction_to_Registry("XB273", "OD", true);

            Assert.True(AlririoReadWriteRegistry.Find_Advance_SupportMonitor_fromReg("XB273"));
            Assert.True(AlririoReadWriteRegistry.AlririoGet_Advance_SupportFunction_from_Registry("XB273", "OD"));
            Assert.False(AlririoReadWriteRegistry.AlririoGet_Advance_SupportFunction_from_Registry("XB273", "FPS"));
            // An advanced flag cannot be seen through the basic getter.
            Assert.False(AlririoReadWriteRegistry.AlririoGetSupportFunction_from_Registry("XB273", "OD"));
        }

        [Fact]
        public void SplitTypeAndCustomizeValues_ArePerModelAndDriverID_AndResetToZero()
        {
            // Values never written read 0.
            Assert.Equal(0, AlririoReadWriteRegistry.Alririo_Get_SplitType_from_Registry("XB273", "DRV1"));

            AlririoReadWriteRegistry.Alririo_Set_SplitType_to_Registry("XB273", "DRV1", 14);
            // A negative value comes back unchanged.
            AlririoReadWriteRegistry.Alririo_Set_CustomizeValue1_to_Registry("XB273", "DRV1", -120);
            AlririoReadWriteRegistry.Alririo_Set_CustomizeValue2_to_Registry("XB273", "DRV1", 45);

            Assert.Equal(14, AlririoReadWriteRegistry.Alririo_Get_SplitType_from_Registry("XB273", "DRV1"));
            Assert.Equal(-120, AlririoReadWriteRegistry.Alririo_Get_CustomizeValue1_from_Registry("XB273", "DRV1"));
            Assert.Equal(45, AlririoReadWriteRegistry.Alririo_Get_CustomizeValue2_from_Registry("XB273", "DRV1"));
            // A different driver ID under the same model has its own values.
            Assert.Equal(0, AlririoReadWriteRegistry.Alririo_Get_SplitType_from_Registry("XB273", "DRV2"));
            Assert.Equal(0, AlririoReadWriteRegistry.Alririo_Get_CustomizeValue1_from_Registry("XB273", "DRV2"));

            // Each reset clears only its own value back to 0.
            AlririoReadWriteRegistry.Alririo_Reset_CustomizeValue1_from_Registry("XB273", "DRV1");

            Assert.Equal(0, AlririoReadWriteRegistry.Alririo_Get_CustomizeValue1_from_Registry("XB273", "DRV1"));
            Assert.Equal(45, AlririoReadWriteRegistry.Alririo_Get_CustomizeValue2_from_Registry("XB273", "DRV1"));

            AlririoReadWriteRegistry.Alririo_Reset_CustomizeValue2_from_Registry("XB273", "DRV1");

            Assert.Equal(0, AlririoReadWriteRegistry.Alririo_Get_CustomizeValue2_from_Registry("XB273", "DRV1"));
            // Resetting both customize values leaves the split type alone.
            Assert.Equal(14, AlririoReadWriteRegistry.Alririo_Get_SplitType_from_Registry("XB273", "DRV1"));
        }

        [Fact]
        public void Serial_IsKeptPerModelAndDriverID()
        {
            // A serial never written reads as eight zeros.
            Assert.Equal("00000000", AlririoReadWriteRegistry.Alririo_Get_SN_from_Registry("XB273", "DRV1"));

            // All 22 characters come back, so the value is not cut short.
            AlririoReadWriteRegistry.Alririo_Set_SN_to_Registry("XB273", "DRV1", "ABCDEFGHIJKLMNOPQRSTUV");

            Assert.Equal("ABCDEFGHIJKLMNOPQRSTUV", AlririoReadWriteRegistry.Alririo_Get_SN_from_Registry("XB273", "DRV1"));
            Assert.Equal("00000000", AlririoReadWriteRegistry.Alririo_Get_SN_from_Registry("XB273", "DRV2"));
        }

        [Fact]
        public void DeleteApp_FalseWhenNotStored_TrueWhenStored()
        {
            Assert.False(AlririoReadWriteRegistry.AlririoDeleteAppList_from_Registry("XB273", "Game"));

            AlririoReadWriteRegistry.AlririoSetAppList_to_Registry_with_ICON("XB273", "Game", "game.exe", @"C:\Games\game.exe", "Nochange");

            Assert.True(AlririoReadWriteRegistry.AlririoDeleteAppList_from_Registry("XB273", "Game"));
            // A second delete returns false, so the first one removed the entry.
            Assert.False(AlririoReadWriteRegistry.AlririoDeleteAppList_from_Registry("XB273", "Game"));
        }

        [Fact]
        public void AppModeChange_ReplacesTheStoredModeAndKeepsTheApp()
        {
            AlririoReadWriteRegistry.AlririoSetAppList_to_Registry_with_ICON("XB273", "Game", "game.exe", @"C:\Games\game.exe", "Nochange");
            AlririoReadWriteRegistry.AlririoSetDisplayModeChange_to_Registry("XB273", "Game", "game.exe", "Racing");

            // Apps are stored under APP_registry_location, then the model, then the app name
            // "Game" (not the file name). If the key is missing, app is null and the test fails
            // there.
            using (RegistryKey app = Registry.CurrentUser.OpenSubKey(AlririoReadWriteRegistry.APP_registry_location + @"\XB273\Game"))
            {
                // Only "Display Mode" changes; the file name and icon path written earlier stay in
                // place.
                Assert.Equal("Racing", app.GetValue("Display Mode"));
                Assert.Equal("game.exe", app.GetValue("App File Name"));
                Assert.Equal(@"C:\Games\game.exe", app.GetValue("App ICON"));
            }
        }

        [Fact]
        public void ResetAll_FalseWhenNothingStored_ElseRemovesTheWidgetTreeAndKeepsTheMakerKey()
        {
            // Reset reports false when the widget tree does not exist, as the constructor leaves
            // it.
            Assert.False(AlririoReadWriteRegistry.Alririo_Reset_All_Registry());

            AlririoReadWriteRegistry.Alririo_Set_SN_to_Registry("XB273", "DRV1", "ABCDEFGHIJKLMNOPQRSTUV");
            AlririoReadWriteRegistry.Alririo_Set_GameViewSync_to_Registry("XB273", true);

            Assert.True(AlririoReadWriteRegistry.Alririo_Reset_All_Registry());
            // The reset removes the subtree named by Name_of_DisplayWidget but keeps the parent at
            // Alririo_registry_location.
            Assert.Null(Registry.CurrentUser.OpenSubKey(AlririoReadWriteRegistry.Alririo_registry_location + @"\" + AlririoReadWriteRegistry.Name_of_DisplayWidget));
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(AlririoReadWriteRegistry.Alririo_registry_location));
            // After the reset, getters return their defaults again.
            Assert.False(AlririoReadWriteRegistry.Alririo_Get_GameViewSync_from_Registry("XB273"));
        }
    }
}
