// Stand-in for the vendor's grid data types: template, columns, rows, cells, cell elements, the
// header check box element, event arguments and delegates that RadGridView's callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void GridViewCreateCellEventHandler(object sender, GridViewCreateCellEventArgs e);
    public delegate void GridViewBindingCompleteEventHandler(object sender, GridViewBindingCompleteEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, EventArgs e);
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public enum PinnedColumnPosition
    {
        Left
    }

    public class GridViewCellEventArgsBase : EventArgs
    {
        internal GridViewCellEventArgsBase(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; }
    }

    /// <summary>
    /// Carries only the row index here; Telerik's cell event arguments also give the row, the
    /// column and the column index.
    /// </summary>
    public class GridViewCellEventArgs : GridViewCellEventArgsBase
    {
        internal GridViewCellEventArgs(int rowIndex)
            : base(rowIndex)
        {
        }
    }

    public class GridViewBindingCompleteEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Empty here; Telerik's StateChangedEventArgs also gives the new ToggleState.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
    }

    public class GridViewCreateCellEventArgs : EventArgs
    {
        internal GridViewCreateCellEventArgs(GridRowElement row, GridViewColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridRowElement Row { get; }
        public GridViewColumn Column { get; }

        /// <summary>Set by a handler to replace the cell; left null for the default one.</summary>
        public GridCellElement CellElement { get; set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        internal CellFormattingEventArgs(GridCellElement cellElement, GridViewRowInfo row)
        {
            CellElement = cellElement;
            Row = row;
        }

        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row { get; }
    }

    public class GridRowElement : RadElement
    {
    }

    public class GridTableHeaderRowElement : GridRowElement
    {
    }

    public class GridCellElement : RadElement
    {
        /// <summary>
        /// The row argument is dropped, so this cell element gives no row, unlike Telerik, whose
        /// cell elements expose their row element and row info.
        /// </summary>
        public GridCellElement(GridViewColumn column, GridRowElement row)
        {
            ColumnInfo = column;
        }

        public GridViewColumn ColumnInfo { get; }

        public RadGridView GridControl
        {
            get { return ColumnInfo.Grid; }
        }
    }

    public class GridHeaderCellElement : GridCellElement
    {
        public GridHeaderCellElement(GridViewColumn column, GridRowElement row)
            : base(column, row)
        {
        }
    }

    /// <summary>A check box element; the grid shows it as a WinForms CheckBox over its cell.</summary>
    public class RadCheckBoxElement : RadElement
    {
        internal readonly CheckBox Box = new CheckBox();

        public RadCheckBoxElement()
        {
            Box.Size = new Size(16, 16);
            DesiredSize = Box.Size;
            Box.CheckedChanged += (s, e) => ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        public event StateChangedEventHandler ToggleStateChanged;

        public bool IsChecked
        {
            get { return Box.Checked; }
            set { Box.Checked = value; }
        }

        internal override void OnArranged()
        {
            Box.Bounds = Rectangle.Round(ControlBounds);
        }
    }

    /// <summary>The grid's settings; the grid reads them when it is set up or bound.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        internal GridViewTemplate(RadGridView grid)
        {
            Columns = new GridViewColumnCollection(grid);
        }

        public GridViewColumnCollection Columns { get; }
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
        public bool AllowAddNewRow { get; set; } = true;
        public bool AllowDeleteRow { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        public bool AllowColumnReorder { get; set; } = true;
        public bool AllowColumnResize { get; set; } = true;
        public bool AllowEditRow { get; set; } = true;
        public bool AutoGenerateColumns { get; set; } = true;
        public bool EnableGrouping { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool MultiSelect { get; set; }
        public bool ShowRowHeaderColumn { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A grid column. Its cells read and write the field named FieldName of a bound row; a cell
    /// whose field the row lacks keeps its own value.
    /// </summary>
    public abstract class GridViewColumn
    {
        private int width = 100;
        private bool isVisible = true;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public bool ReadOnly { get; set; }

        public int Width
        {
            get { return width; }
            set { width = value; Apply(); }
        }

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; Apply(); }
        }

        internal RadGridView Grid { get; set; }
        internal DataGridViewColumn View { get; set; }
        internal bool HeaderAsked { get; set; }
        internal GridCellElement Header { get; set; }
        internal abstract DataGridViewColumn CreateView();

        /// <summary>The value as the WinForms cell shows it.</summary>
        internal virtual object ToView(object value)
        {
            return value;
        }

        internal void Apply()
        {
            if (View != null)
            {
                View.Name = Name;
                View.HeaderText = HeaderText;
                View.Width = Math.Max(width, 2);
                View.Visible = isVisible;
                // Columns are never sortable here, whatever AllowSort says, unlike Telerik, where
                // clicking the header of a sortable column sorts the grid.
                View.SortMode = DataGridViewColumnSortMode.NotSortable;
                Grid.LayoutHeaders();
            }
        }
    }

    public abstract class GridViewDataColumn : GridViewColumn
    {
        public string FormatString { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowResize { get; set; } = true;
        public bool VisibleInColumnChooser { get; set; } = true;
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        /// <summary>
        /// WrapText is only stored and the text is not wrapped, unlike Telerik, where it wraps a
        /// cell's text onto more lines.
        /// </summary>
        public bool WrapText { get; set; }
        public bool StretchVertically { get; set; }
        public bool AcceptsTab { get; set; }

        internal override DataGridViewColumn CreateView()
        {
            return new DataGridViewTextBoxColumn();
        }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public ContentAlignment TextAlignment { get; set; }
        public TextImageRelation TextImageRelation { get; set; }

        internal override DataGridViewColumn CreateView()
        {
            return new DataGridViewCheckBoxColumn();
        }

        internal override object ToView(object value)
        {
            bool ticked;
            return value is bool ? (bool)value : bool.TryParse(Convert.ToString(value), out ticked) ? ticked : Convert.ToString(value) == "1";
        }
    }

    public class GridViewCommandColumn : GridViewDataColumn
    {
        public string DefaultText { get; set; }
        public bool UseDefaultText { get; set; }
        /// <summary>
        /// IsPinned is only stored and the column is not pinned, unlike Telerik, where a pinned
        /// column stays at its PinPosition while the rest scroll.
        /// </summary>
        public bool IsPinned { get; set; }
        public PinnedColumnPosition PinPosition { get; set; }

        internal override DataGridViewColumn CreateView()
        {
            return new DataGridViewButtonColumn { Text = DefaultText, UseColumnTextForButtonValue = UseDefaultText };
        }
    }

    /// <summary>
    /// A column whose cells hold a value of its DataSource's ValueMember and show that row's
    /// DisplayMember.
    /// </summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        public GridViewComboBoxColumn(string fieldName)
        {
            FieldName = fieldName;
            Name = fieldName;
            HeaderText = fieldName;
        }

        public RadDropDownStyle DropDownStyle { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>The choices: shown text and value.</summary>
        internal List<KeyValuePair<string, object>> Choices()
        {
            List<KeyValuePair<string, object>> choices = new List<KeyValuePair<string, object>>();
            IList list = ListBinding.List(DataSource);
            if (list != null)
            {
                foreach (object item in list)
                {
                    string text = Convert.ToString(ListBinding.Member(item, DisplayMember));
                    choices.Add(new KeyValuePair<string, object>(text, ListBinding.Member(item, ValueMember)));
                }
            }
            return choices;
        }

        internal override DataGridViewColumn CreateView()
        {
            // The cells are shown as plain text boxes holding the display text, unlike Telerik,
            // which edits this column with a drop-down list of the choices.
            return new DataGridViewTextBoxColumn();
        }

        internal override object ToView(object value)
        {
            string text = Convert.ToString(value);
            return value == null || value == DBNull.Value ? null : Choices().Find(c => Equals(c.Value, value) || Convert.ToString(c.Value) == text).Key;
        }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly RadGridView grid;

        internal GridViewColumnCollection(RadGridView grid)
        {
            this.grid = grid;
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns)
            {
                Add(column);
            }
        }

        public GridViewDataColumn FindByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        internal GridViewDataColumn Named(string name)
        {
            GridViewDataColumn column = this.FirstOrDefault(c => c.Name == name);
            if (column == null)
            {
                throw new ArgumentException("The grid has no column named '" + name + "'.");
            }
            return column;
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            if (index != Count)
            {
                // Inserting anywhere but the end throws here, unlike Telerik, where Columns.Insert
                // places a column at any position.
                throw new NotSupportedException("Columns are only appended.");
            }
            base.InsertItem(index, item);
            grid.OnColumnAdded(item);
        }
    }

    /// <summary>A grid row: a bound DataRow, or none, plus the values of its unbound cells.</summary>
    public class GridViewRowInfo
    {
        internal GridViewRowInfo(RadGridView grid, DataRow dataRow, int index)
        {
            Grid = grid;
            DataRow = dataRow;
            Index = index;
            Cells = new GridViewCellInfoCollection(this);
        }

        public GridViewCellInfoCollection Cells { get; }
        public int Index { get; }

        public bool IsSelected
        {
            get { return Selected; }
            set { Grid.Select(this, value); }
        }

        internal RadGridView Grid { get; }
        internal DataRow DataRow { get; }
        internal Dictionary<GridViewColumn, object> Values { get; } = new Dictionary<GridViewColumn, object>();
        internal bool Selected { get; set; }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;

        internal GridViewCellInfoCollection(GridViewRowInfo row)
        {
            this.row = row;
        }

        public GridViewCellInfo this[int index]
        {
            get { return new GridViewCellInfo(row, row.Grid.Columns[index]); }
        }

        public GridViewCellInfo this[string name]
        {
            get { return new GridViewCellInfo(row, row.Grid.Columns.Named(name)); }
        }
    }

    public class GridViewCellInfo
    {
        private readonly GridViewRowInfo row;
        private readonly GridViewColumn column;

        internal GridViewCellInfo(GridViewRowInfo row, GridViewColumn column)
        {
            this.row = row;
            this.column = column;
        }

        public object Value
        {
            get { return row.Grid.GetValue(row, column); }
            set { row.Grid.SetValue(row, column, value); }
        }
    }
}
