/*
 * Puts a checkbox into a Telerik grid header cell, and toggling it writes its checked state into
 * the "Select" cell of every row in the grid.
 */
using Telerik.WinControls.UI;

namespace RenbeBex
{
    public class SelectCheckBoxHeaderCell : GridHeaderCellElement
    {
        /// <summary>
        /// Null until CreateChildElements runs.
        /// </summary>
        RadCheckBoxElement checkbox;

        public SelectCheckBoxHeaderCell(GridViewColumn column, GridRowElement row)
            : base(column, row)
        {

        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();

            checkbox = new RadCheckBoxElement();

            this.checkbox.ToggleStateChanged += new StateChangedEventHandler(checkbox_ToggleStateChanged);

            this.Children.Add(this.checkbox);
        }

        void checkbox_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            for (int i = 0; i < this.GridControl.Rows.Count; i++)
            {
                // Each row must have a cell under the "Select" column name, and every row gets the
                // same bool value.
                this.GridControl.Rows[i].Cells["Select"].Value = checkbox.IsChecked;
            }
        }
    }
}
