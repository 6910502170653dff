namespace SLMixerController
{
    partial class DlgPlayListSettings
    {
        private System.ComponentModel.IContainer components = null;
        private XPTable.Models.ColumnModel colModel;
        private XPTable.Models.TextColumn colIndex;
        private XPTable.Models.TextColumn colPlayName;
        private XPTable.Models.TextColumn colStartTime;
        private XPTable.Models.TextColumn colEndtime;
        private XPTable.Models.TableModel RowModel;
        private XPTable.Models.Table table1;
        private DevComponents.DotNetBar.ButtonX btnLoadTable;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 插入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.OpenFileDialog ImPortDlg;
        private System.Xml.XmlDocument m_xmlPlaylist;
        private string m_playlistPath;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colModel = new XPTable.Models.ColumnModel();
            this.colIndex = new XPTable.Models.TextColumn();
            this.colPlayName = new XPTable.Models.TextColumn();
            this.colStartTime = new XPTable.Models.TextColumn();
            this.colEndtime = new XPTable.Models.TextColumn();
            this.RowModel = new XPTable.Models.TableModel();
            this.table1 = new XPTable.Models.Table();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.插入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoadTable = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.ImPortDlg = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colModel
            // 
            this.colModel.Columns.AddRange(new XPTable.Models.Column[] {
            this.colIndex,
            this.colPlayName,
            this.colStartTime,
            this.colEndtime});
            this.colModel.HeaderHeight = 25;
            // 
            // colIndex
            // 
            this.colIndex.Editable = false;
            this.colIndex.Text = "序号";
            // 
            // colPlayName
            // 
            this.colPlayName.Editable = false;
            this.colPlayName.Text = "名称";
            this.colPlayName.Width = 120;
            // 
            // colStartTime
            // 
            this.colStartTime.Editable = false;
            this.colStartTime.Text = "开播时间";
            // 
            // colEndtime
            // 
            this.colEndtime.Editable = false;
            this.colEndtime.Text = "结束时间";
            // 
            // RowModel
            // 
            this.RowModel.RowHeight = 20;
            // 
            // table1
            // 
            this.table1.ColumnModel = this.colModel;
            this.table1.HeaderFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.table1.Location = new System.Drawing.Point(14, 14);
            this.table1.Name = "table1";
            this.table1.NoItemsText = "";
            this.table1.Size = new System.Drawing.Size(441, 433);
            this.table1.TabIndex = 0;
            this.table1.TableModel = this.RowModel;
            this.table1.Text = "table1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.添加ToolStripMenuItem,
            this.toolStripSeparator1,
            this.复制ToolStripMenuItem,
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 120);
            // 
            // 插入ToolStripMenuItem
            // 
            this.插入ToolStripMenuItem.Name = "插入ToolStripMenuItem";
            this.插入ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.插入ToolStripMenuItem.Text = "插入";
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(91, 6);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem1.Text = "粘贴";
            // 
            // btnLoadTable
            // 
            this.btnLoadTable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadTable.Location = new System.Drawing.Point(485, 64);
            this.btnLoadTable.Name = "btnLoadTable";
            this.btnLoadTable.Size = new System.Drawing.Size(138, 37);
            this.btnLoadTable.TabIndex = 1;
            this.btnLoadTable.Text = "导入直播表";
            this.btnLoadTable.Click += new System.EventHandler(this.btnLoadTable_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(485, 138);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(138, 37);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "载入";
            this.buttonX2.Visible = false;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Location = new System.Drawing.Point(485, 352);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(138, 37);
            this.buttonX3.TabIndex = 3;
            this.buttonX3.Text = "取消";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(485, 210);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(138, 37);
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "保存";
            this.buttonX1.Visible = false;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.Location = new System.Drawing.Point(485, 281);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(138, 37);
            this.buttonX4.TabIndex = 5;
            this.buttonX4.Text = "发送";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // ImPortDlg
            // 
            this.ImPortDlg.DefaultExt = "ZB";
            this.ImPortDlg.Filter = "直播节目表文件|*.ZB";
            this.ImPortDlg.FilterIndex = 0;
            // 
            // DlgPlayListSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 461);
            this.Controls.Add(this.buttonX4);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.btnLoadTable);
            this.Controls.Add(this.table1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DlgPlayListSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "直播表设置";
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
