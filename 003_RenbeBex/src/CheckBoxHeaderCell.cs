/*
 * Hosts a check box in a grid header cell, centers it when the cell is arranged, and copies its
 * checked state into the "EnableDownload" cell of each grid row whenever it toggles.
 */
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RenbeBex
{
    public class CheckBoxHeaderCell : GridHeaderCellElement
    {
        private RadCheckBoxElement checkbox;

        public CheckBoxHeaderCell(GridViewColumn column, GridRowElement row)
            : base(column, row)
        {
        }     
       
        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            this.checkbox = new RadCheckBoxElement();
            // Subscribed here, so each toggle of this header's check box rewrites the rows.
            this.checkbox.ToggleStateChanged += new StateChangedEventHandler(checkbox_ToggleStateChanged);
            this.Children.Add(this.checkbox);
        }

        protected override SizeF ArrangeOverride(SizeF finalSize)
        {
            base.ArrangeOverride(finalSize);

            // The check box only exists after CreateChildElements has run, so arranging before
            // that skips it.
            if (this.checkbox != null)
            {
                RectangleF bounds = this.GetClientRectangle(finalSize);

               // size of check button is 20 so size of header and check button are same.
                this.checkbox.Arrange(new RectangleF((finalSize.Width - this.checkbox.DesiredSize.Width) / 2, (bounds.Height - 20) / 2, 20, 20));
            }

            return finalSize;
        }

        private void checkbox_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Every row in GridControl.Rows gets the same value, so the grid needs a column named
            // "EnableDownload".
            for (int i = 0; i < this.GridControl.Rows.Count; i++)
            {
                this.GridControl.Rows[i].Cells["EnableDownload"].Value = this.checkbox.IsChecked;
            }
        }

        private void ApplyThemeToElement(RadItem item, string themeName)
        {
        }
    }
}
