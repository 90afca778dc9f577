// Stand-in for the vendor's simple WinControls (form, button, label, text box, panel, check box,
// panel bar, status strip and its elements): each is the WinForms control it derives from.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum RadStatusBarLayoutStyle
    {
        Stack
    }

    public class RadForm : Form, ISupportInitialize
    {
        public RadForm()
        {
            RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; }
        /// <summary>
        /// Setting this only stores the name and applies no theme, unlike Telerik, where the named
        /// theme restyles the control.
        /// </summary>
        public string ThemeName { get; set; }
        public Size ImageScalingSize { get; set; }
        public Size SmallImageScalingSize { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public bool AutoScroll { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            RootElement = new RootRadElement(this);
            AutoSize = true;
        }

        public RootRadElement RootElement { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox()
        {
            RootElement = new RootRadElement(this);
        }

        public RootRadElement RootElement { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel holding other controls; the caption settings are only kept.</summary>
    public class RadPanelBar : RadPanel
    {
        public string Caption { get; set; }
        public Font CaptionTextFont { get; set; }
    }

    /// <summary>A status strip that shows each of its items as a status label.</summary>
    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        private readonly Dictionary<RadItem, bool> spring = new Dictionary<RadItem, bool>();
        public new RadItemCollection Items { get; } = new RadItemCollection();
        public new RadStatusBarLayoutStyle LayoutStyle { get; set; }

        public void SetSpring(RadItem item, bool value)
        {
            spring[item] = value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Items become status labels only here, when the control is first created, so items added,
        /// hidden or sprung later are not shown, unlike Telerik, where the strip follows its item
        /// collection.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.Items.Clear();
            foreach (RadItem item in Items)
            {
                bool springs;
                spring.TryGetValue(item, out springs);
                base.Items.Add(new ToolStripStatusLabel(item.Text)
                {
                    Spring = springs,
                    Visible = item.Visibility == ElementVisibility.Visible
                });
            }
            base.OnCreateControl();
        }
    }

    public class RadLabelElement : RadItem
    {
        public Padding Margin { get; set; }
        public bool TextWrap { get; set; }
    }

    public class RadToolStripElement : RadItem
    {
        public RadItemCollection Items { get; } = new RadItemCollection();
        public SmoothingMode SmoothingMode { get; set; }
    }

    public class RadToolStripItem : RadItem
    {
        public string Key { get; set; }
        public RadAutoSizeMode AutoSizeMode { get; set; }
    }
}
