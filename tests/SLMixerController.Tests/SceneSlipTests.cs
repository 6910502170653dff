/*
 * Checks that scenes, output types and talkback survive a write and a read through the shared
 * settings store, and that they show up in the scene dialog. The first two tests write through
 * ConfigFileOperator directly and call Init again at the end to reload the store. The last two go
 * through FrmMain and DlgScreenSettings.
 */
using System.Linq;
using System.Windows.Forms;
using XmlOperator;
using XPTable.Models;
using Xunit;

namespace SLMixerController.Tests
{
    public class SceneSlipTests
    {
        [Fact]
        public void StoredSceneKeepsItsFirstInput()
        {
            ConfigFileOperator cfg = ConfigFileOperator.Instance;
            cfg.Init();
            // The scene is built by hand with 20 faders, 20 output types and four talkback bytes.
            CScreen screen = new CScreen();
            screen.Faders = new CInputScreen[20];
            // Slots 12-19 of the program's input list are unused and have index 0.
            cfg.InputSettings_GetAllSignals(out screen.FaderSettings);
            screen.m_OutPutChannelType = new int[20];
            screen.m_TalkBackSettings = new byte[4];
            Assert.True(cfg.SetScreen(3, screen));

            CScreen stored;
            Assert.True(cfg.GetScreen(3, out stored));
            // Slot 0 and slot 11, the first and last inputs in use, must come back with their
            // names and address.
            Assert.Equal("主持人1", stored.FaderSettings[0].SignalName);
            Assert.Equal(0x1A, stored.FaderSettings[0].FaderAddress);
            Assert.Equal("备用", stored.FaderSettings[11].SignalName);
            cfg.Init();
        }

        [Fact]
        public void OutputTypesKeepTheirSlotsAfterAShortWrite()
        {
            ConfigFileOperator cfg = ConfigFileOperator.Instance;
            cfg.Init();
            // Only two values are written; the read is expected to keep slots 2 and 3 at their
            // earlier values, 3 and 4.
            Assert.True(cfg.OutputSettings_Set(new[] { 9, 8 }));

            int[] outputs;
            Assert.True(cfg.GetOutputSettings(out outputs));
            Assert.Equal(new[] { 9, 8, 3, 4 }, outputs.Take(4));
            cfg.Init();
        }

        [Fact]
        public void SceneViewSelectsTheStoredTalkback()
        {
            ConfigFileOperator.Instance.Init();
            FrmMain main = new FrmMain();
            // Sending a scene stores the inputs and the talkback bytes, which are fader addresses.
            main.m_settings.m_ScreenConfig1.FaderSettings = main.m_settings.m_InputSettings;
            main.m_settings.m_ScreenConfig1.m_TalkBackSettings = main.m_settings.m_TalkBackSettings;
            using (DlgScreenSettings dlg = main.CreateScreenSettings(false))
            {
                dlg.Show();
                Assert.Equal("主持人1", TestHelpers.Field<ComboBox>(dlg, "cmbMaster1").Text);
                Assert.Equal("热线1", TestHelpers.Field<ComboBox>(dlg, "cmbHotLine").Text);
                Assert.Equal("热线2", TestHelpers.Field<ComboBox>(dlg, "cmbCtrl").Text);
                dlg.Close();
            }
        }

        [Fact]
        public void OnlyMicRowsEditTheirEffect()
        {
            ConfigFileOperator.Instance.Init();
            using (DlgScreenSettings dlg = new FrmMain().CreateScreenSettings(true))
            {
                dlg.Show();
                TableModel rows = TestHelpers.Field<TableModel>(dlg, "RowModel");
                Table table = TestHelpers.Field<Table>(dlg, "table1");
                // Both cells report Enabled, so the mic check happens only when editing begins, as
                // the clicks below show.
                Assert.True(rows.Rows[0].Cells[14].Enabled);
                Assert.True(rows.Rows[4].Cells[14].Enabled);

                // Row 5 is a digital input: BeginEditing cancels, so no editor opens.
                table.ClickCell(4, 14);
                Assert.Empty(table.Controls.OfType<ComboBox>());
                // Row 1 is a mic: the editor offers 无 and the four effects.
                table.ClickCell(0, 14);
                ComboBox editor = table.Controls.OfType<ComboBox>().Single();
                Assert.Equal(new object[] { "无", "效果1", "效果2", "效果3", "效果4" }, editor.Items.Cast<object>().ToArray());
                dlg.Close();
            }
        }
    }
}
