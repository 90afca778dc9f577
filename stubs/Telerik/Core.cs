// Stand-in for the vendor's WinControls core (namespace Telerik.WinControls): the element tree,
// enums and message box that the desktop program uses, on System.Windows.Forms.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden
    }

    public enum RadAutoSizeMode
    {
        Auto,
        WrapAroundChildren
    }

    public enum RadDropDownStyle
    {
        DropDownList
    }

    public enum RadMessageIcon
    {
        Question
    }

    /// <summary>
    /// A part of a control's look. Arrange places it relative to its parent; a parentless element
    /// is placed in the coordinates of the control that shows it.
    /// </summary>
    public class RadElement
    {
        private PointF origin;
        public List<RadElement> Children { get; } = new List<RadElement>();
        public bool Enabled { get; set; } = true;
        public ElementVisibility Visibility { get; set; }
        public SizeF DesiredSize { get; protected set; }

        /// <summary>The arranged bounds on the hosting control.</summary>
        internal RectangleF ControlBounds { get; private set; }

        public void Arrange(RectangleF finalRect)
        {
            ControlBounds = new RectangleF(origin.X + finalRect.X, origin.Y + finalRect.Y, finalRect.Width, finalRect.Height);
            foreach (RadElement child in Children)
            {
                child.origin = ControlBounds.Location;
            }
            ArrangeOverride(finalRect.Size);
            OnArranged();
        }

        public RectangleF GetClientRectangle(SizeF finalSize)
        {
            return new RectangleF(PointF.Empty, finalSize);
        }

        internal void Build()
        {
            CreateChildElements();
        }

        internal virtual void OnArranged()
        {
        }

        protected virtual void CreateChildElements()
        {
        }

        /// <summary>Places the children side by side at the right end, centred vertically.</summary>
        protected virtual SizeF ArrangeOverride(SizeF finalSize)
        {
            float x = finalSize.Width;
            foreach (RadElement child in Children)
            {
                SizeF size = child.DesiredSize;
                x -= size.Width + 4;
                child.Arrange(new RectangleF(x, (finalSize.Height - size.Height) / 2, size.Width, size.Height));
            }
            return finalSize;
        }
    }

    /// <summary>An element placed in a strip; it keeps its settings only.</summary>
    public class RadItem : RadElement
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool FlipText { get; set; }
    }

    public class RadItemCollection : Collection<RadItem>
    {
        public void AddRange(params RadItem[] items)
        {
            foreach (RadItem item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>
    /// The settings a designer writes on a control's root element. Fore colour and padding are the
    /// control's own; the rest is only kept.
    /// </summary>
    public class RootRadElement
    {
        private readonly Control owner;

        internal RootRadElement(Control owner)
        {
            this.owner = owner;
        }

        public bool ApplyShapeToControl { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
        public Size MaxSize { get; set; }

        public Color ForeColor
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }

        public Padding Padding
        {
            get { return owner.Padding; }
            set { owner.Padding = value; }
        }
    }

    /// <summary>Shows a plain WinForms message box and returns the person's answer.</summary>
    public static class RadMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Question);
        }
    }
}

namespace Telerik.WinControls.Layouts
{
    // The namespace is named by a using only.
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.Primitives
{
    // The namespace is named by a using only.
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.WinControls.Data
{
    public class FilterDescriptor
    {
        public string PropertyName { get; set; }
    }

    public class FilterDescriptorCollection : Collection<FilterDescriptor>
    {
        public void AddRange(params FilterDescriptor[] descriptors)
        {
            foreach (FilterDescriptor descriptor in descriptors)
            {
                Add(descriptor);
            }
        }
    }
}
