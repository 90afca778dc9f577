/*
 * Bare form whose constructor only runs the designer-generated layout setup.
 */
using System.Windows.Forms;

namespace RenbeBex
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
