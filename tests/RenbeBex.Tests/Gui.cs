using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Timer = System.Windows.Forms.Timer;

namespace RenbeBex.Tests
{
    /// <summary>
    /// Runs the desktop program's screens on one STA thread (WinForms under Mono makes and drives
    /// its forms on a single thread) and answers the message boxes they raise, keeping their text.
    /// </summary>
    public sealed class Gui
    {
        /// <summary>The text of each message box answered, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The answer given to the next message boxes.</summary>
        public DialogResult Answer = DialogResult.OK;

        /// <summary>Runs body on a new UI thread and waits for it; its failure is the caller's.</summary>
        public static void Run(Action<Gui> body, int seconds = 60)
        {
            Gui gui = new Gui();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                Timer boxes = new Timer { Interval = 50 };
                boxes.Tick += (s, e) => gui.AnswerBoxes();
                boxes.Start();
                try
                {
                    body(gui);
                }
                catch (Exception e)
                {
                    error = e;
                }
                boxes.Dispose();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Dispose();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(seconds * 1000))
            {
                throw new TimeoutException("The screen did not finish in " + seconds + " s; messages: " + string.Join(" | ", gui.Messages));
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Calls open, which shows a form of type T as a dialog (as the program opens its screens).
        /// Once T shows, drive runs on it inside the dialog's loop; the form is then closed if drive
        /// left it open, and open returns.
        /// </summary>
        public void Modal<T>(Action open, Action<T> drive) where T : Form
        {
            bool driven = false;
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                driven = true;
                try
                {
                    Pump();
                    drive(form);
                }
                catch (Exception x)
                {
                    error = x;
                }
                if (!form.IsDisposed && form.Visible)
                {
                    form.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            if (!driven)
            {
                throw new InvalidOperationException(typeof(T).Name + " did not show.");
            }
        }

        /// <summary>Lets pending window events run.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The control of the given name and type anywhere on the form.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows Main, as the program does after a login, clicks its toolbar button or Utilities
        /// item of the given name and drives the screen T that it opens.
        /// </summary>
        public void FromMain<T>(string item, Action<T> drive) where T : Form
        {
            using (Main main = new Main())
            {
                main.Show();
                ToolStrip menu = (ToolStrip)main.Controls["menu"];
                ToolStripItem found = menu.Items[item] ?? menu.Items.OfType<ToolStripDropDownButton>().Select(b => b.DropDownItems[item]).Single(i => i != null);
                Modal<T>(() => found.PerformClick(), drive);
            }
        }

        /// <summary>Clicks a cell of the grid as the person does (the cell's row is chosen first).</summary>
        public static void Click(RadGridView grid, int column, int row)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().First();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        void AnswerBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm" && form.Visible && form.DialogResult == DialogResult.None)
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = Answer;
                }
            }
        }
    }
}
