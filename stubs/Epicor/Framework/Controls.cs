// Stand-in for the Epicor client framework's forms and controls (Ice.Lib.Framework), over plain WinForms.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public interface IEpiBound
    {
        string EpiBinding { get; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiButton : Button, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiTextBox : TextBox, IEpiBound, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, IEpiBound, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// SetColumnFilter has an empty body in this stub, so the drop down keeps all its columns,
    /// unlike the Epicor combo, which hides the columns not listed.
    /// </summary>
    public class EpiUltraCombo : UltraCombo, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool RetrieveOnActivate { get; set; }

        /// <summary>Shows only the given columns in the drop down; the list shows its DisplayMember.</summary>
        public void SetColumnFilter(string[] columns) { }
    }

    public class EpiUltraGrid : UltraGrid, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    /// <summary>A date with a date token ("Today", ...) beside it: EpiBinding holds the date, EpiBindingToken the token.</summary>
    public class EpiTokenDate : UserControl, IEpiBound
    {
        public readonly DateTimePicker DatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 110, Dock = DockStyle.Left };
        public readonly EpiUltraCombo CboTokenDate = new EpiUltraCombo { Dock = DockStyle.Fill };

        public EpiTokenDate()
        {
            Controls.Add(CboTokenDate);
            Controls.Add(DatePicker);
        }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiBindingToken { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool IsBackgroundTransparent { get; set; }
    }

    /// <summary>How the framework shows a column's value in a bound control and reads it back.</summary>
    internal static class EpiControls
    {
        public static void HookChanges(Control control, Action changed)
        {
            EventHandler handler = (s, e) => changed();
            if (control is EpiTokenDate)
            {
                ((EpiTokenDate)control).DatePicker.ValueChanged += handler;
                // Mono's DateTimePicker raises no ValueChanged when its check box is ticked (Windows does): read it after the click or key.
                ((EpiTokenDate)control).DatePicker.MouseUp += (s, e) => changed();
                ((EpiTokenDate)control).DatePicker.KeyUp += (s, e) => changed();
                ((EpiTokenDate)control).CboTokenDate.ValueChanged += handler;
            }
            else if (control is EpiUltraCombo)
                ((EpiUltraCombo)control).ValueChanged += handler;
            else if (control is CheckBox)
                ((CheckBox)control).CheckedChanged += handler;
            else
                control.TextChanged += handler;
        }

        public static void Show(Control control, object value, object token)
        {
            if (value is DBNull)
                value = null;
            if (control is EpiTokenDate)
            {
                var tokenDate = (EpiTokenDate)control;
                tokenDate.DatePicker.Checked = value is DateTime;
                if (value is DateTime)
                    tokenDate.DatePicker.Value = (DateTime)value;
                tokenDate.CboTokenDate.Value = token is DBNull ? "" : token;
            }
            else if (control is EpiUltraCombo)
                ((EpiUltraCombo)control).Value = value;
            else if (control is CheckBox)
                ((CheckBox)control).Checked = value is bool && (bool)value;
            else
                control.Text = value == null ? "" : Convert.ToString(value);
        }

        public static object Read(Control control, out object token)
        {
            token = null;
            if (control is EpiTokenDate)
            {
                var tokenDate = (EpiTokenDate)control;
                token = tokenDate.CboTokenDate.Value;
                return tokenDate.DatePicker.Checked ? (object)tokenDate.DatePicker.Value.Date : null;
            }
            if (control is EpiUltraCombo)
                return ((EpiUltraCombo)control).Value;
            if (control is CheckBox)
                return ((CheckBox)control).Checked;
            return control.Text;
        }

        public static void SetReadOnly(Control control, bool readOnly)
        {
            if (control is TextBoxBase)
                ((TextBoxBase)control).ReadOnly = readOnly;
            else
                control.Enabled = !readOnly;
        }
    }

    public class EpiBaseForm : Form
    {
        protected EpiTransaction baseTrans;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            baseTrans = trans;
        }

        public string EpiGuid { get; set; }
        public object LaunchFormOpts { get; set; }
        public EpiTransaction Trans { get { return baseTrans; } }

        protected override void OnLoad(EventArgs e)
        {
            if (baseTrans != null)
            {
                baseTrans.TransactionLoad();
                BindControls(this);
            }
            base.OnLoad(e);
            if (baseTrans != null)
            {
                SetDisplay();
                OnFormLoaded();
            }
        }

        void BindControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var bound = control as IEpiBound;
                EpiDataView view;
                string column;
                if (bound == null || string.IsNullOrEmpty(bound.EpiBinding))
                {
                }
                else if (control is EpiButton)
                {
                    string binding = bound.EpiBinding;
                    control.Click += (s, e) => baseTrans.OnButtonClick(binding);
                }
                else if (control is EpiUltraGrid)
                {
                    var grid = (EpiUltraGrid)control;
                    if (baseTrans.EpiDataViews.TryGetValue(grid.EpiBinding, out view))
                    {
                        grid.DataMember = null;
                        grid.DataSource = view.dataView;
                        grid.AfterRowActivate += (s, e) => { if (grid.ActiveRow != null) view.Row = grid.ActiveRow.Index; };
                        view.EpiViewNotification += (v, a) => { if (v.HasRow && v.Row < grid.Rows.Count) grid.ActiveRow = grid.Rows[v.Row]; };
                    }
                }
                else if (baseTrans.TryResolve(bound.EpiBinding, out view, out column))
                {
                    string token = null;
                    EpiDataView tokenView;
                    if (control is EpiTokenDate)
                        baseTrans.TryResolve(((EpiTokenDate)control).EpiBindingToken, out tokenView, out token);
                    view.Bind(control, column, token);
                }
                if (!(control is EpiTokenDate))
                    BindControls(control);
            }
        }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            manager.ToolClick += (s, e) => OnToolClick(e.Tool.Key);
        }

        void OnToolClick(string key)
        {
            try
            {
                switch (key)
                {
                    case "NewTool": OnClickNew(); break;
                    case "SaveTool": OnClickSave(); break;
                    case "DeleteTool": OnClickDelete(); break;
                    case "UndoTool": OnClickUndo(); break;
                    case "ClearTool": OnClickClear(); break;
                    case "ExitTool": Close(); break;
                    default: OnClickMiscTool(key); break;
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (baseTrans != null)
                baseTrans.Dispose();
        }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(Ice.Lib.Searches.SearchOptions options) { }
        protected virtual void OnClickMiscTool(string toolKey) { }
    }
}
