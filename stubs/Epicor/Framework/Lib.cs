// Stand-in for the Epicor client framework's services: message boxes, searches, report tools, server dialogs.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib
{
    /// <summary>A small modal message form (a Form, so that it can be found among the open forms).</summary>
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// The icon argument is ignored, and only three layouts are built: OK alone, Yes/No, or OK
        /// and Cancel for every other button set, so YesNoCancel, AbortRetryIgnore and RetryCancel
        /// all show OK and Cancel. The Windows Forms message box whose parameters this mirrors
        /// shows the requested icon and every requested button.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var form = new Form { Text = caption, Name = "EpiMessageBox", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new System.Drawing.Size(380, 120), MinimizeBox = false, MaximizeBox = false })
            {
                form.Controls.Add(new Label { Text = text, Name = "lblMessage", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(356, 60) });
                var ok = new Button { Text = buttons == MessageBoxButtons.YesNo ? "&Yes" : "OK", Name = "btnOK", DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK, Location = new System.Drawing.Point(206, 84) };
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (buttons != MessageBoxButtons.OK)
                {
                    var cancel = new Button { Text = buttons == MessageBoxButtons.YesNo ? "&No" : "Cancel", Name = "btnCancel", DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.No : DialogResult.Cancel, Location = new System.Drawing.Point(290, 84) };
                    form.Controls.Add(cancel);
                    form.CancelButton = cancel;
                }
                return form.ShowDialog();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowLocale(string key, MessageBoxButtons buttons, object[] args)
        {
            MessageBoxIcon icon = args != null && args.Length > 0 && args[0] is MessageBoxIcon ? (MessageBoxIcon)args[0] : MessageBoxIcon.None;
            return Show(EpiString.GetString(Assembly.GetCallingAssembly(), key), "", buttons, icon);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            Console.Error.WriteLine(ex);
            EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the table's rows, joined with '~'.</summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Convert.ToString(r[column])));
        }

        /// <summary>Adds the report tools a process screen offers to its tool bar and File menu.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            var tools = new[] { "DefSaveTool", "Save Defaults", "DefGetTool", "Get Defaults", "DefRemoveTool", "Remove Defaults", "ProcessTool", "Save Process Set", "ClearTool", "Clear" };
            for (int i = 0; i < tools.Length; i += 2)
            {
                if (manager.Tools.Exists(tools[i]))
                    continue;
                var tool = new ButtonTool(tools[i]);
                tool.SharedProps.Caption = tools[i + 1];
                manager.Tools.Add(tool);
                manager.Toolbars["Standard Tools"].Tools.AddTool(tools[i]);
                ((PopupMenuTool)manager.Tools["FileMenu"]).Tools.AddTool(tools[i]);
            }
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog, AutoSearch }

    public enum DataSetMode { RowsDataSet, NoDataSet, NoRowsDataSet }

    public delegate DataSet AlternateSearchMethod(string whereClause);

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            Mode = mode;
        }

        public SearchMode Mode { get; private set; }
        public string PreLoadSearchFilter { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public AlternateSearchMethod SearchMethod { get; set; }
    }

    /// <summary>The search dialog: lists the matches; the user picks one or more rows.</summary>
    public class BasicSearchForm : Form
    {
        readonly DataGridView grid = new DataGridView { Name = "grdResults", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public BasicSearchForm()
        {
            Text = "Search";
            Name = "BasicSearchForm";
            ClientSize = new System.Drawing.Size(640, 360);
            StartPosition = FormStartPosition.CenterScreen;
            Button ok = AddOkCancel(this, grid);
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ok.PerformClick(); };
        }

        /// <summary>Fills a dialog with its content and OK/Cancel buttons; returns OK.</summary>
        internal static Button AddOkCancel(Form dialog, Control content)
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", Name = "btnCancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", Name = "btnOK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            dialog.Controls.Add(content);
            dialog.Controls.Add(buttons);
            dialog.AcceptButton = ok;
            dialog.CancelButton = cancel;
            return ok;
        }

        /// <summary>Shows the table's rows; returns the picked rows, or null when cancelled.</summary>
        internal DataRow[] Pick(DataTable table, bool multiSelect)
        {
            var view = new DataView(table);
            grid.MultiSelect = multiSelect;
            grid.DataSource = view;
            if (ShowDialog() != DialogResult.OK)
                return null;
            return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
        }

        /// <summary>Keeps in the table only the rows the user picks; false when cancelled.</summary>
        internal static bool Filter(BasicSearchForm form, DataTable table, bool multiSelect)
        {
            DataRow[] picked;
            using (form)
                picked = form.Pick(table, multiSelect);
            foreach (DataRow row in table.Rows.Cast<DataRow>().ToArray())
                if (picked == null || !picked.Contains(row))
                    table.Rows.Remove(row);
            return picked != null;
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public static class SearchFunctions
    {
        /// <summary>Runs the adapter's list search with the where clause; showSearch lets the user pick rows.</summary>
        public static object listLookup(EpiTransaction trans, string adapterName, ref bool status, bool showSearch, string whereClause, bool multiSelect)
        {
            DataSet result = Epicor.Server.ListSearch.Run((Ice.Core.Session)trans.Session, adapterName, whereClause);
            if (showSearch)
                BasicSearchForm.Filter(new BasicSearchForm(), result.Tables[0], multiSelect);
            status = result.Tables[0].Rows.Count > 0;
            return result;
        }
    }

    public static class FormFunctions
    {
        /// <summary>The key of the innermost sheet shown in the panel.</summary>
        public static string GetActiveSheetKey(Control panel)
        {
            foreach (Control child in panel.Controls)
            {
                var window = child as DockableWindow;
                if (window != null && window.Pane != null && !window.Pane.IsSelectedTab)
                    continue;
                string inner = GetActiveSheetKey(child);
                if (inner != null)
                    return inner;
                if (window != null && window.Pane != null)
                    return window.Pane.Key;
            }
            return null;
        }

        /// <summary>Fills the combo with a '~' separated list of descriptions (a blank entry first when asked).</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool addBlank)
        {
            if (!table.Columns.Contains("Description"))
                table.Columns.Add("Description", typeof(string));
            table.Rows.Clear();
            if (addBlank)
                table.Rows.Add("");
            foreach (string item in (list ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
                table.Rows.Add(item);
            combo.DataSource = table;
            combo.DisplayMember = "Description";
            combo.ValueMember = "Description";
        }
    }
}

namespace Ice.Lib.ServerDialogs
{
    /// <summary>Lists the sub-folders of a server folder; the user picks one.</summary>
    public class FolderDialog : Form
    {
        readonly ListBox list = new ListBox { Name = "lstFolders", Dock = DockStyle.Fill };

        public FolderDialog(Ice.Core.Session session, Epicor.ServiceModel.Utilities.SpecialFolder folder)
        {
            Text = "Server Folder (" + folder + ")";
            ClientSize = new System.Drawing.Size(420, 300);
            StartPosition = FormStartPosition.CenterScreen;
            string root = session.ReportsFolder;
            if (Directory.Exists(root))
                foreach (string dir in Directory.GetDirectories(root, "*", SearchOption.AllDirectories).OrderBy(d => d, StringComparer.Ordinal))
                    list.Items.Add(dir.Substring(root.TrimEnd(Path.DirectorySeparatorChar).Length + 1));
            BasicSearchForm.AddOkCancel(this, list);
        }

        public string SelectedSubPath
        {
            get { return list.SelectedItem as string ?? ""; }
        }
    }
}

namespace Erp.Adapters
{
    /// <summary>Stand-in for the tax certificate search adapter: AR perception transactions by legal number.</summary>
    public class TaxCertSearchAdapter
    {
        readonly object sender;

        public TaxCertSearchAdapter(object sender)
        {
            this.sender = sender;
            TaxCertSearchList = new Erp.BO.TaxCertListDataSet();
        }

        public Erp.BO.TaxCertListDataSet TaxCertSearchList { get; private set; }
        public BasicSearchForm SearchForm { get; set; }

        public void ClearData()
        {
            TaxCertSearchList.Clear();
        }

        public DataSet GetListPercCertificates(string whereClause)
        {
            return Epicor.Server.ListSearch.Run((Ice.Core.Session)((ILaunch)sender).Session, "TaxCertSearchAdapter", whereClause);
        }

        public DialogResult InvokeSearch(SearchOptions options)
        {
            DataSet found = options.SearchMethod(options.PreLoadSearchFilter);
            if (options.Mode == SearchMode.ShowDialog && !BasicSearchForm.Filter(SearchForm ?? new BasicSearchForm(), found.Tables[0], true))
                return DialogResult.Cancel;
            TaxCertSearchList.Merge(found, false, MissingSchemaAction.Ignore);
            return DialogResult.OK;
        }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

// Namespaces that the module's files import without using a type of them.
namespace Ice.BO { public class BOBase { } }
namespace Ice.Bpm { public class BpmContext { } }
namespace Ice.Lib.Customization { public class CustomScriptManager { } }
namespace Ice.Lib.ExtendedProperties { public class ExtendedPropertyInfo { } }
namespace Ice.Lib.ExtendedProps { public class ExtendedPropsHelper { } }
namespace Ice.Lib.Properties { public class Settings { } }
namespace Erp.UI.Tablesets { public class TablesetBase { } }
