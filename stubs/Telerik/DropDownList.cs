// Stand-in for the vendor's drop-down list (RadDropDownList, RadListDataItem) and its
// position-changed event, on a WinForms ComboBox that shows the items.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        internal RadDropDownList Owner { get; set; }

        /// <summary>
        /// Whether the list shows this item. An item marked before it is added becomes the choice
        /// when it is added.
        /// </summary>
        public bool Selected
        {
            get { return Owner == null ? Marked : Owner.SelectedItem == this; }
            set
            {
                if (Owner == null)
                {
                    Marked = value;
                }
                else if (value)
                {
                    Owner.SelectedIndex = Owner.Items.IndexOf(this);
                }
                else if (Owner.SelectedItem == this)
                {
                    Owner.SelectedIndex = -1;
                }
            }
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>Marked as the choice before it was added.</summary>
        internal bool Marked { get; set; }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadDropDownList owner;

        internal RadListDataItemCollection(RadDropDownList owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            // Inserting anywhere but the end throws here, unlike Telerik, whose item collection
            // accepts Insert at any index.
            if (index != Count)
            {
                throw new NotSupportedException("Items are only appended.");
            }
            base.InsertItem(index, item);
            owner.OnItemAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            // Removing an item throws here, unlike Telerik, which removes it from the list; only
            // Clear empties this list.
            throw new NotSupportedException("Items are only cleared.");
        }

        protected override void ClearItems()
        {
            foreach (RadListDataItem item in this)
            {
                item.Owner = null;
            }
            base.ClearItems();
            owner.OnCleared();
        }
    }

    /// <summary>
    /// A list to choose one item from. Items are added by hand or made from the rows of DataSource
    /// (text from DisplayMember, value from ValueMember); binding chooses the first row.
    /// SelectedIndexChanged is raised whenever the chosen position changes.
    /// </summary>
    public class RadDropDownList : Control, ISupportInitialize
    {
        private readonly ComboBox box = new ComboBox();
        private int index = -1;
        private bool quiet;
        private bool boxSync;
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(this);
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Dock = DockStyle.Fill;
            box.SelectedIndexChanged += (s, e) =>
            {
                if (!boxSync)
                {
                    SelectedIndex = box.SelectedIndex;
                }
            };
            Controls.Add(box);
            Size = new System.Drawing.Size(125, 20);
        }

        public event PositionChangedEventHandler SelectedIndexChanged;
        public RadListDataItemCollection Items { get; }
        /// <summary>
        /// Both settings are only stored, unlike Telerik, which uses them to animate the drop-down
        /// and to draw the chosen item's image in the editor.
        /// </summary>
        public bool DropDownAnimationEnabled { get; set; }
        public bool ShowImageInEditorArea { get; set; }

        public int SelectedIndex
        {
            get { return index; }
            set { Select(value); }
        }

        public RadListDataItem SelectedItem
        {
            get { return index < 0 ? null : Items[index]; }
        }

        public object SelectedValue
        {
            get { return SelectedItem?.Value; }
        }

        public string SelectedText
        {
            get { return SelectedItem == null ? "" : SelectedItem.Text; }
        }

        public override string Text
        {
            get { return SelectedItem == null ? base.Text : SelectedItem.Text; }
            set { base.Text = value; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; Rebind(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; Rebind(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnItemAdded(RadListDataItem item)
        {
            bool marked = item.Marked;
            item.Marked = false;
            item.Owner = this;
            boxSync = true;
            box.Items.Add(item);
            boxSync = false;
            if (marked)
            {
                Select(Items.Count - 1);
            }
        }

        internal void OnCleared()
        {
            boxSync = true;
            box.Items.Clear();
            boxSync = false;
            Select(-1);
        }

        private void Select(int position)
        {
            if (position < -1 || position >= Items.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(position));
            }
            if (position != index)
            {
                index = position;
                boxSync = true;
                box.SelectedIndex = index;
                boxSync = false;
                if (!quiet)
                {
                    SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(index));
                }
            }
        }

        /// <summary>Makes the items again from the bound rows, keeping the position where it can.</summary>
        private void Rebind()
        {
            if (dataSource == null)
            {
                return;
            }
            // The rows are read once per rebind, so later changes to a bound DataTable do not
            // update the items, unlike Telerik, which follows the source's list changes.
            IList list = ListBinding.List(dataSource);
            int old = index;
            quiet = true;
            Items.Clear();
            if (list != null)
            {
                foreach (object row in list)
                {
                    object text = ListBinding.Member(row, displayMember);
                    Items.Add(new RadListDataItem { Text = Convert.ToString(text), Value = ListBinding.Member(row, valueMember) });
                }
            }
            int position = old >= 0 && old < Items.Count ? old : Items.Count > 0 ? 0 : -1;
            quiet = position == old;
            Select(position);
            quiet = false;
        }
    }

    /// <summary>Reads the rows of a bound list (a DataTable or a list) and their members.</summary>
    internal static class ListBinding
    {
        internal static IList List(object dataSource)
        {
            IListSource source = dataSource as IListSource;
            return source != null ? source.GetList() : dataSource as IList;
        }

        internal static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member))
            {
                return row;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }
    }
}
