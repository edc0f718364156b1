using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace NORVEVEX.Tests
{
    // Drives the forms as a user would: clicks, keys, and answers to the modal dialogs they open.
    public static class Gui
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        public static readonly List<string> Messages = new List<string>();
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        [ThreadStatic]
        private static Timer timer;

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Show(Form form)
        {
            Answer();
            form.Show();
            Application.DoEvents();
        }

        public static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        // The next modal dialogs are answered in this order, each by one action.
        public static void Answer(params Action<Form>[] actions)
        {
            // Called with none, it drops the answers left over.
            if (actions.Length == 0)
                answers.Clear();
            Messages.Clear();
            foreach (var action in actions)
                answers.Enqueue(action);
            if (timer != null)
                return;
            timer = new Timer { Interval = 30 };
            timer.Start();
            timer.Tick += (s, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (modal == null)
                    return;
                answered.Add(modal);
                // Acted on after this tick returns, so a dialog that the action opens is answered too.
                if (answers.Count > 0)
                {
                    var action = answers.Dequeue();
                    modal.BeginInvoke(new Action(() => action(modal)));
                }
                else
                {
                    // A dialog that the test did not expect: noted, and closed so the test fails.
                    Messages.Add("unexpected: " + Text(modal)); 
                    modal.BeginInvoke(new Action(modal.Close));
                }
            };
        }

        // A message box: records its text and clicks one of its buttons.
        public static Action<Form> Press(string button)
        {
            return f =>
            {
                Messages.Add(Text(f));
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
        }

        private static string Text(Form f)
        {
            var text = f.GetType().GetField("msgbox_text", Hidden);
            return text == null ? f.Text : (string)text.GetValue(f);
        }

        // The open file dialog: types the files' names and clicks Open.
        public static Action<Form> Open(params string[] files)
        {
            return f =>
            {
                var all = f.Controls.Cast<Control>().SelectMany(Descendants).ToList();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text =
                    string.Join(" ", files.Select(n => "\"" + Path.GetFullPath(n) + "\""));
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        // A button found by its text, as a user sees it.
        public static void ClickText(Control root, string text)
        {
            Descendants(root).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
            Application.DoEvents();
        }

        // Any other dialog (a wizard): the test's own steps.
        public static Action<Form> With(Action<Form> steps)
        {
            return steps;
        }

        public static IEnumerable<Control> Descendants(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Descendants));
        }

        public static void Tab(Control form, string page)
        {
            var tab = Find<TabPage>(form, page);
            ((TabControl)tab.Parent).SelectedTab = tab;
            Application.DoEvents();
        }

        // A mouse click on a cell (the tab that holds the grid must be selected).
        public static void ClickCell(RadGridView grid, int row, string column)
        {
            var r = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick", "OnClick" })
                typeof(Control).GetMethod(name, Hidden, null, new[] { name == "OnClick" ? typeof(EventArgs) : typeof(MouseEventArgs) }, null).Invoke(grid, new object[] { e });
            Application.DoEvents();
        }

        public static void Key(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(control, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        public static void Type(Control box, string text, bool enter = false)
        {
            box.Text = text;
            if (enter)
                typeof(Control).GetMethod("OnKeyPress", Hidden).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
            Application.DoEvents();
        }

        public static string[] Column(RadGridView grid, string column)
        {
            return ((DataGridView)grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }
    }
}
