/*
 * Lets the operator fill the table with live programmes and send their start and end times to the
 * mixer. Programmes come either from a '*'-separated schedule file or from the XML list
 * PlayList.lst beside the executable. The constructor reads that list into m_xmlPlaylist,
 * PlayListLoad fills RowModel from it, and PlayListSave writes RowModel back into it and to disk.
 * Sending packs each row's times into six bytes and hands them to the shared CommandExcutor;
 * operators with User authority are refused.
 */
using System;
using ControlProtocol = SLMixerController.Source.ControlProtocol;
using System.Text;
using System.Windows.Forms;
using System.IO;
using XPTable.Models;
using System.Xml;
using System.Reflection;
using Obravik.User;

namespace SLMixerController
{
    public partial class DlgPlayListSettings : Form
    {
        /// <summary>
        /// 播出表设置对话框
        /// </summary>
        public DlgPlayListSettings()
        {
            InitializeComponent();
            // The list path is fixed to the folder of the executing assembly, so every run reads
            // and writes the same file.
            string PlayListPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            m_playlistPath = Path.Combine(PlayListPath, "PlayList.lst");
            m_xmlPlaylist = new XmlDocument();
            
            try
            {
                m_xmlPlaylist.Load(m_playlistPath);
            }
            catch
            {
                // A missing or unreadable list leaves the document null, and PlayListLoad then
                // returns false. PlayListSave starts a new list.
                m_xmlPlaylist = null;
            }
        }

        /// <summary>
        /// <载入按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            PlayListLoad();
        }
        
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 计算播出时间
        /// </summary>
        /// <param name="strTime"></param>
        /// <param name="AddLen"></param>
        /// <returns></returns>
        private string tGetAddedtime(string strTime, string AddLen)
        {
            // Each argument needs at least three ':'-separated parts, or indexing throws. A part
            // that fails to parse counts as 0, because TryParse writes 0 on failure. For example,
            // "19:30:00" plus "00:45:30" is 70200 + 2730 = 72930 seconds.
            string[] sT = strTime.Split(':');
            int[] iT = new int[3];
           
            int.TryParse(sT[0], out iT[0]);
            int.TryParse(sT[1], out iT[1]);
            int.TryParse(sT[2], out iT[2]);

            int startT = iT[0] * 3600 + iT[1] * 60 + iT[2];
            sT = AddLen.Split(':');
            int.TryParse(sT[0], out iT[0]);
            int.TryParse(sT[1], out iT[1]);
            int.TryParse(sT[2], out iT[2]);

             startT = startT+iT[0] * 3600 + iT[1] * 60 + iT[2];
             // 72930 seconds formats as "20:15:30". The hour does not wrap at midnight: "23:30:00"
             // plus "01:00:00" gives "24:30:00".
             String bk = string.Format("{0:D2}:{1:D2}:{2:D2}", startT / 3600, (startT % 3600) / 60, startT % 60);
            return bk;
        }

        /// <summary>
        /// 载入按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadTable_Click(object sender, EventArgs e)
        {
            if (ImPortDlg.ShowDialog() == DialogResult.OK)
            {
                string PalayListPath = ImPortDlg.FileName;

                // Reads with the system default code page, so the Chinese type field matches only
                // if the file uses that encoding.
                TextReader theFile = new StreamReader(PalayListPath, Encoding.Default);
                string strLoadInfo = theFile.ReadLine();
                string[] strList;
                string strArTime = string.Empty;
                int ProgramIndex = 0;
                // An import replaces everything the table held.
                RowModel.Rows.Clear();
                // Reading stops at end of file or at the first blank line, and the inner check
                // repeats this condition. A line with fewer than two '*' fields throws when field
                // 1 is read.
                while (strLoadInfo != string.Empty && strLoadInfo != null)
                {
                    if (strLoadInfo != string.Empty && strLoadInfo != null)
                    {
                        strList = strLoadInfo.Split('*');
                        // Only lines whose field 1 equals "直播" become rows. Field 3 gives the
                        // name, the first 8 characters of field 4 give the start time, and field 5
                        // is the duration added to form the end time.
                        if (strList[1] == "直播")
                        {
                            // Numbering counts only kept lines, so it runs 1, 2, 3 without gaps.
                            ProgramIndex++;
                            XPTable.Models.Row row = new XPTable.Models.Row();
                            row.Cells.Add(new Cell(ProgramIndex.ToString()));
                            row.Cells.Add(new Cell(strList[3]));
                            strArTime = strList[4];
                            strArTime = strArTime.Substring(0, 8);
                            row.Cells.Add(new Cell(strArTime));
                            row.Cells.Add(new Cell(tGetAddedtime(strList[4], strList[5])));
                            RowModel.Rows.Add(row);
                        }

                        strLoadInfo = theFile.ReadLine();
                    }
                }

                theFile.Close();
            }
        }

        /// <summary>
        /// Writes row i as a Program element with index i+1 and a name, plus a PlayTime child
        /// holding start and end, then saves the file. A Program with the same index is replaced,
        /// while Programs with higher indexes stay in the file. It always returns true; save errors
        /// surface as exceptions.
        /// </summary>
        public bool PlayListSave()
        {
            if (m_xmlPlaylist == null)
            {
                m_xmlPlaylist = new XmlDocument();
                m_xmlPlaylist.AppendChild(m_xmlPlaylist.CreateElement("PlayList"));
            }
            for (int i = 0; i < RowModel.Rows.Count; i++)
            {
                int iIndex = i + 1;
                XmlElement ILElement = m_xmlPlaylist.CreateElement("Program");
                ILElement.SetAttribute("index", iIndex.ToString());
                ILElement.SetAttribute("name", RowModel.Rows[i].Cells[1].Text);

                XmlElement TLElement = m_xmlPlaylist.CreateElement("PlayTime");
                TLElement.SetAttribute("start", RowModel.Rows[i].Cells[2].Text);
                TLElement.SetAttribute("end", RowModel.Rows[i].Cells[3].Text);
                
                ILElement.AppendChild(TLElement);

                XmlNode xml_ParentNode = m_xmlPlaylist.SelectSingleNode("PlayList");
                XmlNode xml_ChildNode = null;
                foreach (XmlNode xnTmp in xml_ParentNode.ChildNodes)
                {
                    // A child of PlayList that has no index attribute makes this comparison throw.
                    if (xnTmp.Attributes["index"].Value == iIndex.ToString())
                    {
                        xml_ChildNode = xnTmp;
                        break;
                    }
                }
                if (xml_ChildNode != null)
                {
                    xml_ParentNode.RemoveChild(xml_ChildNode);
                }
                // A replaced entry moves to the end of the document. Saving 3 rows over indexes 1
                // to 5 leaves the order 4, 5, 1, 2, 3, which affects how PlayListLoad reads it
                // back.
                xml_ParentNode.AppendChild(ILElement);
            }
            m_xmlPlaylist.Save(m_playlistPath);
            return true;
        }

        /// <summary>
        /// Returns false only when the constructor could not load the file. Otherwise it rebuilds
        /// the table and returns true, even if no Program was accepted.
        /// </summary>
        public bool PlayListLoad()
        {
            if (m_xmlPlaylist == null)
            {
                return false;
            }

            int iloadLIndex = 0;
            RowModel.Rows.Clear();
            XmlNodeList ProgramList = m_xmlPlaylist.SelectNodes("PlayList/Program");
            XmlNode ProgramNode = null;
            foreach (XmlNode xNode in ProgramList)
            {
                // A node is accepted only when its index is one more than the last accepted,
                // checked in document order. With order 4, 5, 1, 2, 3, only 1, 2 and 3 are loaded.
                // Row numbers come from the counter, not from the attribute.
                if (xNode.Attributes["index"].Value == (iloadLIndex + 1).ToString())
                {
                    ProgramNode = xNode;
                }

                if (ProgramNode == xNode)
                {
                    iloadLIndex++;
                    XPTable.Models.Row row = new XPTable.Models.Row();
                    row.Cells.Add(new Cell(iloadLIndex.ToString()));
                    row.Cells.Add(new Cell(xNode.Attributes["name"].Value));
                   
                    foreach (XmlNode xSubNode in ProgramNode.ChildNodes)
                    {
                        // A PlayTime missing start or end throws, and the exception is swallowed.
                        // If start exists but end does not, the row keeps only the start cell.
                        // Each extra child element adds further cells.
                        try
                        {
                            row.Cells.Add(new Cell(xSubNode.Attributes["start"].Value));
                            row.Cells.Add(new Cell(xSubNode.Attributes["end"].Value));
                           
                        }
                        catch
                        {

                        }
                    }

                    RowModel.Rows.Add(row);
                }
            }
            return true;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            PlayListSave();
        }

        /// <summary>
        /// 发送直播表信息到面板上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // Only User authority is blocked; every other level may send.
            if (FrmMain.Operator.Authority == EAuthority.User)
            {
                MessageBox.Show("您的操作权限不能修改发送设置!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Above 40 rows a warning is shown, but sending still goes ahead with the first 40
            // rows.
            if (RowModel.Rows.Count > 40)
            {
                MessageBox.Show("调音台最多保存四十个节目的播表，超出的节目将不会被发送!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            int nRows = 0;
            // With zero rows nothing is sent and no message appears.
            if (RowModel.Rows.Count > 0)
            {
                string strTimeBuf = string.Empty;
                if (RowModel.Rows.Count > 40)
                {
                    nRows = 40;
                }
                else
                {
                    nRows = RowModel.Rows.Count;
                }

                // Each row takes six bytes: start hour, minute and second, then end hour, minute
                // and second. For example, 40 rows make 240 bytes, and "19:30:00" to "20:15:30"
                // packs as 19,30,0,20,15,30.
                byte[] bThePalays = new byte[nRows * 6];
                string[] strTime;
                for (int i = 0; i < nRows; i++)
                {
                    strTimeBuf = RowModel.Rows[i].Cells[2].Text;
                    strTime = strTimeBuf.Split(':');

                    // byte.Parse throws on a non-numeric part or a value above 255, and a time
                    // with fewer than three parts throws on indexing. No exception is caught here,
                    // and the cursor has not yet changed.
                    bThePalays[6 * i] = byte.Parse(strTime[0]);
                    bThePalays[6 * i + 1] = byte.Parse(strTime[1]);
                    bThePalays[6 * i + 2] = byte.Parse(strTime[2]);

                    strTimeBuf = RowModel.Rows[i].Cells[3].Text;
                    strTime = strTimeBuf.Split(':');

                    bThePalays[6 * i + 3] = byte.Parse(strTime[0]);
                    bThePalays[6 * i + 4] = byte.Parse(strTime[1]);
                    bThePalays[6 * i + 5] = byte.Parse(strTime[2]);
                }
                this.Cursor = Cursors.WaitCursor;

                // The length passed equals the whole buffer, six bytes per row.
                ControlProtocol.SendPlayListCommond cmdPlayList = new ControlProtocol.SendPlayListCommond(bThePalays, nRows * 6);

                string strMessage = string.Empty;
                byte[] backList;
                bool ret = ControlProtocol.CommandExcutor.Instance.Excute(cmdPlayList, out strMessage, out backList);

                if (!ret)
                {
                    // A non-empty strMessage from Excute is shown as the failure reason; otherwise
                    // a generic wrong-reply message appears.
                    if (strMessage != string.Empty)
                    {
                        MessageBox.Show("通讯控制错误，" + strMessage, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("通讯控制错误! 返回指令不正确!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("节目单发送成功！", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The wait cursor stays until the user dismisses the result message box.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
