/*
 * Starts the client screen the way the client does and drives it like a user for tests. The
 * constructor makes a working folder, sends console output into Out, builds a Session and Launch,
 * and shows the form. The helpers find controls by walking the whole control tree: dock panes for
 * sheets, and tool strip items for tools. Key and Click deliver window messages straight to a
 * control, and OnDialog waits for the next modal form so a test can answer it. Most helpers call
 * Application.DoEvents so the effects land before they return. Dispose closes the form and puts
 * back the console writer saved at construction.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.PEElecPercCertGenProc;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen as the client starts it: a Session, Ice.Lib.App.Launch, the form shown.</summary>
    public sealed class Screen : IDisposable
    {
        public readonly string Folder;
        public readonly Ice.Lib.App.Launch Launch;
        public readonly StringWriter Out = new StringWriter();
        readonly TextWriter console = Console.Out;

        public Screen(object options = null, string folder = null)
        {
            // Without a folder, each instance gets its own temp folder named with a 32-digit hex
            // Guid, so runs do not share files.
            Folder = folder ?? Path.Combine(Path.GetTempPath(), "pe-tests-" + Guid.NewGuid().ToString("N"));
            // CreateDirectory also makes any missing parent folders and does nothing if the path
            // exists, so the Certs folder is ready before the form starts.
            Directory.CreateDirectory(Path.Combine(Folder, "Reports", "PE", "Certs"));
            // Redirecting before the launch means output written while the form starts up also
            // lands in Out.
            Console.SetOut(Out);
            Launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session("manager", "EPIC06", Folder, Path.Combine(Folder, "Reports")), LaunchFormOptions = options };
            Launch.ShowForm();
            Application.DoEvents();
        }

        public EpiBaseForm Form { get { return Launch.Form; } }
        public Transaction Trans { get { return (Transaction)Form.Trans; } }
        /// <summary>
        /// Reads the first row of the report parameters view, so it throws if that view is empty.
        /// </summary>
        public DataRow Params { get { return Trans.ReportParmsView.dataView[0].Row; } }

        public DataView View(string name)
        {
            return Trans.EpiDataViews[name].dataView;
        }

        public T Find<T>(string name) where T : Control
        {
            // Single throws unless exactly one control anywhere in the form has this name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows a sheet as a user clicking its tab (and the tab of the sheet holding it).</summary>
        public void Sheet(string key)
        {
            // Other sheets sit inside the Filter sheet, so Filter is shown first. The recursion
            // ends because "Filter" is one of the two keys that skip this step.
            if (key != "Selection" && key != "Filter")
                Sheet("Filter");
            // Single needs exactly one dockable window whose pane has this key.
            AllControls(Form).OfType<DockableWindow>().Single(w => w.Pane != null && w.Pane.Key == key).Pane.Activate();
            Application.DoEvents();
        }

        /// <summary>
        /// Walks depth-first and yields each parent before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c))
                    yield return d;
            }
        }

        /// <summary>Clicks the shown menu item or tool bar button of a tool.</summary>
        public void Tool(string key, bool menu = false)
        {
            // With menu true, only MenuStrip instances are searched, and with false only the other
            // tool strips. Items flattens drop-downs, and First throws if no item matches.
            ToolStripItem item = AllControls(Form).OfType<ToolStrip>().Where(s => (s is MenuStrip) == menu)
                .SelectMany(s => s.Items.Cast<ToolStripItem>().SelectMany(Items)).First(i => i.Name == key);
            item.PerformClick();
            Application.DoEvents();
        }

        public ToolStripItem[] ToolItems(string key)
        {
            return AllControls(Form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>().SelectMany(Items)).Where(i => i.Name == key).ToArray();
        }

        static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItem item)
        {
            yield return item;
            var menu = item as ToolStripDropDownItem;
            if (menu != null)
                foreach (ToolStripItem child in menu.DropDownItems.Cast<ToolStripItem>().SelectMany(Items))
                    yield return child;
        }

        /// <summary>Raises a key in a control as the keyboard would (the form sees it first: KeyPreview).</summary>
        public static void Key(Control target, Keys key)
        {
            Send(target, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            Application.DoEvents();
        }

        /// <summary>A left click in the middle of a rectangle of a control, as the mouse gives it.</summary>
        public static void Click(Control target, System.Drawing.Rectangle where)
        {
            // Packs y into the high 16 bits and x into the low 16 bits. For example, the rectangle
            // (10, 20, 40, 30) gives x = 30 and y = 35.
            var point = (IntPtr)((where.Y + where.Height / 2) << 16 | (where.X + where.Width / 2));
            // This is a left button down with wParam 1 (the left button flag), followed by a
            // button up at the same point.
            Send(target, 0x201, (IntPtr)1, point);
            Send(target, 0x202, IntPtr.Zero, point);
            Application.DoEvents();
        }

        static void Send(Control target, int message, IntPtr wParam, IntPtr lParam)
        {
            // Calling the protected WndProc through reflection handles the message at once,
            // without going through the message queue. Reading Handle creates the window handle if
            // it does not exist yet.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { Message.Create(target.Handle, message, wParam, lParam) });
        }

        /// <summary>Runs the action on the next modal dialog that opens (a search, message or folder dialog).</summary>
        public static void OnDialog(Action<Form> answer)
        {
            // A Windows Forms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop, so this check repeats every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                // Stopping before the answer runs means the action runs only once.
                timer.Stop();
                timer.Dispose();
                Application.DoEvents();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>Picks rows (by the value of a column) in an open search dialog and presses OK.</summary>
        public static Action<Form> Pick(string column, params string[] values)
        {
            return dialog =>
            {
                var grid = (DataGridView)dialog.Controls.Find("grdResults", true).Single();
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                    row.Selected = values.Contains(Convert.ToString(((DataRowView)row.DataBoundItem)[column]));
                ((Button)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
            };
        }

        public static void Press(Form dialog, string button)
        {
            ((Button)dialog.Controls.Find(button, true).Single()).PerformClick();
        }

        public void Dispose()
        {
            // Close runs only on a live form. Dispose still follows, and disposing a form that is
            // already disposed has no effect.
            if (!Form.IsDisposed)
                Form.Close();
            Form.Dispose();
            Application.DoEvents();
            Console.SetOut(console);
        }
    }
}
