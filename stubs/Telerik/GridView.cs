// Stand-in for the vendor's grid control (RadGridView), shown through a WinForms DataGridView.
// The rows, their values and their selection live here; the DataGridView (read-only, so Mono's
// own editing stays out) shows them and passes on the person's clicks, which tick check boxes
// and offer combo box choices. Text cells are not edited: no screen reads an edited text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, ISupportInitialize
    {
        private readonly GridTable view = new GridTable();
        private readonly List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
        private readonly GridTableHeaderRowElement headerRow = new GridTableHeaderRowElement();
        private object dataSource;
        private DataView data;
        private bool syncing;

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(this);
            Rows = rows.AsReadOnly();
            RootElement = new RootRadElement(this);
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.ReadOnly = true;
            view.CellClick += OnViewCellClick;
            view.CellFormatting += OnViewCellFormatting;
            view.SelectionChanged += OnViewSelectionChanged;
            view.DataError += (s, e) => e.ThrowException = false;
            view.Click += (s, e) => OnClick(e);
            view.ColumnWidthChanged += (s, e) => LayoutHeaders();
            view.Scroll += (s, e) => LayoutHeaders();
            view.Layout += (s, e) => LayoutHeaders();
            Controls.Add(view);
            Size = new Size(240, 150);
        }

        public event GridViewCreateCellEventHandler CreateCell;
        public event GridViewBindingCompleteEventHandler DataBindingComplete;
        public event GridViewCellEventHandler CellValueChanged;
        public event GridViewCellEventHandler CellClick;
        public event CommandCellClickEventHandler CommandCellClick;
        public event CellFormattingEventHandler CellFormatting;
        public GridViewTemplate MasterTemplate { get; }

        public GridViewColumnCollection Columns
        {
            get { return MasterTemplate.Columns; }
        }

        /// <summary>
        /// This stub exposes Rows as read-only and fills it only from DataSource, unlike Telerik's
        /// row collection, which also lets code add and remove rows.
        /// </summary>
        public ReadOnlyCollection<GridViewRowInfo> Rows { get; }

        public ReadOnlyCollection<GridViewRowInfo> SelectedRows
        {
            get { return rows.FindAll(r => r.Selected).AsReadOnly(); }
        }

        public RootRadElement RootElement { get; }
        public bool ShowGroupPanel { get; set; } = true;

        /// <summary>
        /// A DataTable (or DataView). Setting it loads one row per record, chooses the first row
        /// and raises DataBindingComplete; later changes to the table show up in the rows.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (data != null)
                {
                    data.ListChanged -= OnListChanged;
                }
                dataSource = value;
                data = value as DataView ?? (value as DataTable)?.DefaultView;
                if (data != null)
                {
                    data.ListChanged += OnListChanged;
                }
                EndInit();
                LoadRows();
                if (rows.Count > 0)
                {
                    Select(rows[0], true);
                }
                DataBindingComplete?.Invoke(this, new GridViewBindingCompleteEventArgs());
            }
        }

        public void ClearSelection()
        {
            rows.ForEach(r => r.Selected = false);
            ShowSelection();
        }

        /// <summary>
        /// BeginInit does nothing in this stub, unlike Telerik, where it suspends the grid's
        /// updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>Takes the template's settings and raises CreateCell for the header cells.</summary>
        public void EndInit()
        {
            view.MultiSelect = MasterTemplate.MultiSelect;
            view.RowHeadersVisible = MasterTemplate.ShowRowHeaderColumn;
            view.AllowUserToResizeColumns = MasterTemplate.AllowColumnResize;
            foreach (GridViewColumn column in Columns)
            {
                BuildHeader(column);
            }
        }

        internal object GetValue(GridViewRowInfo row, GridViewColumn column)
        {
            if (IsBound(row, column))
            {
                return row.DataRow[column.FieldName];
            }
            object value;
            row.Values.TryGetValue(column, out value);
            return value;
        }

        internal void SetValue(GridViewRowInfo row, GridViewColumn column, object value)
        {
            Store(row, column, value);
            Changed(row);
        }

        internal void Select(GridViewRowInfo row, bool selected)
        {
            if (selected && !MasterTemplate.MultiSelect)
            {
                rows.ForEach(r => r.Selected = false);
            }
            row.Selected = selected;
            ShowSelection();
        }

        internal void OnColumnAdded(GridViewDataColumn column)
        {
            column.Grid = this;
            column.View = column.CreateView();
            view.Columns.Add(column.View);
            column.Apply();
            if (IsHandleCreated || dataSource != null)
            {
                BuildHeader(column);
            }
            ShowRows();
        }

        /// <summary>Places the header cells' elements (the check boxes) over the header row.</summary>
        internal void LayoutHeaders()
        {
            foreach (GridViewColumn column in Columns)
            {
                if (column.Header != null)
                {
                    Rectangle cell = column.View.Visible && view.ColumnHeadersVisible
                        ? view.GetColumnDisplayRectangle(column.View.Index, false)
                        : Rectangle.Empty;
                    ForBoxes(column.Header, box => box.Visible = cell.Width > 0);
                    if (cell.Width > 0)
                    {
                        column.Header.Arrange(new RectangleF(cell.X, 0, cell.Width, view.ColumnHeadersHeight));
                    }
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EndInit();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != view)
            {
                e.Control.BringToFront();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The DataGridView empties itself; its selection must not be put back meanwhile.
                view.SelectionChanged -= OnViewSelectionChanged;
            }
            base.Dispose(disposing);
        }

        private static bool IsBound(GridViewRowInfo row, GridViewColumn column)
        {
            return row.DataRow != null && !string.IsNullOrEmpty(column.FieldName)
                && row.DataRow.Table.Columns.Contains(column.FieldName);
        }

        private static void ForBoxes(RadElement element, Action<CheckBox> action)
        {
            RadCheckBoxElement box = element as RadCheckBoxElement;
            if (box != null)
            {
                action(box.Box);
            }
            element.Children.ForEach(child => ForBoxes(child, action));
        }

        private void Store(GridViewRowInfo row, GridViewColumn column, object value)
        {
            if (IsBound(row, column))
            {
                row.DataRow[column.FieldName] = value ?? DBNull.Value;
            }
            else
            {
                row.Values[column] = value;
            }
        }

        private void Changed(GridViewRowInfo row)
        {
            ShowRow(row);
            CellValueChanged?.Invoke(this, new GridViewCellEventArgs(row.Index));
        }

        /// <summary>Stores what the person entered; a value the field cannot hold is dropped.</summary>
        private void Edit(GridViewRowInfo row, GridViewColumn column, object value)
        {
            try
            {
                Store(row, column, value);
            }
            catch (ArgumentException)
            {
                ShowRow(row);
                return;
            }
            Changed(row);
        }

        /// <summary>Raises CreateCell once for the column's header cell and shows what it makes.</summary>
        private void BuildHeader(GridViewColumn column)
        {
            if (column.HeaderAsked || CreateCell == null)
            {
                return;
            }
            column.HeaderAsked = true;
            GridViewCreateCellEventArgs args = new GridViewCreateCellEventArgs(headerRow, column);
            CreateCell(this, args);
            if (args.CellElement != null)
            {
                column.Header = args.CellElement;
                column.Header.Build();
                ForBoxes(column.Header, box => view.Controls.Add(box));
                LayoutHeaders();
            }
        }

        private void LoadRows()
        {
            rows.Clear();
            if (data != null)
            {
                foreach (DataRowView record in data)
                {
                    rows.Add(new GridViewRowInfo(this, record.Row, rows.Count));
                }
            }
            ShowRows();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex == rows.Count)
            {
                GridViewRowInfo row = new GridViewRowInfo(this, data[e.NewIndex].Row, rows.Count);
                rows.Add(row);
                if (view.Columns.Count > 0 && view.Rows.Count == row.Index)
                {
                    syncing = true;
                    view.Rows.Add();
                    syncing = false;
                    ShowRow(row);
                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex < rows.Count
                && rows[e.NewIndex].DataRow == data[e.NewIndex].Row)
            {
                ShowRow(rows[e.NewIndex]);
            }
            else
            {
                LoadRows();
            }
        }

        /// <summary>Gives the DataGridView one row per grid row and shows every value.</summary>
        private void ShowRows()
        {
            if (view.Columns.Count == 0)
            {
                return;
            }
            syncing = true;
            if (view.Rows.Count > rows.Count)
            {
                view.Rows.Clear();
            }
            if (view.Rows.Count < rows.Count)
            {
                view.Rows.Add(rows.Count - view.Rows.Count);
            }
            syncing = false;
            rows.ForEach(ShowRow);
            ShowSelection();
            LayoutHeaders();
        }

        private void ShowRow(GridViewRowInfo row)
        {
            if (row.Index < view.Rows.Count)
            {
                syncing = true;
                for (int i = 0; i < Columns.Count; i++)
                {
                    view.Rows[row.Index].Cells[i].Value = Columns[i].ToView(GetValue(row, Columns[i]));
                }
                syncing = false;
            }
        }

        private void ShowSelection()
        {
            syncing = true;
            foreach (GridViewRowInfo row in rows)
            {
                if (row.Index < view.Rows.Count && view.Rows[row.Index].Selected != row.Selected)
                {
                    view.Rows[row.Index].Selected = row.Selected;
                }
            }
            syncing = false;
        }

        /// <summary>Raises CellFormatting for one cell; answers whether the cell stays enabled.</summary>
        private bool FormatCell(GridViewRowInfo row, GridViewColumn column)
        {
            GridCellElement element = new GridCellElement(column, null);
            CellFormatting?.Invoke(this, new CellFormattingEventArgs(element, row));
            return element.Enabled;
        }

        private void OnViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < rows.Count && e.ColumnIndex >= 0 && CellFormatting != null
                && !FormatCell(rows[e.RowIndex], Columns[e.ColumnIndex]))
            {
                e.CellStyle.ForeColor = SystemColors.GrayText;
            }
        }

        /// <summary>
        /// A click on a data cell: its row becomes the only choice unless it is chosen already, an
        /// editable check box cell toggles and an editable combo box cell offers its choices; then
        /// CellClick is raised, and CommandCellClick too for an enabled command cell.
        /// </summary>
        private void OnViewCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0)
            {
                return;
            }
            GridViewRowInfo row = rows[e.RowIndex];
            GridViewColumn column = Columns[e.ColumnIndex];
            if (!row.Selected && Control.ModifierKeys == Keys.None)
            {
                rows.ForEach(r => r.Selected = false);
                Select(row, true);
            }
            bool editable = MasterTemplate.AllowEditRow && !column.ReadOnly;
            if (editable && column is GridViewCheckBoxColumn)
            {
                Edit(row, column, !(bool)column.ToView(GetValue(row, column)));
            }
            else if (editable && column is GridViewComboBoxColumn)
            {
                // The choices appear in a context menu below the cell, where Telerik opens a
                // drop-down editor inside the cell.
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (KeyValuePair<string, object> choice in ((GridViewComboBoxColumn)column).Choices())
                {
                    object value = choice.Value;
                    menu.Items.Add(choice.Key, null, (s, a) => Edit(row, column, value));
                }
                Rectangle cell = view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                menu.Show(view, new Point(cell.Left, cell.Bottom));
            }
            CellClick?.Invoke(this, new GridViewCellEventArgs(row.Index));
            if (column is GridViewCommandColumn && FormatCell(row, column))
            {
                CommandCellClick?.Invoke(this, new GridViewCellEventArgs(row.Index));
            }
        }

        /// <summary>
        /// The DataGridView also changes its selection by itself (it picks a current row when it
        /// is first shown); only a change the person makes is taken, any other is undone.
        /// </summary>
        private void OnViewSelectionChanged(object sender, EventArgs e)
        {
            if (syncing)
            {
                return;
            }
            if (!view.UserInput)
            {
                ShowSelection();
                return;
            }
            foreach (GridViewRowInfo row in rows)
            {
                if (row.Index < view.Rows.Count)
                {
                    row.Selected = view.Rows[row.Index].Selected;
                }
            }
        }

        /// <summary>A DataGridView that tells whether it is handling the person's mouse or keys.</summary>
        private sealed class GridTable : DataGridView
        {
            internal bool UserInput { get; private set; }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                UserInput = true;
                base.OnMouseDown(e);
                UserInput = false;
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                UserInput = true;
                base.OnKeyDown(e);
                UserInput = false;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                UserInput = true;
                bool done = base.ProcessDialogKey(keyData);
                UserInput = false;
                return done;
            }
        }
    }
}
