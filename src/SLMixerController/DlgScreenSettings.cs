/*
 * A modal form for the mixer's four stored scenes: it shows them, and in send mode it edits
 * per-fader switches and sends one scene to the console. DlgScreenSettings_Load fills a 15-column
 * table from ChannelSettingsInfo, and fills the output, gain and talkback controls from public
 * fields the caller sets beforehand. It then branches on m_bSendScreen. View mode reloads
 * everything from the parent's m_ScreenConfig1..4 as scene buttons are clicked; send mode loads
 * the switch columns from the parent's m_Screen1, and the scene buttons only choose the target.
 * nScreenIndex ties the scene buttons, SaveTOConfig and the send command together.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SLMixerController.Source.ControlProtocol;
using Obravik.User;

namespace SLMixerController
{
	/// <summary>
	/// Callers must set ChannelSettingsInfo, ChannelInCount, BusSettingsInfo, OutPutChannelType,
	/// TalkBackData and m_bSendScreen before the form loads, because Load reads all of them and
	/// none is checked for null.
	/// </summary>
	public class DlgScreenSettings : Form
	{
        #region Input Setting Value

        public byte[] FaderData = new byte[5];
        /// <summary>
        /// Indexes 0 and 1 select the cmbMaster1 and cmbMaster2 items, and 2 and 3 select
        /// cmbHotLine and cmbCtrl. Values are fader addresses, because those are the item IDs the
        /// talkback lists are built with.
        /// </summary>
        public byte[] TalkBackData = new byte[4];
        /// <summary>
        /// One value per output combo, index 0 for cmb01 through index 19 for cmb20. Each value is
        /// matched against the IDs 1–6 that addArrayList gives every combo, so a value outside 1–6
        /// matches no entry.
        /// </summary>
        public int[] OutPutChannelType = new int[20];
        public byte[] OutputData = new byte[5];

        #endregion
        /// <summary>
        /// Selected scene, 0–3. Only SetChecked changes it, and it is the target of btnSend_Click
        /// and SaveTOConfig.
        /// </summary>
        private int nScreenIndex;
        private XPTable.Editors.ComboBoxCellEditor m_mComboboxEditor;

        #region Variable
        /// <summary>
        /// Per-input channel definitions. InitTable reads the first 20 entries unconditionally, so
        /// the array needs at least 20 elements even when ChannelInCount is smaller.
        /// </summary>
        public CSignal[] ChannelSettingsInfo;
        /// <summary>
        /// Number of leading table rows that hold real inputs. Loops that copy switches stop here,
        /// and rows at or beyond it are disabled; it must not exceed 20.
        /// </summary>
        public int ChannelInCount;
        public int channelOutCount;
        public CBusSettings BusSettingsInfo;
        /// <summary>
        /// Each output combo gets its own list, because WinForms combos bound to the same list
        /// object share one currency position, and selecting in one would move the others.
        /// </summary>
        ArrayList alSignalName01 = new ArrayList();
        ArrayList alSignalName02 = new ArrayList();
        ArrayList alSignalName03 = new ArrayList();
        ArrayList alSignalName04 = new ArrayList();
        ArrayList alSignalName05 = new ArrayList();
        ArrayList alSignalName06 = new ArrayList();
        ArrayList alSignalName07 = new ArrayList();
        ArrayList alSignalName08 = new ArrayList();
        ArrayList alSignalName09 = new ArrayList();
        ArrayList alSignalName10 = new ArrayList();
        ArrayList alSignalName11 = new ArrayList();
        ArrayList alSignalName12 = new ArrayList();
        ArrayList alSignalName13 = new ArrayList();
        ArrayList alSignalName14 = new ArrayList();
        ArrayList alSignalName15 = new ArrayList();
        ArrayList alSignalName16 = new ArrayList();
        ArrayList alSignalName17 = new ArrayList();
        ArrayList alSignalName18 = new ArrayList();
        ArrayList alSignalName19 = new ArrayList();
        ArrayList alSignalName20 = new ArrayList();

        /// <summary>
        /// Host candidates (mic inputs) and the other inputs. Each set is duplicated so the two
        /// combos fed from it select independently.
        /// </summary>
        ArrayList alMaster1 = new ArrayList();
        ArrayList alMaster2 = new ArrayList();
        ArrayList alOther1 = new ArrayList();
        ArrayList alOther2 = new ArrayList();
        /// <summary>
        /// Filled by InitSyncMode and never cleared, so a second call would append duplicate
        /// entries.
        /// </summary>
        ArrayList alSyncMode = new ArrayList();

        /// <summary>
        /// Per-fader scene switches, indexed by table row; the entries of this initial array are
        /// null. In send mode Load replaces it with the parent's m_Screen1 array, so SaveToScreen
        /// writes straight into the parent's data.
        /// </summary>
        public CInputScreen[] inputScreen = new CInputScreen[20];

        #endregion

        public bool m_bSendScreen; //是否发送场景，用于区分是查看还是发送界面 
        /// <summary>
        /// Owner form. It supplies m_settings (scene configs, input settings, FaderDefine),
        /// GetSettingDatas and SaveCongig.
        /// </summary>
        private FrmMain DlgParent;
        private DevComponents.DotNetBar.ButtonX btnSend;
		private DevComponents.DotNetBar.ButtonX btnSave;
	    private XPTable.Models.ColumnModel colModel;
		private XPTable.Models.TableModel RowModel;
		private XPTable.Models.CheckBoxColumn checkBoxColumn1;
		private XPTable.Models.CheckBoxColumn checkBoxColumn2;
		private XPTable.Models.CheckBoxColumn checkBoxColumn3;
		private XPTable.Models.CheckBoxColumn checkBoxColumn4;
		private XPTable.Models.CheckBoxColumn checkBoxColumn5;
		private XPTable.Models.CheckBoxColumn checkBoxColumn6;
		private XPTable.Models.TextColumn textColumn1;
		private DevComponents.DotNetBar.ButtonX btnEffect4;
		private DevComponents.DotNetBar.ButtonX btnEffect3;
		private DevComponents.DotNetBar.ButtonX btnEffect2;
		private DevComponents.DotNetBar.ButtonX btnEffect1;
		private DevComponents.DotNetBar.ButtonX btnExit;
		private DevComponents.DotNetBar.ButtonX btnCancelAll;
		private XPTable.Models.TextColumn textColumn2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox grpOutput;
		private System.Windows.Forms.Panel P5;
		private System.Windows.Forms.ComboBox cmb20;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox cmb19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cmb18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cmb17;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel P4;
		private System.Windows.Forms.ComboBox cmb16;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cmb15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cmb14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cmb13;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Panel P3;
		private System.Windows.Forms.ComboBox cmb12;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cmb11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cmb10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cmb09;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel P2;
		private System.Windows.Forms.ComboBox cmb08;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cmb07;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cmb06;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cmb05;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel P1;
		private System.Windows.Forms.ComboBox cmb04;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmb03;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cmb02;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmb01;
		private System.Windows.Forms.Label label1;
		private XPTable.Models.TextColumn textColumn3;
		private XPTable.Models.TextColumn textColumn4;
		private XPTable.Models.TextColumn textColumn5;
		private XPTable.Models.TextColumn textColumn6;
		private XPTable.Models.CheckBoxColumn chBVoltage;
		private XPTable.Models.TextColumn textColumn7;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lbBus6;
		private System.Windows.Forms.Label lbBus4;
		private System.Windows.Forms.Label lbBus2;
		private System.Windows.Forms.Label lbBus7;
		private System.Windows.Forms.Label lbBus1;
		private System.Windows.Forms.Label lbBus3;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TrackBar tbStudioAudioGain;
		private System.Windows.Forms.TrackBar tbMasterAudioGain;
		private System.Windows.Forms.TrackBar tbCtrlAudioGain;
		private System.Windows.Forms.TrackBar tbAuxAudioGain;
		private System.Windows.Forms.TrackBar tbHotLineAudioGain;
		private System.Windows.Forms.TrackBar tbPlayAudioGain;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.ComboBox cmbCtrl;
		private System.Windows.Forms.ComboBox cmbHotLine;
		private System.Windows.Forms.ComboBox cmbMaster2;
		private System.Windows.Forms.ComboBox cmbMaster1;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox cmbSyncMode;
        private XPTable.Models.ComboBoxColumn cmbEffectcoloumn;
        private XPTable.Models.Table table1;
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the controls only. Data is loaded later, in DlgScreenSettings_Load, after the
		/// caller has set the public fields.
		/// </summary>
		public DlgScreenSettings(FrmMain Dlg)
		{
			InitializeComponent();
            DlgParent = Dlg;
		}

        /// <summary>
        /// Formats an address as its high nibble in decimal plus a letter, but only for low nibbles
        /// 10–13. For 0x2B (43): n1 is 2, n2 is 11, result "2B". Any other low nibble yields an
        /// empty string, so such addresses show as blank cells.
        /// </summary>
        private string GetHexChar(int nInput)
        {
            int n1 = 0;
            int n2 = 0;
            n1 = nInput / 16;
            n2 = nInput % 16;
            string strReturn = String.Empty;
            switch (n2)
            {
                case 10:
                    strReturn = n1.ToString() + "A";
                    break;
                case 11:
                    strReturn = n1.ToString() + "B";
                    break;
                case 12:
                    strReturn = n1.ToString() + "C";
                    break;
                case 13:
                    strReturn = n1.ToString() + "D";
                    break;
                default:
                    break;
            }
            return strReturn;
        }

        /// <summary>
        /// Maps signal type codes 1–3 to column text; other codes give an empty string. Type 3
        /// gives "话筒", the text table1_BeginEditing checks to allow effect editing.
        /// </summary>
        private string GetSignalTypeString(int nsignalType)
        {
            string strReturn = String.Empty;

            switch (nsignalType)
            {
                case 1:
                    strReturn = "模拟";
                    break;
                case 2:
                    strReturn = "数字";
                    break;
                case 3:
                    strReturn = "话筒";
                    break;
            }

            return strReturn;
        }

        /// <summary>
        /// Maps audio track codes 1–4 to display text; other codes give an empty string.
        /// </summary>
        private string GetChannelTypeString(int nChannelType)
        {
            string strReturn = String.Empty;

            switch (nChannelType)
            {
                case 1:
                    strReturn = "立体声";
                    break;
                case 2:
                    strReturn = "混合声";
                    break;
                case 3:
                    strReturn = "左声道";
                    break;
                case 4:
                    strReturn = "右声道";
                    break;
            }

            return strReturn;
        }

        /// <summary>
        /// Only the value 1 turns the phantom-voltage checkbox on; every other value, including 0,
        /// leaves it off.
        /// </summary>
        private bool GetBoolAddVoltage(int nadd)
        {
            bool blnReturn = false;

            if (nadd == 1)
            {
                blnReturn = true;
            }

            return blnReturn;
        }

        /// <summary>
        /// Maps position codes 1–3 to text; unknown codes produce an empty cell.
        /// </summary>
        private string GetPosition(int nPos)
        {
            string strReturn = String.Empty;

            switch (nPos)
            {
                case 1:
                    strReturn = "直播间";
                    break;
                case 2:
                    strReturn = "导播间";
                    break;
                case 3:
                    strReturn = "其它";
                    break;
            }

            return strReturn;
        }

        /// <summary>
        /// Appends the six output roles with IDs 1–6 and binds the combo to the list. DisplayMember
        /// and ValueMember name ComboxData properties, so SelectedValue reads and writes the
        /// numeric ID. The list is not cleared first, so each call adds six more items.
        /// </summary>
        private void addArrayList(System.Collections.ArrayList funArrayList, System.Windows.Forms.ComboBox funCMB)
        {
            funArrayList.Add(new ComboxData(1, "播出"));
            funArrayList.Add(new ComboxData(2, "热线"));
            funArrayList.Add(new ComboxData(3, "辅助"));
            funArrayList.Add(new ComboxData(4, "主持人"));
            funArrayList.Add(new ComboxData(5, "导播"));
            funArrayList.Add(new ComboxData(6, "演播室"));

            funCMB.DataSource = funArrayList;
            funCMB.DisplayMember = "ComboxDataName";
            funCMB.ValueMember = "ComboxDataID";
        }

        /// <summary>
        /// Binds all 20 output combos, each to its own list. This must run before SelectedValue is
        /// set on them, as modeInit does.
        /// </summary>
        private void InitSignalName()
        {
            addArrayList(alSignalName01, cmb01);
            addArrayList(alSignalName02, cmb02);
            addArrayList(alSignalName03, cmb03);
            addArrayList(alSignalName04, cmb04);
            addArrayList(alSignalName05, cmb05);
            addArrayList(alSignalName06, cmb06);
            addArrayList(alSignalName07, cmb07);
            addArrayList(alSignalName08, cmb08);
            addArrayList(alSignalName09, cmb09);
            addArrayList(alSignalName10, cmb10);
            addArrayList(alSignalName11, cmb11);
            addArrayList(alSignalName12, cmb12);
            addArrayList(alSignalName13, cmb13);
            addArrayList(alSignalName14, cmb14);
            addArrayList(alSignalName15, cmb15);
            addArrayList(alSignalName16, cmb16);
            addArrayList(alSignalName17, cmb17);
            addArrayList(alSignalName18, cmb18);
            addArrayList(alSignalName19, cmb19);
            addArrayList(alSignalName20, cmb20);
        }

        /// <summary>
        /// Binds the output-definition combos, then selects each one's entry from
        /// OutPutChannelType.
        /// </summary>
        private void modeInit()
        {
            InitSignalName();
            for (int i = 1; i <= 20; i++)
            {
                // Finds the combo by a generated name, searching nested panels; for example, i = 7
                // gives "cmb07". The [0] index throws if no control has that name.
                ComboBox cmb = (ComboBox)this.Controls.Find("cmb" + string.Format("{0:D2}", i), true)[0];
                cmb.SelectedValue = OutPutChannelType[i - 1];
            }
        }

        /// <summary>
        /// Rebuilds the four talkback combos from the current input definitions. Each item's value
        /// is the input's fader address, so TalkBackData must hold fader addresses, not row
        /// numbers.
        /// </summary>
        private void InitTalkBackData()
        {
            alMaster1.Clear();
            alMaster2.Clear();
            alOther1.Clear();
            alOther2.Clear();

            for (int i = 0; i < ChannelInCount; i++)
            {
                // Inputs without a name are left out of every talkback list.
                if (ChannelSettingsInfo[i].SignalName != string.Empty)
                {
                    // Mic inputs (type 3) become host candidates; every other named input becomes
                    // a hotline or director candidate.
                    if (ChannelSettingsInfo[i].SignalType == 3)
                    {
                        alMaster1.Add(new ComboxData(ChannelSettingsInfo[i].FaderAddress, ChannelSettingsInfo[i].SignalName));
                        alMaster2.Add(new ComboxData(ChannelSettingsInfo[i].FaderAddress, ChannelSettingsInfo[i].SignalName));
                    }
                    else
                    {
                        alOther1.Add(new ComboxData(ChannelSettingsInfo[i].FaderAddress, ChannelSettingsInfo[i].SignalName));
                        alOther2.Add(new ComboxData(ChannelSettingsInfo[i].FaderAddress, ChannelSettingsInfo[i].SignalName));
                    }
                }
            }

            //do display

            if (alMaster1.Count > 0)
            {
                // If no mic input exists, the host combos stay unbound and TalkBackData[0] and [1]
                // are not applied.
                cmbMaster1.DataSource = alMaster1;
                cmbMaster1.DisplayMember = "ComboxDataName";
                cmbMaster1.ValueMember = "ComboxDataID";

                cmbMaster2.DataSource = alMaster2;
                cmbMaster2.DisplayMember = "ComboxDataName";
                cmbMaster2.ValueMember = "ComboxDataID";

                cmbMaster1.SelectedValue = (int)TalkBackData[0];
                cmbMaster2.SelectedValue = (int)TalkBackData[1];
            }

            // The same rule applies to hotline and director: with no non-mic inputs, these combos
            // stay unbound and TalkBackData[2] and [3] are ignored.
            if (alOther1.Count > 0)
            {
                cmbHotLine.DataSource = alOther1;
                cmbHotLine.DisplayMember = "ComboxDataName";
                cmbHotLine.ValueMember = "ComboxDataID";

                cmbCtrl.DataSource = alOther2;
                cmbCtrl.DisplayMember = "ComboxDataName";
                cmbCtrl.ValueMember = "ComboxDataID";

                cmbHotLine.SelectedValue = (int)TalkBackData[2];
                cmbCtrl.SelectedValue = (int)TalkBackData[3];

            }
        }

        /// <summary>
        /// Adds the three sync modes with IDs 1–3. The combo is disabled in the designer, so it
        /// only displays the stored SyncMode.
        /// </summary>
        private void InitSyncMode()
        {
            alSyncMode.Add(new ComboxData(1, "INT 48k"));
            alSyncMode.Add(new ComboxData(2, "INT 96K"));
            alSyncMode.Add(new ComboxData(3, "EXT"));

            cmbSyncMode.DataSource = alSyncMode;
            cmbSyncMode.DisplayMember = "ComboxDataName";
            cmbSyncMode.ValueMember = "ComboxDataID";
        }

        private void vLoadInitData()
        {
            // The six trackbars have a range of −18 to 18, and setting Value outside that range
            // throws ArgumentOutOfRangeException, so every BusSettingsInfo gain must lie within
            // it. Each lbBus label mirrors its trackbar as text.
            InitSyncMode();

            //播出
            tbPlayAudioGain.Value = BusSettingsInfo.PlayAudioGain;
            lbBus1.Text = BusSettingsInfo.PlayAudioGain.ToString();
            //热线
            tbHotLineAudioGain.Value = BusSettingsInfo.HotLineAudioGain;
            lbBus2.Text = BusSettingsInfo.HotLineAudioGain.ToString();
            //辅助
            tbAuxAudioGain.Value = BusSettingsInfo.AuxAudioGain;
            lbBus3.Text = BusSettingsInfo.AuxAudioGain.ToString();
            //主持人
            tbMasterAudioGain.Value = BusSettingsInfo.MasterAudioGain;
            lbBus6.Text = BusSettingsInfo.MasterAudioGain.ToString();
            //直播室
            tbStudioAudioGain.Value = BusSettingsInfo.StudioAudioGain;
            lbBus7.Text = BusSettingsInfo.StudioAudioGain.ToString();
            //导播
            tbCtrlAudioGain.Value = BusSettingsInfo.CtrlAudioGain;
            lbBus4.Text = BusSettingsInfo.CtrlAudioGain.ToString();

            cmbSyncMode.SelectedValue=BusSettingsInfo.SyncMode;
        }



		/// <summary>
		/// Builds exactly 20 rows of 15 cells, matching colModel. Cells are: 0 fader number, 1
		/// name, 2 fader address, 3 input address, 4 input type, 5 channel type, 6 phantom voltage,
		/// 7 position, 8–13 the play, hotline, aux, pre-listen, settings and on switches, and 14
		/// the effect text. Every later method addresses cells by these indices.
		/// </summary>
		private void InitTable()
		{
            for (int i = 0; i < 20; i++)
			{
				XPTable.Models.Row row = new XPTable.Models.Row();
                row.Cells.Add(new XPTable.Models.Cell((i + 1).ToString()));
                row.Cells.Add(new XPTable.Models.Cell(ChannelSettingsInfo[i].SignalName));
                // Both addresses go through GetHexChar, so only low nibbles A–D display.
                row.Cells.Add(new XPTable.Models.Cell(GetHexChar(ChannelSettingsInfo[i].FaderAddress)));
                row.Cells.Add(new XPTable.Models.Cell(GetHexChar(ChannelSettingsInfo[i].SignalAddress)));
                row.Cells.Add(new XPTable.Models.Cell(GetSignalTypeString(ChannelSettingsInfo[i].SignalType)));
                row.Cells.Add(new XPTable.Models.Cell(GetChannelTypeString(ChannelSettingsInfo[i].AudioTrack)));
                row.Cells.Add(new XPTable.Models.Cell(GetBoolAddVoltage(ChannelSettingsInfo[i].AddVoltage)));
                row.Cells.Add(new XPTable.Models.Cell(GetPosition(ChannelSettingsInfo[i].Position)));

                // Six unchecked cells for columns 8–13. Their values come later from
                // LoadfromScreenConfig or LoadFromTempScreen.
                for (int j = 1; j < 7; j++)
				{
					row.Cells.Add(new XPTable.Models.Cell(false));
				}

                // Empty effect text, which the effect editor shows as no selection and
                // btnSend_Click sends as effect 0.
                row.Cells.Add(new XPTable.Models.Cell(""));

				RowModel.Rows.Add(row);

				RowModel.Rows[i].Cells[0].Editable = false;

                // Phantom voltage and the pre-listen and settings switches are display-only in
                // every row; btnSave_Click also skips columns 11 and 12.
                RowModel.Rows[i].Cells[6].Enabled = false;
                RowModel.Rows[i].Cells[11].Enabled = false;
                RowModel.Rows[i].Cells[12].Enabled = false;

                // Rows past ChannelInCount, or with input address 0, get all 15 cells disabled.
                // LoadfromScreenConfig never re-enables them, so scene data written to such rows
                // stays greyed.
                if (i >= ChannelInCount || ChannelSettingsInfo[i].SignalAddress == 0)
                {
                    for (int j = 0; j < 15; j++)
                    {
                        RowModel.Rows[i].Cells[j].Enabled = false;
                    }
                }
			}
		}


        /// <summary>
        /// Copies the table's switch and effect columns back into inputScreen before sending.
        /// Column j maps to case j − 7; for example, column 11 is case 4, PreListen. index is set
        /// on all 20 entries, so each entry must be non-null, but switches are copied only for rows
        /// below ChannelInCount; higher entries keep what they held.
        /// </summary>
        private void SaveToScreen()
        {
            for (int i = 0; i < 20; i++)
            {
                inputScreen[i].index = i;
                if (i < ChannelInCount)
                {
                    for (int j = 8; j < 15; j++)
                    {
                        switch (j - 7)
                        {
                            case 1:
                                inputScreen[i].PlayON = RowModel.Rows[i].Cells[j].Checked;
                                break;
                            case 2:
                                inputScreen[i].HotLineOn = RowModel.Rows[i].Cells[j].Checked;
                                break;
                            case 3:
                                inputScreen[i].AuxOn = RowModel.Rows[i].Cells[j].Checked;
                                break;
                            case 4:
                                inputScreen[i].PreListen = RowModel.Rows[i].Cells[j].Checked;
                                break;
                            case 5:
                                inputScreen[i].Settings = RowModel.Rows[i].Cells[j].Checked;
                                break;
                            case 6:
                                inputScreen[i].ChannelOn = RowModel.Rows[i].Cells[j].Checked;
                                break;
                            case 7:
                               inputScreen[i].Effect = RowModel.Rows[i].Cells[j].Text;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        //定义场景号码，从哪个地方加载
        private void LoadfromScreenConfig(int ScreenIndex)
        {
            // An index outside 0–3 keeps this new CScreen, so the form is filled from whatever a
            // fresh CScreen holds.
            CScreen ScreenConfig = new CScreen();

            switch (ScreenIndex)
            {
                case 0:
                    ScreenConfig = DlgParent.m_settings.m_ScreenConfig1;
                    break;
                case 1:
                    ScreenConfig = DlgParent.m_settings.m_ScreenConfig2;
                    break;
                case 2:
                    ScreenConfig = DlgParent.m_settings.m_ScreenConfig3;
                    break;
                case 3:
                    ScreenConfig = DlgParent.m_settings.m_ScreenConfig4;
                    break;
                default:
                    break;
            }

            // Columns 1–7 are rewritten only when the scene carries its own input definitions;
            // otherwise the InitTable values stay. The scene's FaderSettings then needs at least
            // ChannelInCount entries.
            if (ScreenConfig.FaderSettings != null)
            {
                for (int i = 0; i < ChannelInCount; i++)
                {
                    for (int j = 1; j < 8; j++)
                    {
                        switch (j)
                        {
                            case 1:
                                RowModel.Rows[i].Cells[j].Text = ScreenConfig.FaderSettings[i].SignalName;
                                break;
                            case 2:
                                RowModel.Rows[i].Cells[j].Text = GetHexChar(ScreenConfig.FaderSettings[i].FaderAddress);
                                break;
                            case 3:
                                RowModel.Rows[i].Cells[j].Text = GetHexChar(ScreenConfig.FaderSettings[i].SignalAddress);
                                break;
                            case 4:
                                RowModel.Rows[i].Cells[j].Text = GetSignalTypeString(ScreenConfig.FaderSettings[i].SignalType);
                                break;
                            case 5:
                                RowModel.Rows[i].Cells[j].Text = GetChannelTypeString(ScreenConfig.FaderSettings[i].AudioTrack);
                                break;
                            case 6:
                                RowModel.Rows[i].Cells[j].Checked = GetBoolAddVoltage(ScreenConfig.FaderSettings[i].AddVoltage);
                                break;
                            case 7:
                                RowModel.Rows[i].Cells[j].Text = GetPosition(ScreenConfig.FaderSettings[i].Position);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Switch and effect columns use the same column-j-to-case-(j − 7) mapping as
            // SaveToScreen, so a scene saved and reloaded lands in the same cells.
            if (ScreenConfig.Faders != null)
            {

                for (int i = 0; i < ChannelInCount; i++)
                {
                    for (int j = 8; j < 15; j++)
                    {
                        switch (j - 7)
                        {
                            case 1:
                                RowModel.Rows[i].Cells[j].Checked = ScreenConfig.Faders[i].PlayON;
                                break;
                            case 2:
                                RowModel.Rows[i].Cells[j].Checked = ScreenConfig.Faders[i].HotLineOn;
                                break;
                            case 3:
                                RowModel.Rows[i].Cells[j].Checked = ScreenConfig.Faders[i].AuxOn;
                                break;
                            case 4:
                                RowModel.Rows[i].Cells[j].Checked = ScreenConfig.Faders[i].PreListen;
                                break;
                            case 5:
                                RowModel.Rows[i].Cells[j].Checked = ScreenConfig.Faders[i].Settings;
                                break;
                            case 6:
                                RowModel.Rows[i].Cells[j].Checked = ScreenConfig.Faders[i].ChannelOn;
                                break;
                            case 7:
                                RowModel.Rows[i].Cells[j].Text = ScreenConfig.Faders[i].Effect;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //输出通道定义
            int n = 20;
            // Output definitions are restored only when present. The combos must already be bound
            // by modeInit, or SelectedValue finds no item.
            if (ScreenConfig.m_OutPutChannelType != null)
            {
                for (int i = 1; i <= n; i++)
                {
                    // Same lookup as modeInit; for example, i = 20 finds "cmb20" and reads index
                    // 19.
                    ComboBox cmb = (ComboBox)this.Controls.Find("cmb" + string.Format("{0:D2}", i), true)[0];
                    cmb.SelectedValue = ScreenConfig.m_OutPutChannelType[i - 1];
                }
            }
            
            //输出增益设置
            tbPlayAudioGain.Value = ScreenConfig.m_BusSettings.PlayAudioGain;
            // Gains and sync mode are read with no null check on m_BusSettings for every scene,
            // and each gain must lie in the trackbars' −18 to 18 range.
            lbBus1.Text = ScreenConfig.m_BusSettings.PlayAudioGain.ToString();
            tbHotLineAudioGain.Value = ScreenConfig.m_BusSettings.HotLineAudioGain;
            lbBus2.Text = ScreenConfig.m_BusSettings.HotLineAudioGain.ToString();
            tbAuxAudioGain.Value = ScreenConfig.m_BusSettings.AuxAudioGain;
            lbBus3.Text = ScreenConfig.m_BusSettings.AuxAudioGain.ToString();
            tbMasterAudioGain.Value = ScreenConfig.m_BusSettings.MasterAudioGain;
            lbBus6.Text = ScreenConfig.m_BusSettings.MasterAudioGain.ToString();
            tbStudioAudioGain.Value = ScreenConfig.m_BusSettings.StudioAudioGain;
            lbBus7.Text = ScreenConfig.m_BusSettings.StudioAudioGain.ToString();
            tbCtrlAudioGain.Value = ScreenConfig.m_BusSettings.CtrlAudioGain;
            lbBus4.Text = ScreenConfig.m_BusSettings.CtrlAudioGain.ToString();
            cmbSyncMode.SelectedValue=ScreenConfig.m_BusSettings.SyncMode;

            // Talkback lists are rebuilt from the scene's own inputs. As in InitTalkBackData the IDs
            // are fader addresses, and the selections come from m_TalkBackSettings in the order host
            // 1, host 2, hotline, director.
            if (ScreenConfig.FaderSettings != null)
            {
                // The lists are cleared in place rather than replaced, so each combo stays bound
                // to the same list object.
                alMaster1.Clear();
                alMaster2.Clear();
                alOther1.Clear();
                alOther2.Clear();

                for (int i = 0; i < ChannelInCount; i++)
                {
                    if (ScreenConfig.FaderSettings[i].SignalName != string.Empty)
                    {
                        if (ScreenConfig.FaderSettings[i].SignalType == 3)
                        {
                            alMaster1.Add(new ComboxData(ScreenConfig.FaderSettings[i].FaderAddress, ScreenConfig.FaderSettings[i].SignalName));
                            alMaster2.Add(new ComboxData(ScreenConfig.FaderSettings[i].FaderAddress, ScreenConfig.FaderSettings[i].SignalName));
                        }
                        else
                        {
                            alOther1.Add(new ComboxData(ScreenConfig.FaderSettings[i].FaderAddress, ScreenConfig.FaderSettings[i].SignalName));
                            alOther2.Add(new ComboxData(ScreenConfig.FaderSettings[i].FaderAddress, ScreenConfig.FaderSettings[i].SignalName));
                        }
                    }
                }

                //do display

                if (alMaster1.Count > 0)
                {
                    cmbMaster1.DataSource = alMaster1;
                    cmbMaster1.DisplayMember = "ComboxDataName";
                    cmbMaster1.ValueMember = "ComboxDataID";

                    cmbMaster2.DataSource = alMaster2;
                    cmbMaster2.DisplayMember = "ComboxDataName";
                    cmbMaster2.ValueMember = "ComboxDataID";

                    cmbMaster1.SelectedValue = (int)ScreenConfig.m_TalkBackSettings[0];
                    cmbMaster2.SelectedValue = (int)ScreenConfig.m_TalkBackSettings[1];
                }

                if (alOther1.Count > 0)
                {
                    cmbHotLine.DataSource = alOther1;
                    cmbHotLine.DisplayMember = "ComboxDataName";
                    cmbHotLine.ValueMember = "ComboxDataID";

                    cmbCtrl.DataSource = alOther2;
                    cmbCtrl.DisplayMember = "ComboxDataName";
                    cmbCtrl.ValueMember = "ComboxDataID";

                    cmbHotLine.SelectedValue = (int)ScreenConfig.m_TalkBackSettings[2];
                    cmbCtrl.SelectedValue = (int)ScreenConfig.m_TalkBackSettings[3];

                }
            }
        }

        //场景设置这边不保存更改，如果发送时，保存设置到场景配置，已实现需求有时
        //候单独发送场景，而没有对操作界面做出更改的目的(同时兼用发送失败的情况下)
        private void LoadFromTempScreen()
        {

            // Send-mode counterpart of LoadfromScreenConfig. Only the switch columns are loaded,
            // from the inputScreen array Load has just set.
            if (inputScreen != null)
            {
                for (int i = 0; i < ChannelInCount; i++)
                {
                    for (int j = 8; j < 15; j++)
                    {
                        switch (j - 7)
                        {
                            case 1:
                                RowModel.Rows[i].Cells[j].Checked = inputScreen[i].PlayON;
                                break;
                            case 2:
                                RowModel.Rows[i].Cells[j].Checked = inputScreen[i].HotLineOn;
                                break;
                            case 3:
                                RowModel.Rows[i].Cells[j].Checked = inputScreen[i].AuxOn;
                                break;
                            case 4:
                                RowModel.Rows[i].Cells[j].Checked = inputScreen[i].PreListen;
                                break;
                            case 5:
                                RowModel.Rows[i].Cells[j].Checked = inputScreen[i].Settings;
                                break;
                            case 6:
                                RowModel.Rows[i].Cells[j].Checked = inputScreen[i].ChannelOn;
                                break;
                            case 7:
                                // The effect column is always reset to empty, so a stored effect
                                // is not shown. It is sent as 0 unless chosen again.
                                RowModel.Rows[i].Cells[j].Text = "";
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the checked state among the four scene buttons and records the choice in
        /// nScreenIndex. The old button is found from nScreenIndex before it is overwritten, so the
        /// two switches must stay in this order. An index outside 0–3 unchecks the old button,
        /// checks none, and is still stored.
        /// </summary>
        private void SetChecked(int Index)
        {
            switch (nScreenIndex)
            {
                case 0:
                    btnEffect1.Checked = false;
                    break;
                case 1:
                    btnEffect2.Checked = false;
                    break;
                case 2:
                    btnEffect3.Checked = false;
                    break;
                case 3:
                    btnEffect4.Checked = false;
                    break;
                default:
                    break;
            }

            switch (Index)
            {
                case 0:
                    btnEffect1.Checked = true;
                    break;
                case 1:
                    btnEffect2.Checked = true;
                    break;
                case 2:
                    btnEffect3.Checked = true;
                    break;
                case 3:
                    btnEffect4.Checked = true;
                    break;
                default:
                    break;
            }
            nScreenIndex = Index;
        }

        /// <summary>
        /// Shared Scroll handler for the six gain trackbars. Each trackbar's Tag holds its label's
        /// digit, so Tag "6" on tbMasterAudioGain updates lbBus6. Controls.Find matches names
        /// without regard to case, which lets "LbBus6" find lbBus6.
        /// </summary>
        private void SetAudioGain(object sender, System.EventArgs e)
        {
            // int.Parse throws if a trackbar without a numeric Tag is wired to this handler.
            int nBus = int.Parse((string)((TrackBar)sender).Tag);
            int nValue = ((TrackBar)sender).Value;
            Label b = (Label)this.Controls.Find("LbBus" + nBus, true)[0];
            b.Text = "" + nValue + "";
            
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSend = new DevComponents.DotNetBar.ButtonX();
			this.btnSave = new DevComponents.DotNetBar.ButtonX();
			this.colModel = new XPTable.Models.ColumnModel();
			this.textColumn1 = new XPTable.Models.TextColumn();
			this.textColumn2 = new XPTable.Models.TextColumn();
			this.textColumn3 = new XPTable.Models.TextColumn();
			this.textColumn4 = new XPTable.Models.TextColumn();
			this.textColumn5 = new XPTable.Models.TextColumn();
			this.textColumn6 = new XPTable.Models.TextColumn();
			this.chBVoltage = new XPTable.Models.CheckBoxColumn();
			this.textColumn7 = new XPTable.Models.TextColumn();
			this.checkBoxColumn1 = new XPTable.Models.CheckBoxColumn();
			this.checkBoxColumn2 = new XPTable.Models.CheckBoxColumn();
			this.checkBoxColumn3 = new XPTable.Models.CheckBoxColumn();
			this.checkBoxColumn4 = new XPTable.Models.CheckBoxColumn();
			this.checkBoxColumn5 = new XPTable.Models.CheckBoxColumn();
			this.checkBoxColumn6 = new XPTable.Models.CheckBoxColumn();
			this.cmbEffectcoloumn = new XPTable.Models.ComboBoxColumn();
			this.RowModel = new XPTable.Models.TableModel();
			this.btnEffect4 = new DevComponents.DotNetBar.ButtonX();
			this.btnEffect3 = new DevComponents.DotNetBar.ButtonX();
			this.btnEffect2 = new DevComponents.DotNetBar.ButtonX();
			this.btnEffect1 = new DevComponents.DotNetBar.ButtonX();
			this.btnExit = new DevComponents.DotNetBar.ButtonX();
			this.btnCancelAll = new DevComponents.DotNetBar.ButtonX();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.table1 = new XPTable.Models.Table();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label41 = new System.Windows.Forms.Label();
			this.cmbSyncMode = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.cmbCtrl = new System.Windows.Forms.ComboBox();
			this.cmbHotLine = new System.Windows.Forms.ComboBox();
			this.cmbMaster2 = new System.Windows.Forms.ComboBox();
			this.cmbMaster1 = new System.Windows.Forms.ComboBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbBus6 = new System.Windows.Forms.Label();
			this.lbBus4 = new System.Windows.Forms.Label();
			this.lbBus2 = new System.Windows.Forms.Label();
			this.lbBus7 = new System.Windows.Forms.Label();
			this.lbBus1 = new System.Windows.Forms.Label();
			this.lbBus3 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.tbStudioAudioGain = new System.Windows.Forms.TrackBar();
			this.tbMasterAudioGain = new System.Windows.Forms.TrackBar();
			this.tbCtrlAudioGain = new System.Windows.Forms.TrackBar();
			this.tbAuxAudioGain = new System.Windows.Forms.TrackBar();
			this.tbHotLineAudioGain = new System.Windows.Forms.TrackBar();
			this.tbPlayAudioGain = new System.Windows.Forms.TrackBar();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.grpOutput = new System.Windows.Forms.GroupBox();
			this.P5 = new System.Windows.Forms.Panel();
			this.cmb20 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cmb19 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cmb18 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cmb17 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.P4 = new System.Windows.Forms.Panel();
			this.cmb16 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cmb15 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cmb14 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cmb13 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.P3 = new System.Windows.Forms.Panel();
			this.cmb12 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cmb11 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmb10 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cmb09 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.P2 = new System.Windows.Forms.Panel();
			this.cmb08 = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cmb07 = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmb06 = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cmb05 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.P1 = new System.Windows.Forms.Panel();
			this.cmb04 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmb03 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmb02 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmb01 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbStudioAudioGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMasterAudioGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCtrlAudioGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAuxAudioGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbHotLineAudioGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlayAudioGain)).BeginInit();
			this.grpOutput.SuspendLayout();
			this.P5.SuspendLayout();
			this.P4.SuspendLayout();
			this.P3.SuspendLayout();
			this.P2.SuspendLayout();
			this.P1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSend
			// 
			this.btnSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSend.Location = new System.Drawing.Point(621, 671);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(138, 37);
			this.btnSend.TabIndex = 8;
			this.btnSend.Text = "发送";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// btnSave
			// 
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSave.Location = new System.Drawing.Point(326, 671);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(138, 37);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "全部选择";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// colModel
			// 
			this.colModel.Columns.AddRange(new XPTable.Models.Column[] {
																			this.textColumn1,
																			this.textColumn2,
																			this.textColumn3,
																			this.textColumn4,
																			this.textColumn5,
																			this.textColumn6,
																			this.chBVoltage,
																			this.textColumn7,
																			this.checkBoxColumn1,
																			this.checkBoxColumn2,
																			this.checkBoxColumn3,
																			this.checkBoxColumn4,
																			this.checkBoxColumn5,
																			this.checkBoxColumn6,
																			this.cmbEffectcoloumn});
			this.colModel.HeaderHeight = 25;
			// 
			// textColumn1
			// 
			this.textColumn1.Editable = false;
			this.textColumn1.Sortable = false;
			this.textColumn1.Text = "推子序号";
			this.textColumn1.Width = 60;
			// 
			// textColumn2
			// 
			this.textColumn2.Editable = false;
			this.textColumn2.Sortable = false;
			this.textColumn2.Text = "名称";
			this.textColumn2.Width = 60;
			// 
			// textColumn3
			// 
			this.textColumn3.Editable = false;
			this.textColumn3.Sortable = false;
			this.textColumn3.Text = "推子地址";
			this.textColumn3.Width = 60;
			// 
			// textColumn4
			// 
			this.textColumn4.Editable = false;
			this.textColumn4.Sortable = false;
			this.textColumn4.Text = "输入地址";
			this.textColumn4.Width = 60;
			// 
			// textColumn5
			// 
			this.textColumn5.Editable = false;
			this.textColumn5.Sortable = false;
			this.textColumn5.Text = "输入类别";
			this.textColumn5.Width = 60;
			// 
			// textColumn6
			// 
			this.textColumn6.Editable = false;
			this.textColumn6.Sortable = false;
			this.textColumn6.Text = "声道类型";
			this.textColumn6.Width = 60;
			// 
			// chBVoltage
			// 
			this.chBVoltage.Editable = false;
			this.chBVoltage.Sortable = false;
			this.chBVoltage.Text = "幻象电压";
			this.chBVoltage.Width = 60;
			// 
			// textColumn7
			// 
			this.textColumn7.Editable = false;
			this.textColumn7.Sortable = false;
			this.textColumn7.Text = "位置";
			this.textColumn7.Width = 60;
			// 
			// checkBoxColumn1
			// 
			this.checkBoxColumn1.Sortable = false;
			this.checkBoxColumn1.Text = "播出";
			this.checkBoxColumn1.Width = 55;
			// 
			// checkBoxColumn2
			// 
			this.checkBoxColumn2.Sortable = false;
			this.checkBoxColumn2.Text = "热线";
			this.checkBoxColumn2.Width = 55;
			// 
			// checkBoxColumn3
			// 
			this.checkBoxColumn3.Sortable = false;
			this.checkBoxColumn3.Text = "辅助";
			this.checkBoxColumn3.Width = 55;
			// 
			// checkBoxColumn4
			// 
			this.checkBoxColumn4.Sortable = false;
			this.checkBoxColumn4.Text = "预听";
			this.checkBoxColumn4.Width = 55;
			// 
			// checkBoxColumn5
			// 
			this.checkBoxColumn5.Sortable = false;
			this.checkBoxColumn5.Text = "设置";
			this.checkBoxColumn5.Width = 55;
			// 
			// checkBoxColumn6
			// 
			this.checkBoxColumn6.Sortable = false;
			this.checkBoxColumn6.Text = "开关";
			this.checkBoxColumn6.Width = 55;
			// 
			// cmbEffectcoloumn
			// 
			this.cmbEffectcoloumn.Selectable = false;
			this.cmbEffectcoloumn.Text = "效果";
			// 
			// RowModel
			// 
			this.RowModel.RowHeight = 25;
			// 
			// btnEffect4
			// 
			this.btnEffect4.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.btnEffect4.Location = new System.Drawing.Point(941, 223);
			this.btnEffect4.Name = "btnEffect4";
			this.btnEffect4.Size = new System.Drawing.Size(87, 59);
			this.btnEffect4.TabIndex = 38;
			this.btnEffect4.Text = "场景4";
			this.btnEffect4.Click += new System.EventHandler(this.btnEffect4_Click);
			// 
			// btnEffect3
			// 
			this.btnEffect3.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.btnEffect3.Location = new System.Drawing.Point(941, 156);
			this.btnEffect3.Name = "btnEffect3";
			this.btnEffect3.Size = new System.Drawing.Size(87, 59);
			this.btnEffect3.TabIndex = 37;
			this.btnEffect3.Text = "场景3";
			this.btnEffect3.Click += new System.EventHandler(this.btnEffect3_Click);
			// 
			// btnEffect2
			// 
			this.btnEffect2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.btnEffect2.Location = new System.Drawing.Point(941, 90);
			this.btnEffect2.Name = "btnEffect2";
			this.btnEffect2.Size = new System.Drawing.Size(87, 59);
			this.btnEffect2.TabIndex = 36;
			this.btnEffect2.Text = "场景2";
			this.btnEffect2.Click += new System.EventHandler(this.btnEffect2_Click);
			// 
			// btnEffect1
			// 
			this.btnEffect1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.btnEffect1.Location = new System.Drawing.Point(941, 23);
			this.btnEffect1.Name = "btnEffect1";
			this.btnEffect1.Size = new System.Drawing.Size(87, 59);
			this.btnEffect1.TabIndex = 35;
			this.btnEffect1.Text = "场景1";
			this.btnEffect1.Click += new System.EventHandler(this.btnEffect1_Click);
			// 
			// btnExit
			// 
			this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnExit.Location = new System.Drawing.Point(766, 671);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(138, 37);
			this.btnExit.TabIndex = 39;
			this.btnExit.Text = "取消";
			this.btnExit.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// btnCancelAll
			// 
			this.btnCancelAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancelAll.Location = new System.Drawing.Point(477, 671);
			this.btnCancelAll.Name = "btnCancelAll";
			this.btnCancelAll.Size = new System.Drawing.Size(138, 37);
			this.btnCancelAll.TabIndex = 40;
			this.btnCancelAll.Text = "全部取消";
			this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(919, 657);
			this.tabControl1.TabIndex = 41;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.Transparent;
			this.tabPage1.Controls.Add(this.table1);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(911, 630);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "推子设置";
			// 
			// table1
			// 
			this.table1.AlternatingRowColor = System.Drawing.Color.Gainsboro;
			this.table1.ColumnModel = this.colModel;
			this.table1.HeaderFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.table1.Location = new System.Drawing.Point(0, 0);
			this.table1.Name = "table1";
			this.table1.NoItemsText = "";
			this.table1.Size = new System.Drawing.Size(901, 621);
			this.table1.TabIndex = 7;
			this.table1.TableModel = this.RowModel;
			this.table1.Text = "table1";
			this.table1.BeginEditing += new XPTable.Events.CellEditEventHandler(this.table1_BeginEditing);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.Transparent;
			this.tabPage2.Controls.Add(this.label41);
			this.tabPage2.Controls.Add(this.cmbSyncMode);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Controls.Add(this.grpOutput);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(911, 630);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "其它设置";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(19, 710);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(87, 46);
			this.label41.TabIndex = 52;
			this.label41.Text = "同步设置：";
			// 
			// cmbSyncMode
			// 
			this.cmbSyncMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSyncMode.Enabled = false;
			this.cmbSyncMode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmbSyncMode.FormattingEnabled = true;
			this.cmbSyncMode.Location = new System.Drawing.Point(113, 707);
			this.cmbSyncMode.Name = "cmbSyncMode";
			this.cmbSyncMode.Size = new System.Drawing.Size(109, 22);
			this.cmbSyncMode.TabIndex = 51;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Controls.Add(this.label35);
			this.groupBox2.Controls.Add(this.label36);
			this.groupBox2.Controls.Add(this.cmbCtrl);
			this.groupBox2.Controls.Add(this.cmbHotLine);
			this.groupBox2.Controls.Add(this.cmbMaster2);
			this.groupBox2.Controls.Add(this.cmbMaster1);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.label39);
			this.groupBox2.Controls.Add(this.label40);
			this.groupBox2.Location = new System.Drawing.Point(7, 571);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(868, 122);
			this.groupBox2.TabIndex = 30;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "对讲设置";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(597, 80);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(77, 14);
			this.label33.TabIndex = 50;
			this.label33.Text = "物理地址：";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(232, 80);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(77, 14);
			this.label34.TabIndex = 49;
			this.label34.Text = "物理地址：";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(595, 30);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(91, 14);
			this.label35.TabIndex = 48;
			this.label35.Text = "物理地址：1B";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(230, 30);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(77, 14);
			this.label36.TabIndex = 47;
			this.label36.Text = "物理地址：";
			// 
			// cmbCtrl
			// 
			this.cmbCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCtrl.Enabled = false;
			this.cmbCtrl.FormattingEnabled = true;
			this.cmbCtrl.Location = new System.Drawing.Point(469, 77);
			this.cmbCtrl.Name = "cmbCtrl";
			this.cmbCtrl.Size = new System.Drawing.Size(109, 22);
			this.cmbCtrl.TabIndex = 46;
			// 
			// cmbHotLine
			// 
			this.cmbHotLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHotLine.Enabled = false;
			this.cmbHotLine.FormattingEnabled = true;
			this.cmbHotLine.Location = new System.Drawing.Point(106, 77);
			this.cmbHotLine.Name = "cmbHotLine";
			this.cmbHotLine.Size = new System.Drawing.Size(109, 22);
			this.cmbHotLine.TabIndex = 45;
			// 
			// cmbMaster2
			// 
			this.cmbMaster2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaster2.Enabled = false;
			this.cmbMaster2.FormattingEnabled = true;
			this.cmbMaster2.Location = new System.Drawing.Point(469, 27);
			this.cmbMaster2.Name = "cmbMaster2";
			this.cmbMaster2.Size = new System.Drawing.Size(109, 22);
			this.cmbMaster2.TabIndex = 44;
			// 
			// cmbMaster1
			// 
			this.cmbMaster1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaster1.Enabled = false;
			this.cmbMaster1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmbMaster1.FormattingEnabled = true;
			this.cmbMaster1.Location = new System.Drawing.Point(106, 27);
			this.cmbMaster1.Name = "cmbMaster1";
			this.cmbMaster1.Size = new System.Drawing.Size(109, 22);
			this.cmbMaster1.TabIndex = 43;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(379, 80);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(49, 14);
			this.label37.TabIndex = 42;
			this.label37.Text = "导播：";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(16, 80);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(49, 14);
			this.label38.TabIndex = 41;
			this.label38.Text = "热线：";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(379, 30);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(91, 14);
			this.label39.TabIndex = 40;
			this.label39.Text = "主持人二：\u3000";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(15, 30);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(77, 14);
			this.label40.TabIndex = 39;
			this.label40.Text = "主持人一：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbBus6);
			this.groupBox1.Controls.Add(this.lbBus4);
			this.groupBox1.Controls.Add(this.lbBus2);
			this.groupBox1.Controls.Add(this.lbBus7);
			this.groupBox1.Controls.Add(this.lbBus1);
			this.groupBox1.Controls.Add(this.lbBus3);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.tbStudioAudioGain);
			this.groupBox1.Controls.Add(this.tbMasterAudioGain);
			this.groupBox1.Controls.Add(this.tbCtrlAudioGain);
			this.groupBox1.Controls.Add(this.tbAuxAudioGain);
			this.groupBox1.Controls.Add(this.tbHotLineAudioGain);
			this.groupBox1.Controls.Add(this.tbPlayAudioGain);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.label29);
			this.groupBox1.Controls.Add(this.label30);
			this.groupBox1.Controls.Add(this.label31);
			this.groupBox1.Controls.Add(this.label32);
			this.groupBox1.Location = new System.Drawing.Point(7, 301);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(866, 259);
			this.groupBox1.TabIndex = 29;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "输出增益设置";
			// 
			// lbBus6
			// 
			this.lbBus6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbBus6.Location = new System.Drawing.Point(353, 223);
			this.lbBus6.Name = "lbBus6";
			this.lbBus6.Size = new System.Drawing.Size(69, 19);
			this.lbBus6.TabIndex = 49;
			this.lbBus6.Text = "0";
			this.lbBus6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbBus4
			// 
			this.lbBus4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbBus4.Location = new System.Drawing.Point(462, 223);
			this.lbBus4.Name = "lbBus4";
			this.lbBus4.Size = new System.Drawing.Size(69, 19);
			this.lbBus4.TabIndex = 50;
			this.lbBus4.Text = "0";
			this.lbBus4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbBus2
			// 
			this.lbBus2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbBus2.Location = new System.Drawing.Point(137, 223);
			this.lbBus2.Name = "lbBus2";
			this.lbBus2.Size = new System.Drawing.Size(69, 19);
			this.lbBus2.TabIndex = 47;
			this.lbBus2.Text = "0";
			this.lbBus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbBus7
			// 
			this.lbBus7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbBus7.Location = new System.Drawing.Point(569, 223);
			this.lbBus7.Name = "lbBus7";
			this.lbBus7.Size = new System.Drawing.Size(69, 19);
			this.lbBus7.TabIndex = 51;
			this.lbBus7.Text = "0";
			this.lbBus7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbBus1
			// 
			this.lbBus1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbBus1.Location = new System.Drawing.Point(32, 223);
			this.lbBus1.Name = "lbBus1";
			this.lbBus1.Size = new System.Drawing.Size(69, 19);
			this.lbBus1.TabIndex = 46;
			this.lbBus1.Text = "0";
			this.lbBus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbBus3
			// 
			this.lbBus3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbBus3.Location = new System.Drawing.Point(246, 223);
			this.lbBus3.Name = "lbBus3";
			this.lbBus3.Size = new System.Drawing.Size(69, 19);
			this.lbBus3.TabIndex = 48;
			this.lbBus3.Text = "0";
			this.lbBus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label21.Location = new System.Drawing.Point(649, 197);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(28, 14);
			this.label21.TabIndex = 45;
			this.label21.Text = "-18";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label22.Location = new System.Drawing.Point(652, 127);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(21, 14);
			this.label22.TabIndex = 44;
			this.label22.Text = " 0";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label23.Location = new System.Drawing.Point(645, 55);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(28, 14);
			this.label23.TabIndex = 43;
			this.label23.Text = "+18";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label24.Location = new System.Drawing.Point(8, 197);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(28, 14);
			this.label24.TabIndex = 42;
			this.label24.Text = "-18";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label25.Location = new System.Drawing.Point(8, 127);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(21, 14);
			this.label25.TabIndex = 41;
			this.label25.Text = " 0";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label26.Location = new System.Drawing.Point(5, 55);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(28, 14);
			this.label26.TabIndex = 40;
			this.label26.Text = "+18";
			// 
			// tbStudioAudioGain
			// 
			this.tbStudioAudioGain.Enabled = false;
			this.tbStudioAudioGain.Location = new System.Drawing.Point(582, 52);
			this.tbStudioAudioGain.Maximum = 18;
			this.tbStudioAudioGain.Minimum = -18;
			this.tbStudioAudioGain.Name = "tbStudioAudioGain";
			this.tbStudioAudioGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbStudioAudioGain.Size = new System.Drawing.Size(45, 161);
			this.tbStudioAudioGain.TabIndex = 39;
			this.tbStudioAudioGain.Tag = "7";
			this.tbStudioAudioGain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbStudioAudioGain.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
			// 
			// tbMasterAudioGain
			// 
			this.tbMasterAudioGain.Enabled = false;
			this.tbMasterAudioGain.Location = new System.Drawing.Point(367, 52);
			this.tbMasterAudioGain.Maximum = 18;
			this.tbMasterAudioGain.Minimum = -18;
			this.tbMasterAudioGain.Name = "tbMasterAudioGain";
			this.tbMasterAudioGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbMasterAudioGain.Size = new System.Drawing.Size(45, 161);
			this.tbMasterAudioGain.TabIndex = 38;
			this.tbMasterAudioGain.Tag = "6";
			this.tbMasterAudioGain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbMasterAudioGain.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
			// 
			// tbCtrlAudioGain
			// 
			this.tbCtrlAudioGain.Enabled = false;
			this.tbCtrlAudioGain.Location = new System.Drawing.Point(475, 55);
			this.tbCtrlAudioGain.Maximum = 18;
			this.tbCtrlAudioGain.Minimum = -18;
			this.tbCtrlAudioGain.Name = "tbCtrlAudioGain";
			this.tbCtrlAudioGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbCtrlAudioGain.Size = new System.Drawing.Size(45, 161);
			this.tbCtrlAudioGain.TabIndex = 37;
			this.tbCtrlAudioGain.Tag = "4";
			this.tbCtrlAudioGain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbCtrlAudioGain.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
			// 
			// tbAuxAudioGain
			// 
			this.tbAuxAudioGain.Enabled = false;
			this.tbAuxAudioGain.Location = new System.Drawing.Point(260, 55);
			this.tbAuxAudioGain.Maximum = 18;
			this.tbAuxAudioGain.Minimum = -18;
			this.tbAuxAudioGain.Name = "tbAuxAudioGain";
			this.tbAuxAudioGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbAuxAudioGain.Size = new System.Drawing.Size(45, 161);
			this.tbAuxAudioGain.TabIndex = 36;
			this.tbAuxAudioGain.Tag = "3";
			this.tbAuxAudioGain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbAuxAudioGain.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
			// 
			// tbHotLineAudioGain
			// 
			this.tbHotLineAudioGain.Enabled = false;
			this.tbHotLineAudioGain.Location = new System.Drawing.Point(153, 55);
			this.tbHotLineAudioGain.Maximum = 18;
			this.tbHotLineAudioGain.Minimum = -18;
			this.tbHotLineAudioGain.Name = "tbHotLineAudioGain";
			this.tbHotLineAudioGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbHotLineAudioGain.Size = new System.Drawing.Size(45, 161);
			this.tbHotLineAudioGain.TabIndex = 35;
			this.tbHotLineAudioGain.Tag = "2";
			this.tbHotLineAudioGain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbHotLineAudioGain.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
			// 
			// tbPlayAudioGain
			// 
			this.tbPlayAudioGain.Enabled = false;
			this.tbPlayAudioGain.Location = new System.Drawing.Point(45, 55);
			this.tbPlayAudioGain.Maximum = 18;
			this.tbPlayAudioGain.Minimum = -18;
			this.tbPlayAudioGain.Name = "tbPlayAudioGain";
			this.tbPlayAudioGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbPlayAudioGain.Size = new System.Drawing.Size(45, 163);
			this.tbPlayAudioGain.TabIndex = 34;
			this.tbPlayAudioGain.Tag = "1";
			this.tbPlayAudioGain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbPlayAudioGain.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("宋体", 10.5F);
			this.label27.Location = new System.Drawing.Point(363, 26);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(49, 14);
			this.label27.TabIndex = 31;
			this.label27.Text = "主持人";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("宋体", 10.5F);
			this.label28.Location = new System.Drawing.Point(485, 28);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(35, 14);
			this.label28.TabIndex = 32;
			this.label28.Text = "导播";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("宋体", 10.5F);
			this.label29.Location = new System.Drawing.Point(157, 28);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(35, 14);
			this.label29.TabIndex = 29;
			this.label29.Text = "热线";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("宋体", 10.5F);
			this.label30.Location = new System.Drawing.Point(583, 28);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(49, 14);
			this.label30.TabIndex = 33;
			this.label30.Text = "直播室";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("宋体", 10.5F);
			this.label31.Location = new System.Drawing.Point(52, 29);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(35, 14);
			this.label31.TabIndex = 28;
			this.label31.Text = "播出";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("宋体", 10.5F);
			this.label32.Location = new System.Drawing.Point(259, 28);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(35, 14);
			this.label32.TabIndex = 30;
			this.label32.Text = "辅助";
			// 
			// grpOutput
			// 
			this.grpOutput.Controls.Add(this.P5);
			this.grpOutput.Controls.Add(this.P4);
			this.grpOutput.Controls.Add(this.P3);
			this.grpOutput.Controls.Add(this.P2);
			this.grpOutput.Controls.Add(this.P1);
			this.grpOutput.Location = new System.Drawing.Point(7, 2);
			this.grpOutput.Name = "grpOutput";
			this.grpOutput.Size = new System.Drawing.Size(866, 293);
			this.grpOutput.TabIndex = 0;
			this.grpOutput.TabStop = false;
			this.grpOutput.Text = "输出通道定义";
			// 
			// P5
			// 
			this.P5.Controls.Add(this.cmb20);
			this.P5.Controls.Add(this.label17);
			this.P5.Controls.Add(this.cmb19);
			this.P5.Controls.Add(this.label18);
			this.P5.Controls.Add(this.cmb18);
			this.P5.Controls.Add(this.label19);
			this.P5.Controls.Add(this.cmb17);
			this.P5.Controls.Add(this.label20);
			this.P5.Location = new System.Drawing.Point(28, 238);
			this.P5.Name = "P5";
			this.P5.Size = new System.Drawing.Size(654, 41);
			this.P5.TabIndex = 20;
			// 
			// cmb20
			// 
			this.cmb20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb20.Enabled = false;
			this.cmb20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb20.FormattingEnabled = true;
			this.cmb20.Location = new System.Drawing.Point(556, 6);
			this.cmb20.Name = "cmb20";
			this.cmb20.Size = new System.Drawing.Size(88, 22);
			this.cmb20.TabIndex = 19;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label17.Location = new System.Drawing.Point(517, 9);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(28, 14);
			this.label17.TabIndex = 18;
			this.label17.Text = "5-D";
			// 
			// cmb19
			// 
			this.cmb19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb19.Enabled = false;
			this.cmb19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb19.FormattingEnabled = true;
			this.cmb19.Location = new System.Drawing.Point(390, 6);
			this.cmb19.Name = "cmb19";
			this.cmb19.Size = new System.Drawing.Size(88, 22);
			this.cmb19.TabIndex = 17;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label18.Location = new System.Drawing.Point(349, 9);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(28, 14);
			this.label18.TabIndex = 16;
			this.label18.Text = "5-C";
			// 
			// cmb18
			// 
			this.cmb18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb18.Enabled = false;
			this.cmb18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb18.FormattingEnabled = true;
			this.cmb18.Location = new System.Drawing.Point(216, 6);
			this.cmb18.Name = "cmb18";
			this.cmb18.Size = new System.Drawing.Size(88, 22);
			this.cmb18.TabIndex = 15;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.Location = new System.Drawing.Point(178, 9);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(28, 14);
			this.label19.TabIndex = 14;
			this.label19.Text = "5-B";
			// 
			// cmb17
			// 
			this.cmb17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb17.Enabled = false;
			this.cmb17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb17.FormattingEnabled = true;
			this.cmb17.Location = new System.Drawing.Point(48, 6);
			this.cmb17.Name = "cmb17";
			this.cmb17.Size = new System.Drawing.Size(88, 22);
			this.cmb17.TabIndex = 13;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label20.Location = new System.Drawing.Point(7, 9);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(28, 14);
			this.label20.TabIndex = 0;
			this.label20.Text = "5-A";
			// 
			// P4
			// 
			this.P4.Controls.Add(this.cmb16);
			this.P4.Controls.Add(this.label13);
			this.P4.Controls.Add(this.cmb15);
			this.P4.Controls.Add(this.label14);
			this.P4.Controls.Add(this.cmb14);
			this.P4.Controls.Add(this.label15);
			this.P4.Controls.Add(this.cmb13);
			this.P4.Controls.Add(this.label16);
			this.P4.Location = new System.Drawing.Point(28, 183);
			this.P4.Name = "P4";
			this.P4.Size = new System.Drawing.Size(654, 41);
			this.P4.TabIndex = 19;
			// 
			// cmb16
			// 
			this.cmb16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb16.Enabled = false;
			this.cmb16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb16.FormattingEnabled = true;
			this.cmb16.Location = new System.Drawing.Point(556, 6);
			this.cmb16.Name = "cmb16";
			this.cmb16.Size = new System.Drawing.Size(88, 22);
			this.cmb16.TabIndex = 19;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.Location = new System.Drawing.Point(517, 9);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(28, 14);
			this.label13.TabIndex = 18;
			this.label13.Text = "4-D";
			// 
			// cmb15
			// 
			this.cmb15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb15.Enabled = false;
			this.cmb15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb15.FormattingEnabled = true;
			this.cmb15.Location = new System.Drawing.Point(390, 6);
			this.cmb15.Name = "cmb15";
			this.cmb15.Size = new System.Drawing.Size(88, 22);
			this.cmb15.TabIndex = 17;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.Location = new System.Drawing.Point(349, 9);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(28, 14);
			this.label14.TabIndex = 16;
			this.label14.Text = "4-C";
			// 
			// cmb14
			// 
			this.cmb14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb14.Enabled = false;
			this.cmb14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb14.FormattingEnabled = true;
			this.cmb14.Location = new System.Drawing.Point(216, 6);
			this.cmb14.Name = "cmb14";
			this.cmb14.Size = new System.Drawing.Size(88, 22);
			this.cmb14.TabIndex = 15;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.Location = new System.Drawing.Point(178, 9);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(28, 14);
			this.label15.TabIndex = 14;
			this.label15.Text = "4-B";
			// 
			// cmb13
			// 
			this.cmb13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb13.Enabled = false;
			this.cmb13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb13.FormattingEnabled = true;
			this.cmb13.Location = new System.Drawing.Point(48, 6);
			this.cmb13.Name = "cmb13";
			this.cmb13.Size = new System.Drawing.Size(88, 22);
			this.cmb13.TabIndex = 13;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label16.Location = new System.Drawing.Point(7, 9);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(28, 14);
			this.label16.TabIndex = 0;
			this.label16.Text = "4-A";
			// 
			// P3
			// 
			this.P3.Controls.Add(this.cmb12);
			this.P3.Controls.Add(this.label9);
			this.P3.Controls.Add(this.cmb11);
			this.P3.Controls.Add(this.label10);
			this.P3.Controls.Add(this.cmb10);
			this.P3.Controls.Add(this.label11);
			this.P3.Controls.Add(this.cmb09);
			this.P3.Controls.Add(this.label12);
			this.P3.Location = new System.Drawing.Point(28, 128);
			this.P3.Name = "P3";
			this.P3.Size = new System.Drawing.Size(654, 41);
			this.P3.TabIndex = 18;
			// 
			// cmb12
			// 
			this.cmb12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb12.Enabled = false;
			this.cmb12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb12.FormattingEnabled = true;
			this.cmb12.Location = new System.Drawing.Point(556, 6);
			this.cmb12.Name = "cmb12";
			this.cmb12.Size = new System.Drawing.Size(88, 22);
			this.cmb12.TabIndex = 19;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label9.Location = new System.Drawing.Point(517, 9);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(28, 14);
			this.label9.TabIndex = 18;
			this.label9.Text = "3-D";
			// 
			// cmb11
			// 
			this.cmb11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb11.Enabled = false;
			this.cmb11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb11.FormattingEnabled = true;
			this.cmb11.Location = new System.Drawing.Point(390, 6);
			this.cmb11.Name = "cmb11";
			this.cmb11.Size = new System.Drawing.Size(88, 22);
			this.cmb11.TabIndex = 17;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label10.Location = new System.Drawing.Point(349, 9);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 14);
			this.label10.TabIndex = 16;
			this.label10.Text = "3-C";
			// 
			// cmb10
			// 
			this.cmb10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb10.Enabled = false;
			this.cmb10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb10.FormattingEnabled = true;
			this.cmb10.Location = new System.Drawing.Point(216, 6);
			this.cmb10.Name = "cmb10";
			this.cmb10.Size = new System.Drawing.Size(88, 22);
			this.cmb10.TabIndex = 15;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label11.Location = new System.Drawing.Point(178, 9);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(28, 14);
			this.label11.TabIndex = 14;
			this.label11.Text = "3-B";
			// 
			// cmb09
			// 
			this.cmb09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb09.Enabled = false;
			this.cmb09.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb09.FormattingEnabled = true;
			this.cmb09.Location = new System.Drawing.Point(48, 6);
			this.cmb09.Name = "cmb09";
			this.cmb09.Size = new System.Drawing.Size(88, 22);
			this.cmb09.TabIndex = 13;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.Location = new System.Drawing.Point(7, 9);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(28, 14);
			this.label12.TabIndex = 0;
			this.label12.Text = "3-A";
			// 
			// P2
			// 
			this.P2.Controls.Add(this.cmb08);
			this.P2.Controls.Add(this.label5);
			this.P2.Controls.Add(this.cmb07);
			this.P2.Controls.Add(this.label6);
			this.P2.Controls.Add(this.cmb06);
			this.P2.Controls.Add(this.label7);
			this.P2.Controls.Add(this.cmb05);
			this.P2.Controls.Add(this.label8);
			this.P2.Location = new System.Drawing.Point(28, 73);
			this.P2.Name = "P2";
			this.P2.Size = new System.Drawing.Size(654, 41);
			this.P2.TabIndex = 17;
			// 
			// cmb08
			// 
			this.cmb08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb08.Enabled = false;
			this.cmb08.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb08.FormattingEnabled = true;
			this.cmb08.Location = new System.Drawing.Point(556, 6);
			this.cmb08.Name = "cmb08";
			this.cmb08.Size = new System.Drawing.Size(88, 22);
			this.cmb08.TabIndex = 19;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.Location = new System.Drawing.Point(517, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(28, 14);
			this.label5.TabIndex = 18;
			this.label5.Text = "2-D";
			// 
			// cmb07
			// 
			this.cmb07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb07.Enabled = false;
			this.cmb07.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb07.FormattingEnabled = true;
			this.cmb07.Location = new System.Drawing.Point(390, 6);
			this.cmb07.Name = "cmb07";
			this.cmb07.Size = new System.Drawing.Size(88, 22);
			this.cmb07.TabIndex = 17;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new System.Drawing.Point(349, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 14);
			this.label6.TabIndex = 16;
			this.label6.Text = "2-C";
			// 
			// cmb06
			// 
			this.cmb06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb06.Enabled = false;
			this.cmb06.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb06.FormattingEnabled = true;
			this.cmb06.Location = new System.Drawing.Point(216, 6);
			this.cmb06.Name = "cmb06";
			this.cmb06.Size = new System.Drawing.Size(88, 22);
			this.cmb06.TabIndex = 15;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.Location = new System.Drawing.Point(178, 9);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 14);
			this.label7.TabIndex = 14;
			this.label7.Text = "2-B";
			// 
			// cmb05
			// 
			this.cmb05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb05.Enabled = false;
			this.cmb05.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb05.FormattingEnabled = true;
			this.cmb05.Location = new System.Drawing.Point(48, 6);
			this.cmb05.Name = "cmb05";
			this.cmb05.Size = new System.Drawing.Size(88, 22);
			this.cmb05.TabIndex = 13;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.Location = new System.Drawing.Point(7, 9);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(28, 14);
			this.label8.TabIndex = 0;
			this.label8.Text = "2-A";
			// 
			// P1
			// 
			this.P1.Controls.Add(this.cmb04);
			this.P1.Controls.Add(this.label4);
			this.P1.Controls.Add(this.cmb03);
			this.P1.Controls.Add(this.label3);
			this.P1.Controls.Add(this.cmb02);
			this.P1.Controls.Add(this.label2);
			this.P1.Controls.Add(this.cmb01);
			this.P1.Controls.Add(this.label1);
			this.P1.Location = new System.Drawing.Point(28, 19);
			this.P1.Name = "P1";
			this.P1.Size = new System.Drawing.Size(654, 41);
			this.P1.TabIndex = 16;
			// 
			// cmb04
			// 
			this.cmb04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb04.Enabled = false;
			this.cmb04.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb04.FormattingEnabled = true;
			this.cmb04.Location = new System.Drawing.Point(556, 6);
			this.cmb04.Name = "cmb04";
			this.cmb04.Size = new System.Drawing.Size(88, 22);
			this.cmb04.TabIndex = 19;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(517, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 14);
			this.label4.TabIndex = 18;
			this.label4.Text = "1-D";
			// 
			// cmb03
			// 
			this.cmb03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb03.Enabled = false;
			this.cmb03.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb03.FormattingEnabled = true;
			this.cmb03.Location = new System.Drawing.Point(390, 6);
			this.cmb03.Name = "cmb03";
			this.cmb03.Size = new System.Drawing.Size(88, 22);
			this.cmb03.TabIndex = 17;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.Location = new System.Drawing.Point(349, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 14);
			this.label3.TabIndex = 16;
			this.label3.Text = "1-C";
			// 
			// cmb02
			// 
			this.cmb02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb02.Enabled = false;
			this.cmb02.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb02.FormattingEnabled = true;
			this.cmb02.Location = new System.Drawing.Point(216, 6);
			this.cmb02.Name = "cmb02";
			this.cmb02.Size = new System.Drawing.Size(88, 22);
			this.cmb02.TabIndex = 15;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(178, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 14);
			this.label2.TabIndex = 14;
			this.label2.Text = "1-B";
			// 
			// cmb01
			// 
			this.cmb01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb01.Enabled = false;
			this.cmb01.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cmb01.FormattingEnabled = true;
			this.cmb01.Location = new System.Drawing.Point(48, 6);
			this.cmb01.Name = "cmb01";
			this.cmb01.Size = new System.Drawing.Size(88, 22);
			this.cmb01.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(7, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(28, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "1-A";
			// 
			// DlgScreenSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1053, 741);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnCancelAll);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnEffect4);
			this.Controls.Add(this.btnEffect3);
			this.Controls.Add(this.btnEffect2);
			this.Controls.Add(this.btnEffect1);
			this.Controls.Add(this.btnSend);
			this.Controls.Add(this.btnSave);
			this.Font = new System.Drawing.Font("宋体", 10.5F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgScreenSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "场景设置";
			this.Load += new System.EventHandler(this.DlgScreenSettings_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbStudioAudioGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMasterAudioGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCtrlAudioGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbAuxAudioGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbHotLineAudioGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPlayAudioGain)).EndInit();
			this.grpOutput.ResumeLayout(false);
			this.P5.ResumeLayout(false);
			this.P5.PerformLayout();
			this.P4.ResumeLayout(false);
			this.P4.PerformLayout();
			this.P3.ResumeLayout(false);
			this.P3.PerformLayout();
			this.P2.ResumeLayout(false);
			this.P2.PerformLayout();
			this.P1.ResumeLayout(false);
			this.P1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The order matters. InitTable must build the rows before the effect editor is attached to
		/// column 14 and before any scene data is written into cells. modeInit must bind the output
		/// combos before LoadfromScreenConfig selects values in them.
		/// </summary>
		private void DlgScreenSettings_Load(object sender, System.EventArgs e)
		{
            // The editor offers "无" plus four effects. The chosen text is stored verbatim in
            // inputScreen[i].Effect, and btnSend_Click converts it to 0–4.
            m_mComboboxEditor = new XPTable.Editors.ComboBoxCellEditor();
            m_mComboboxEditor.DropDownStyle =XPTable.Editors.DropDownStyle.DropDownList;
            m_mComboboxEditor.Items.AddRange(new object[] {"无","效果1", "效果2", "效果3", "效果4"});
            InitTable();
			// Column 14 is the last of the 15 and the only one using this drop-down editor.
			colModel.Columns[14].Editor = m_mComboboxEditor;
            // modeInit, InitTalkBackData and vLoadInitData first show the caller's current
            // settings; view mode then overwrites them from scene 1.
            modeInit();
            InitTalkBackData();
            vLoadInitData();
            //显示界面
            if (!m_bSendScreen)
            {
                // View mode opens on scene 1, and the select-all and clear-all buttons are hidden.
                this.Text = "场景查看";
                // SetChecked runs before loading, so the scene 1 button and nScreenIndex agree
                // with what is shown.
                SetChecked(0);
                LoadfromScreenConfig(0);
                btnSave.Visible = false;
                btnCancelAll.Visible = false;
            }
            else //发送界面
            {
                this.Text = "场景设置";
                SetChecked(0);
                // Send mode uses the parent's m_Screen1 array whichever scene is later selected;
                // the scene buttons then only change the send target.
                inputScreen = DlgParent.m_settings.m_Screen1;
                LoadFromTempScreen();
            }
        }

       

		/// <summary>
		/// Closes without writing anything back; edits reach inputScreen and the scene config only
		/// through btnSend_Click.
		/// </summary>
		private void buttonX1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        #region Fuction
        private void btnEffect1_Click(object sender, EventArgs e)
        {
            // Clicking the already selected scene does nothing. In send mode the table is not
            // reloaded, so the same edited switches go to whichever scene is chosen.
            if (nScreenIndex != 0)
            {
                SetChecked(0);
                if (!m_bSendScreen)
                LoadfromScreenConfig(0);
            }
        }

        private void btnEffect2_Click(object sender, EventArgs e)
        {
            if (nScreenIndex != 1)
            {
                SetChecked(1);
                if (!m_bSendScreen)
                    LoadfromScreenConfig(1);
            }
        }

        private void btnEffect3_Click(object sender, EventArgs e)
        {
            if (nScreenIndex != 2)
            {
                SetChecked(2);
                if (!m_bSendScreen)
                    LoadfromScreenConfig(2);
            }
        }

        private void btnEffect4_Click(object sender, EventArgs e)
        {
            if (nScreenIndex != 3)
            {
                SetChecked(3);
                if (!m_bSendScreen)
                    LoadfromScreenConfig(3);
            }
        }

        /// <summary>
        /// Clears columns 8–13 of the active rows, including the disabled pre-listen and settings
        /// cells; the effect column is left as is.
        /// </summary>
        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ChannelInCount; i++)
            {
                for (int j = 8; j < 14; j++)
                {
                    RowModel.Rows[i].Cells[j].Checked = false;
                }
            }
           
        }
        #endregion

        private byte GetBoolByte(bool input)
        {
            if (input) return 0x01;
            else
                return 0x00;
        }

        /// <summary>
        /// Stores the scene being sent into one of the parent's four configs. Per-fader fields are
        /// copied member by member into Faders, which must already hold 20 entries, each non-null.
        /// The channel definitions, output types and talkback arrays are assigned by reference, so
        /// the config and this form then share those arrays. SaveCongig is called in every case,
        /// even for an index outside 0–3.
        /// </summary>
        private void SaveTOConfig(int nIndex)
        {

            switch (nIndex)
            {
                case 0:
                    for (int i = 0; i < 20; i++)
                    {
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].index = inputScreen[i].index;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].PlayON = inputScreen[i].PlayON;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].HotLineOn = inputScreen[i].HotLineOn;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].AuxOn = inputScreen[i].AuxOn;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].PreListen = inputScreen[i].PreListen;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].Settings = inputScreen[i].Settings;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].ChannelOn = inputScreen[i].ChannelOn;
                        DlgParent.m_settings.m_ScreenConfig1.Faders[i].Effect = inputScreen[i].Effect;
                    }

                    DlgParent.m_settings.m_ScreenConfig1.FaderSettings = this.ChannelSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig1.m_OutPutChannelType = this.OutPutChannelType;
                    DlgParent.m_settings.m_ScreenConfig1.m_BusSettings = this.BusSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig1.m_TalkBackSettings = this.TalkBackData;
                    break;
                case 1:
                    for (int i = 0; i < 20; i++)
                    {
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].index = inputScreen[i].index;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].PlayON = inputScreen[i].PlayON;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].HotLineOn = inputScreen[i].HotLineOn;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].AuxOn = inputScreen[i].AuxOn;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].PreListen = inputScreen[i].PreListen;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].Settings = inputScreen[i].Settings;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].ChannelOn = inputScreen[i].ChannelOn;
                        DlgParent.m_settings.m_ScreenConfig2.Faders[i].Effect = inputScreen[i].Effect;

                    }
                    DlgParent.m_settings.m_ScreenConfig2.FaderSettings = this.ChannelSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig2.m_OutPutChannelType = this.OutPutChannelType;
                    DlgParent.m_settings.m_ScreenConfig2.m_BusSettings = this.BusSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig2.m_TalkBackSettings = this.TalkBackData;
                    break;
                case 2:
                    for (int i = 0; i < 20; i++)
                    {
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].index = inputScreen[i].index;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].PlayON = inputScreen[i].PlayON;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].HotLineOn = inputScreen[i].HotLineOn;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].AuxOn = inputScreen[i].AuxOn;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].PreListen = inputScreen[i].PreListen;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].Settings = inputScreen[i].Settings;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].ChannelOn = inputScreen[i].ChannelOn;
                        DlgParent.m_settings.m_ScreenConfig3.Faders[i].Effect = inputScreen[i].Effect;
                    }
                    DlgParent.m_settings.m_ScreenConfig3.FaderSettings = this.ChannelSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig3.m_OutPutChannelType = this.OutPutChannelType;
                    DlgParent.m_settings.m_ScreenConfig3.m_BusSettings = this.BusSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig3.m_TalkBackSettings = this.TalkBackData;
                    break;
                case 3:
                    for (int i = 0; i < 20; i++)
                    {
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].index = inputScreen[i].index;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].PlayON = inputScreen[i].PlayON;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].HotLineOn = inputScreen[i].HotLineOn;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].AuxOn = inputScreen[i].AuxOn;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].PreListen = inputScreen[i].PreListen;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].Settings = inputScreen[i].Settings;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].ChannelOn = inputScreen[i].ChannelOn;
                        DlgParent.m_settings.m_ScreenConfig4.Faders[i].Effect = inputScreen[i].Effect;


                    }
                    DlgParent.m_settings.m_ScreenConfig4.FaderSettings = this.ChannelSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig4.m_OutPutChannelType = this.OutPutChannelType;
                    DlgParent.m_settings.m_ScreenConfig4.m_BusSettings = this.BusSettingsInfo;
                    DlgParent.m_settings.m_ScreenConfig4.m_TalkBackSettings = this.TalkBackData;
                    break;
                default:
                    break;
            }

            DlgParent.SaveCongig();
                   
        }

       

        /// <summary>
        /// Select-all ticks play, hotline, aux and on (columns 8, 9, 10 and 13) for active inputs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ChannelInCount; i++)
            {
                // Checks the parent's m_InputSettings rather than ChannelSettingsInfo, so that
                // array needs at least ChannelInCount entries.
                if (DlgParent.m_settings.m_InputSettings[i].SignalAddress != 0)
                {
                    for (int j = 8; j < 14; j++)
                    {
                        // Columns 11 and 12 are the display-only pre-listen and settings cells.
                        if (j != 12 && j != 11)
                        {
                            RowModel.Rows[i].Cells[j].Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the selected scene after an authority check and a confirmation. Users with
        /// EAuthority.User are refused before anything is changed.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            //检查权限
            if (FrmMain.Operator.Authority == EAuthority.User)
            {
                MessageBox.Show("您的操作权限不能修改发送设置!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string strTemp = string.Empty;
            // The scene number is one-based for display; for example, nScreenIndex 2 gives "场景3".
            strTemp = "场景"+(nScreenIndex+1).ToString();
            if (MessageBox.Show("确认要更新发送调间台"+strTemp+"的配置吗？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Frame layout: bytes 0–39 are 20 two-byte fader slots (flags, then effect), and
                // bytes 40–310 are 271 bytes copied from GetSettingDatas, which must return at
                // least that many.
                byte[] data = new byte[311];
                byte[] tempData;

                DlgParent.GetSettingDatas(out tempData);
               
                // Table edits must reach inputScreen before the flags below are packed from it.
                SaveToScreen();

                // Every slot's flag byte starts as 0xF0, which later marks a slot no fader was
                // written to.
                for (int i = 0; i < 40; ++i)
                    data[i] = 0xf0;

                for (int i = 0; i < 20; ++i)
                {
                    // Inputs with fader address 0 write no slot.
                    if (ChannelSettingsInfo[i].FaderAddress != 0)
                    {
                        // The fader address picks the slot: the high nibble 1–5 gives the group
                        // and the low nibble A–D the position in it. For 0x2B (43): 43 % 16 = 11,
                        // 11 % 10 = 1, 43 / 16 = 2, so ny = (2 − 1) × 4 + 1 = 5, and the slot is
                        // data[10..11]. 0x1A gives ny 0 and 0x5D gives ny 19.
                        int nx = ChannelSettingsInfo[i].FaderAddress % 16 % 10;
                        int ny = ((ChannelSettingsInfo[i].FaderAddress / 16) - 1) * 4 + nx;
                        //此处功能位可以根据场景里面的进行设置
                        byte cTmp = 0x00;
                        // Flag bits are: play 0x01, hotline 0x02, aux 0x04, settings 0x08,
                        // pre-listen 0x10, on 0x20. For example, play plus on gives 0x21. Settings
                        // takes 0x08 and pre-listen 0x10, the reverse of their column order.
                        if (inputScreen[i].PlayON) cTmp += 0x01;
                        if (inputScreen[i].HotLineOn) cTmp += 0x02;
                        if (inputScreen[i].AuxOn) cTmp += 0x04;
                        if (inputScreen[i].Settings) cTmp += 0x08;
                        if (inputScreen[i].PreListen) cTmp += 0x10;
                        if (inputScreen[i].ChannelOn) cTmp += 0x20;
                        data[2 * ny] = cTmp;
                        // The effect byte defaults to 0 and becomes 1–4 only for the exact texts
                        // "效果1" to "效果4". "无", empty or any other text stays 0.
                        data[2 * ny + 1] = 0x000;
                        //将场景效果类型转成0-4数字
                        if (inputScreen[i].Effect=="效果1")
                        {
                            data[2 * ny + 1] = 0x01;
                        }
                        else if (inputScreen[i].Effect == "效果2")
                        {
                            data[2 * ny + 1] = 0x02;
                        }
                        else if (inputScreen[i].Effect == "效果3")
                        {
                            data[2 * ny + 1] = 0x03;
                        }
                        else if (inputScreen[i].Effect == "效果4")
                        {
                            data[2 * ny + 1] = 0x04;
                        }
                        
                    }
                }
                // 判断是否定义
                for (int i = 0; i < 20; ++i)
                {
                    // Slots are grouped four per FaderDefine entry; for example, slots 0–3 use
                    // entry 0 and slot 13 uses entry 3. In a group whose entry is not 0xFF, a slot
                    // still holding 0xF0 is zeroed. In groups marked 0xFF, untouched slots keep
                    // 0xF0.
                    int nTemp = i / 4;
                    if (DlgParent.m_settings.FaderDefine[nTemp] != 0xff && data[2 * i] == 0xf0)
                    {
                        data[2 * i] = 0x00;
                        data[2 * i + 1] = 0x00;
                    }
                }

                // 输出数据
                for (int i = 0; i < 271; ++i)
                    data[40 + i] = tempData[i];

                // The scene is stored and saved before transmission, so the config holds the new
                // data even when the send fails.
                SaveTOConfig(nScreenIndex);
                // The command takes the one-based scene number 1–4.
                SendScreenDataCommond sc = new SendScreenDataCommond(nScreenIndex+1, data);
                string strMsg = string.Empty;
                this.Cursor = Cursors.WaitCursor;
                byte[] rt;
                // A synchronous call with the wait cursor shown. Only the success flag and message
                // are used; the reply bytes in rt are not inspected.
                bool bReturn = CommandExcutor.Instance.Excute(sc, out strMsg, out rt);
                if (!bReturn)
                {

                    // An empty message means the call failed without giving text, which is
                    // reported as an incorrect reply.
                    if (strMsg != string.Empty)
                    {
                        MessageBox.Show("通讯控制错误，" + strMsg, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("通讯控制错误! 返回指令不正确!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("场景数据发送成功！", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The cursor is restored after the result box is closed, whichever way the send
                // went.
                this.Cursor = Cursors.Default;

            }

        }

        //响应推子的滑动事件
        private void tbPlayAudioGain_Scroll(object sender, EventArgs e)
        {
            // Keeps the label under a gain trackbar in step with its position.
            SetAudioGain(sender, e);
           
        }

        //编辑之前对于效果类型的处理
        private void table1_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
        {
            // Any edit in a row whose input type text is not "话筒" is cancelled, so effects can be
            // chosen only for microphone inputs. The check reads the displayed text in column 4,
            // which GetSignalTypeString produces for type 3.
            if(RowModel.Rows[e.Row].Cells[4].Text!="话筒")
            {
                e.Cancel = true;
            }
            
        }
    }
}
