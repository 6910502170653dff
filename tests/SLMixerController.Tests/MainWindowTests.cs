/*
 * Checks what FrmMain builds from the settings store after ConfigFileOperator.Instance.Init. That
 * covers the 271-byte configuration block, a save followed by a reload from the file, and the
 * values the scene and effect dialogs show. Each test calls Init first because the store is one
 * process-wide instance shared with the other test classes.
 */
using System.Text;
using System.Windows.Forms;
using Obravik.User;
using XmlOperator;
using XPTable.Models;
using Xunit;

namespace SLMixerController.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void SettingsLoadIntoTheConfigurationData()
        {
            ConfigFileOperator.Instance.Init();
            byte[] data;
            new FrmMain().GetSettingDatas(out data);

            // Each input takes 12 bytes, six of settings and six of name, so input 4 starts at 4 ×
            // 12 = 48 and the 20 slots fill bytes 0-239.
            Assert.Equal(271, data.Length);
            // Input 0: fader 1A, input 1A, a mic, mixed track, phantom voltage, studio, then its name.
            Assert.Equal(new byte[] { 0x1A, 0x1A, 3, 2, 1, 1 }, new[] { data[0], data[1], data[2], data[3], data[4], data[5] });
            byte[] name = Encoding.Default.GetBytes("主持人1");
            // The name is expected as its Encoding.Default bytes, with every byte past the encoded
            // name zero up to the sixth.
            for (int i = 0; i < 6; i++)
            {
                Assert.Equal(i < name.Length ? name[i] : (byte)0, data[6 + i]);
            }
            // Input 4 starts at 48; the unused inputs 12-19 are zero.
            Assert.Equal(0x3A, data[48]);
            // 12 × 12 = 144 is the first byte of input 12, the first unused slot.
            Assert.Equal(0, data[12 * 12]);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { data[240], data[241], data[242], data[243] });
            // Bus gains are signed: -3 is sent as FD.
            Assert.Equal(new byte[] { 0, 0xFD, 0, 2, 0xFA, 0xFE, 1 }, new[] { data[260], data[261], data[262], data[263], data[264], data[265], data[266] });
            Assert.Equal(new byte[] { 0x1A, 0x1B, 0x3A, 0x3B }, new[] { data[267], data[268], data[269], data[270] });
        }

        [Fact]
        public void SavedSceneAndEffectAreReadBackFromTheFile()
        {
            ConfigFileOperator.Instance.Init();
            FrmMain main = new FrmMain();
            main.m_settings.m_ScreenConfig2.Faders[3].PlayON = true;
            main.m_settings.m_ScreenConfig2.Faders[3].Effect = "效果2";
            main.m_settings.m_EffectSettings[2].Registry1DbValue = -5;
            // The edits are made in memory and written by SaveCongig; the second Init reloads the
            // store, so the asserts read what reached the file.
            main.SaveCongig();

            ConfigFileOperator.Instance.Init();
            CScreen screen;
            Assert.True(ConfigFileOperator.Instance.GetScreen(2, out screen));
            Assert.True(screen.Faders[3].PlayON);
            // HotLineOn was never set and is expected to stay false after the round trip.
            Assert.False(screen.Faders[3].HotLineOn);
            Assert.Equal("效果2", screen.Faders[3].Effect);
            CEffect[] effects;
            ConfigFileOperator.Instance.EffectSettings_GetAllEffects(out effects);
            Assert.Equal(-5, effects[2].Registry1DbValue);
            // The preset stored from the file keeps its own slot.
            Assert.Equal(6, effects[0].Registry1DbValue);
        }

        [Fact]
        public void SceneDialogShowsTheInputsOfTheSettings()
        {
            ConfigFileOperator.Instance.Init();
            using (DlgScreenSettings dlg = new FrmMain().CreateScreenSettings(true))
            {
                dlg.Show();
                TableModel rows = TestHelpers.Field<TableModel>(dlg, "RowModel");
                // The grid has a row for each of the 20 slots, although only twelve inputs are in
                // use.
                Assert.Equal(20, rows.Rows.Count);
                Assert.Equal("主持人1", rows.Rows[0].Cells[1].Text);
                // The fader address is shown as hex text, 0x1A as 1A and input 4's 0x3A as 3A,
                // matching bytes 0 and 48 of the configuration block.
                Assert.Equal("1A", rows.Rows[0].Cells[2].Text);
                // Type 3, the mic byte in the configuration test, is expected to show as 话筒.
                Assert.Equal("话筒", rows.Rows[0].Cells[4].Text);
                Assert.Equal("3A", rows.Rows[4].Cells[2].Text);
                // Rows past the twelve inputs take no edits.
                Assert.False(rows.Rows[12].Cells[8].Enabled);
                Assert.Equal("场景设置", dlg.Text);
                dlg.Close();
            }
        }

        [Fact]
        public void EffectDialogShowsTheFirstPreset()
        {
            ConfigFileOperator.Instance.Init();
            using (DlgEffectSettings dlg = new FrmMain().CreateEffectSettings())
            {
                dlg.Show();
                // Preset 0's gain of 6 is the same value the save test expects effects[0] to keep.
                Assert.Equal(6, TestHelpers.Field<TrackBar>(dlg, "tbAudioGain1").Value);
                Assert.Equal("62HZ", TestHelpers.Field<Label>(dlg, "labFrequency1").Text);
                Assert.Equal("主持人1", TestHelpers.Field<ComboBox>(dlg, "cmbMaster1").Text);
                dlg.Close();
            }
        }

        [Fact]
        public void EffectPresetShowsItsOwnTimes()
        {
            ConfigFileOperator.Instance.Init();
            FrmMain.Operator = new SlvUser(EAuthority.Admin, "super", "1234");
            FrmMain main = new FrmMain();
            // Preset 1 gets times of its own, and clicking btnEffect2 is expected to load them
            // into StartTime and FreeTime.
            main.m_settings.m_EffectSettings[1].DirectPass = 1;
            main.m_settings.m_EffectSettings[1].StartTime = 1000;
            main.m_settings.m_EffectSettings[1].FreeTime = 2000;
            using (DlgEffectSettings dlg = main.CreateEffectSettings())
            {
                dlg.Show();
                // 效果1 releases at 868, below 效果2's start.
                TestHelpers.Field<Button>(dlg, "btnEffect2").PerformClick();
                Assert.Equal(1000, TestHelpers.Field<NumericUpDown>(dlg, "StartTime").Value);
                Assert.Equal(2000, TestHelpers.Field<NumericUpDown>(dlg, "FreeTime").Value);
                dlg.Close();
            }
        }
    }
}
