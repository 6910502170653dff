// Stand-in for the XPTable grid control, which NuGet does not serve: only the members the
// dialogs call. The table paints a header and its rows, scrolls, toggles check boxes on click and
// lets a column's editor pick a cell's text from its items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPTable.Editors;
using XPTable.Events;

namespace XPTable.Models
{
    public class Cell
    {
        private string m_text;
        private bool m_checked;
        private bool m_editable = true;
        private bool m_enabled = true;

        public Cell(string text)
        {
            m_text = text;
        }

        public Cell(bool check)
        {
            m_checked = check;
        }

        internal Row Row { get; set; }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; Changed(); }
        }

        public bool Checked
        {
            get { return m_checked; }
            set { m_checked = value; Changed(); }
        }

        public bool Editable
        {
            get { return m_editable; }
            set { m_editable = value; Changed(); }
        }

        public bool Enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; Changed(); }
        }

        private void Changed()
        {
            if (Row != null)
            {
                Row.Changed();
            }
        }
    }

    /// <summary>
    /// A list that tells its owner when it changes.
    /// </summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private readonly Action<T> m_added;
        private readonly Action m_changed;

        internal NotifyingCollection(Action<T> added, Action changed)
        {
            m_added = added;
            m_changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            m_added(item);
            m_changed();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            m_added(item);
            m_changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            m_changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            m_changed();
        }
    }

    public class Row
    {
        public Row()
        {
            Cells = new NotifyingCollection<Cell>(c => c.Row = this, Changed);
        }

        internal TableModel Model { get; set; }

        public NotifyingCollection<Cell> Cells { get; private set; }

        internal void Changed()
        {
            if (Model != null)
            {
                Model.OnChanged();
            }
        }
    }

    public class TableModel : Component
    {
        public TableModel()
        {
            RowHeight = 20;
            Rows = new NotifyingCollection<Row>(r => r.Model = this, OnChanged);
        }

        public NotifyingCollection<Row> Rows { get; private set; }

        public int RowHeight { get; set; }

        internal event EventHandler ModelChanged;

        internal void OnChanged()
        {
            if (ModelChanged != null)
            {
                ModelChanged(this, EventArgs.Empty);
            }
        }
    }

    public class Column : Component
    {
        public Column()
        {
            Width = 75;
            Editable = true;
            Sortable = true;
            Selectable = true;
        }

        public string Text { get; set; }

        public int Width { get; set; }

        public bool Editable { get; set; }

        public bool Sortable { get; set; }

        public bool Selectable { get; set; }

        public ComboBoxCellEditor Editor { get; set; }
    }

    public class TextColumn : Column
    {
    }

    public class CheckBoxColumn : Column
    {
    }

    public class ComboBoxColumn : Column
    {
    }

    public class ColumnModel : Component
    {
        public ColumnModel()
        {
            HeaderHeight = 20;
            Columns = new NotifyingCollection<Column>(c => { }, () => { });
        }

        public NotifyingCollection<Column> Columns { get; private set; }

        public int HeaderHeight { get; set; }
    }

    public class Table : Control, ISupportInitialize
    {
        private TableModel m_tableModel;
        private readonly VScrollBar m_scroll = new VScrollBar();
        private ComboBox m_editCombo;

        public event CellEditEventHandler BeginEditing;

        public Table()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            m_scroll.Dock = DockStyle.Right;
            m_scroll.Visible = false;
            m_scroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(m_scroll);
        }

        public ColumnModel ColumnModel { get; set; }

        public TableModel TableModel
        {
            get { return m_tableModel; }
            set
            {
                if (m_tableModel != null)
                {
                    m_tableModel.ModelChanged -= OnModelChanged;
                }
                m_tableModel = value;
                if (m_tableModel != null)
                {
                    m_tableModel.ModelChanged += OnModelChanged;
                }
                OnModelChanged(this, EventArgs.Empty);
            }
        }

        public Font HeaderFont { get; set; }

        public string NoItemsText { get; set; }

        public Color AlternatingRowColor { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnModelChanged(this, EventArgs.Empty);
        }

        private int HeaderHeight
        {
            get { return ColumnModel == null ? 0 : ColumnModel.HeaderHeight; }
        }

        private int RowHeight
        {
            get { return m_tableModel == null ? 20 : m_tableModel.RowHeight; }
        }

        private int RowCount
        {
            get { return m_tableModel == null ? 0 : m_tableModel.Rows.Count; }
        }

        private int VisibleRows
        {
            get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); }
        }

        private void OnModelChanged(object sender, EventArgs e)
        {
            int hidden = RowCount - VisibleRows;
            m_scroll.Visible = hidden > 0;
            if (hidden > 0)
            {
                m_scroll.Maximum = RowCount - 1;
                m_scroll.LargeChange = VisibleRows;
            }
            else
            {
                m_scroll.Value = 0;
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            OnModelChanged(this, e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (m_scroll.Visible)
            {
                int top = m_scroll.Value - Math.Sign(e.Delta) * 3;
                m_scroll.Value = Math.Max(0, Math.Min(RowCount - VisibleRows, top));
            }
        }

        private Rectangle CellBounds(int row, int column)
        {
            int x = 0;
            for (int i = 0; i < column; i++)
            {
                x += ColumnModel.Columns[i].Width;
            }
            int y = HeaderHeight + (row - m_scroll.Value) * RowHeight;
            return new Rectangle(x, y, ColumnModel.Columns[column].Width, RowHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ColumnModel == null)
            {
                return;
            }
            Graphics g = e.Graphics;
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.NoWrap;
            Font headerFont = HeaderFont ?? Font;
            for (int c = 0; c < ColumnModel.Columns.Count; c++)
            {
                Rectangle r = CellBounds(0, c);
                r.Y = 0;
                r.Height = HeaderHeight;
                ControlPaint.DrawButton(g, r, ButtonState.Normal);
                TextRenderer.DrawText(g, ColumnModel.Columns[c].Text, headerFont, r, SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
            if (RowCount == 0 && !string.IsNullOrEmpty(NoItemsText))
            {
                TextRenderer.DrawText(g, NoItemsText, Font, new Point(4, HeaderHeight + 4), SystemColors.GrayText);
            }
            int last = Math.Min(RowCount, m_scroll.Value + VisibleRows + 1);
            for (int row = m_scroll.Value; row < last; row++)
            {
                Row model = m_tableModel.Rows[row];
                for (int c = 0; c < ColumnModel.Columns.Count && c < model.Cells.Count; c++)
                {
                    Rectangle r = CellBounds(row, c);
                    Cell cell = model.Cells[c];
                    if (row % 2 == 1 && !AlternatingRowColor.IsEmpty)
                    {
                        using (Brush b = new SolidBrush(AlternatingRowColor))
                        {
                            g.FillRectangle(b, r);
                        }
                    }
                    g.DrawRectangle(SystemPens.ControlLight, r);
                    if (ColumnModel.Columns[c] is CheckBoxColumn)
                    {
                        ButtonState state = cell.Checked ? ButtonState.Checked : ButtonState.Normal;
                        if (!cell.Enabled)
                        {
                            state |= ButtonState.Inactive;
                        }
                        ControlPaint.DrawCheckBox(g, r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13, state);
                    }
                    else
                    {
                        TextRenderer.DrawText(g, cell.Text, Font, r, cell.Enabled ? ForeColor : SystemColors.GrayText,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Focus();
            if (ColumnModel == null || e.Y < HeaderHeight)
            {
                return;
            }
            int row = m_scroll.Value + (e.Y - HeaderHeight) / RowHeight;
            int x = 0;
            for (int c = 0; c < ColumnModel.Columns.Count; c++)
            {
                x += ColumnModel.Columns[c].Width;
                if (e.X < x)
                {
                    ClickCell(row, c);
                    return;
                }
            }
        }

        /// <summary>
        /// What a click on a cell does: toggles a check box, or starts the column's editor.
        /// </summary>
        public void ClickCell(int row, int column)
        {
            if (row >= RowCount || column >= m_tableModel.Rows[row].Cells.Count)
            {
                return;
            }
            Column col = ColumnModel.Columns[column];
            Cell cell = m_tableModel.Rows[row].Cells[column];
            if (!col.Editable || !cell.Editable || !cell.Enabled)
            {
                return;
            }
            if (col is CheckBoxColumn)
            {
                cell.Checked = !cell.Checked;
            }
            else if (col.Editor != null)
            {
                CellEditEventArgs args = new CellEditEventArgs(row);
                if (BeginEditing != null)
                {
                    BeginEditing(this, args);
                }
                if (!args.Cancel)
                {
                    ShowEditor(col.Editor, cell, CellBounds(row, column));
                }
            }
        }

        private void ShowEditor(ComboBoxCellEditor editor, Cell cell, Rectangle bounds)
        {
            CloseEditor();
            m_editCombo = new ComboBox();
            m_editCombo.DropDownStyle = editor.DropDownStyle == DropDownStyle.DropDownList
                ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            m_editCombo.Items.AddRange(editor.Items.ToArray());
            m_editCombo.Bounds = bounds;
            m_editCombo.SelectedItem = cell.Text;
            m_editCombo.SelectionChangeCommitted += (s, e) =>
            {
                cell.Text = m_editCombo.Text;
                CloseEditor();
            };
            m_editCombo.Leave += (s, e) => CloseEditor();
            Controls.Add(m_editCombo);
            m_editCombo.Focus();
            m_editCombo.DroppedDown = true;
        }

        private void CloseEditor()
        {
            if (m_editCombo != null)
            {
                ComboBox combo = m_editCombo;
                m_editCombo = null;
                Controls.Remove(combo);
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action(combo.Dispose));
                }
            }
        }
    }
}

namespace XPTable.Editors
{
    public enum DropDownStyle
    {
        DropDown,
        DropDownList
    }

    public class ComboBoxCellEditor
    {
        public ComboBoxCellEditor()
        {
            Items = new List<object>();
        }

        public DropDownStyle DropDownStyle { get; set; }

        public List<object> Items { get; private set; }
    }
}

namespace XPTable.Events
{
    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(int row)
        {
            Row = row;
        }

        public int Row { get; private set; }

        public bool Cancel { get; set; }
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);
}
