// Stand-in for the Epicor client framework (Ice.Lib.Framework): launch, transactions, data views, row rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public class Win2WebArgs { }

    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;

        public ReportArgs(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.agentID = agentID;
            this.angetSchedNum = agentSchedNum;
            this.agentTaskNum = agentTaskNum;
        }
    }

    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;

        public ProcessArgs(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            this.processCompany = processCompany;
            this.processSystemCode = processSystemCode;
            this.processID = processID;
            this.taskNum = taskNum;
        }
    }

    /// <summary>What the Epicor client calls to open a screen: InitializeLaunch builds lTrans and lForm.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }
        public object LaunchFormOptions { get; set; }
        public EpiBaseForm Form { get { return lForm; } }

        protected abstract void InitializeLaunch();

        public void ShowForm()
        {
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            lForm.Show();
        }

        public void Run()
        {
            ShowForm();
            Application.Run(lForm);
        }
    }

    public class UIException : Exception
    {
        public UIException() : base("The value was refused.") { }
        public UIException(string message) : base(message) { }
    }

    public enum TransactionEvent { None, Add, Update, Delete, Close }

    public class EpiNotifyArgs : EventArgs
    {
        public object Sender { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }

        public EpiNotifyArgs(object sender, int row, int column)
        {
            Sender = sender; Row = row; Column = column; NotifyType = EpiTransaction.NotifyType.Initialize;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender; Row = row; Column = -1; NotifyType = notifyType;
        }
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    /// <summary>Reads the Strings resources of the assembly that asks.</summary>
    public static class EpiString
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key);
        }

        internal static string GetString(Assembly assembly, string key)
        {
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.EndsWith(".Strings.resources", StringComparison.Ordinal))
                {
                    string value = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key, CultureInfo.CurrentUICulture);
                    if (value != null)
                        return value;
                }
            }
            return key;
        }
    }

    public class EpiDataView
    {
        public DataView dataView;
        public string ViewName;
        public int Column;
        internal EpiTransaction Trans;
        readonly List<RowRule> rules = new List<RowRule>();
        readonly List<Binding> bindings = new List<Binding>();
        bool refreshing;
        int row = -1;

        internal class Binding
        {
            public Control Control;
            public string Column;
            public string TokenColumn;
        }

        public event EpiViewNotification EpiViewNotification;

        public int Row
        {
            get { return row; }
            set
            {
                row = value;
                if (Trans != null)
                    Trans.LastView = this;
            }
        }

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        public DataRowView CurrentDataRow
        {
            get { return HasRow ? dataView[row] : null; }
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
            ApplyRules();
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (dataView != null && args.Row >= -1 && args.Row < dataView.Count)
                row = args.Row;
            if (!HasRow && dataView != null && dataView.Count > 0)
                row = 0;
            if (EpiViewNotification != null)
                EpiViewNotification(this, args);
            RefreshControls();
        }

        internal void Bind(Control control, string column, string tokenColumn)
        {
            bindings.Add(new Binding { Control = control, Column = column, TokenColumn = tokenColumn });
            EpiControls.HookChanges(control, () => WriteBack(control));
        }

        internal void RefreshControls()
        {
            refreshing = true;
            try
            {
                DataRowView current = CurrentDataRow;
                foreach (Binding b in bindings)
                {
                    object value = current != null && current.Row.Table.Columns.Contains(b.Column) ? current[b.Column] : null;
                    object token = current != null && b.TokenColumn != null && current.Row.Table.Columns.Contains(b.TokenColumn) ? current[b.TokenColumn] : null;
                    EpiControls.Show(b.Control, value, token);
                }
            }
            finally
            {
                refreshing = false;
            }
            ApplyRules();
        }

        void WriteBack(Control control)
        {
            if (refreshing || !HasRow)
                return;
            foreach (Binding b in bindings)
            {
                if (b.Control != control)
                    continue;
                DataRow dataRow = dataView[row].Row;
                object token;
                object value = EpiControls.Read(control, out token);
                SetValue(dataRow, b.Column, value);
                if (b.TokenColumn != null)
                    SetValue(dataRow, b.TokenColumn, token ?? "");
            }
            ApplyRules();
        }

        static void SetValue(DataRow dataRow, string column, object value)
        {
            if (!dataRow.Table.Columns.Contains(column))
                return;
            DataColumn col = dataRow.Table.Columns[column];
            object converted = value == null || value is DBNull || (value is string && ((string)value).Length == 0 && col.DataType != typeof(string))
                ? (object)DBNull.Value
                : Convert.ChangeType(value, col.DataType, CultureInfo.InvariantCulture);
            if (Equals(dataRow[col], converted))
                return;
            dataRow[col] = converted;
            dataRow.EndEdit();
        }

        void ApplyRules()
        {
            DataRowView current = CurrentDataRow;
            var readOnly = new Dictionary<string, bool>();
            foreach (RowRule rule in rules)
            {
                bool holds = current != null && rule.Holds(current.Row);
                // Only ReadOnly actions take effect in this stub, and Disabled or Invisible
                // actions change no control. In the Epicor client, a row rule with those styles
                // disables or hides the bound controls. When several rules name the same binding,
                // the binding is read-only if any of their conditions holds.
                foreach (RuleAction action in rule.Actions)
                    if (action.Style == SettingStyle.ReadOnly)
                        readOnly[action.Binding] = (readOnly.ContainsKey(action.Binding) && readOnly[action.Binding]) || holds;
            }
            foreach (var entry in readOnly)
            {
                EpiDataView target;
                string column;
                if (Trans != null && Trans.TryResolve(entry.Key, out target, out column))
                    foreach (Binding b in target.bindings)
                        if (b.Column == column)
                            EpiControls.SetReadOnly(b.Control, entry.Value);
            }
        }
    }

    public enum RuleCondition { Equals, NotEqual, GreaterThan, LessThan }

    public enum SettingStyle { ReadOnly, Disabled, Invisible }

    public class RuleAction
    {
        public string Binding { get; private set; }
        public SettingStyle Style { get; private set; }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding, Style = style };
        }
    }

    public class RowRule
    {
        readonly string column;
        readonly RuleCondition condition;
        readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        internal bool Holds(DataRow row)
        {
            if (!row.Table.Columns.Contains(column))
                return false;
            object actual = row[column];
            int compared;
            if (actual is IConvertible && !(actual is string) && value is IConvertible && !(value is string))
                compared = Convert.ToDecimal(actual, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
            else
                compared = string.Compare(Convert.ToString(actual, CultureInfo.InvariantCulture), Convert.ToString(value, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            switch (condition)
            {
                case RuleCondition.Equals: return compared == 0;
                case RuleCondition.NotEqual: return compared != 0;
                case RuleCondition.GreaterThan: return compared > 0;
                default: return compared < 0;
            }
        }
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize, AddRow, DeleteRow, UpdateRow }

        public readonly Dictionary<string, EpiDataView> EpiDataViews = new Dictionary<string, EpiDataView>();
        public bool TransChangeData;
        public UltraStatusPanel StatusPanel;
        public string Name;
        internal EpiDataView LastView;
        TransactionEvent currentEvent;

        public EpiTransaction(object sender)
        {
            Sender = sender;
            Name = GetType().FullName;
        }

        public object Sender { get; private set; }

        public object Session
        {
            get { return Sender is ILaunch ? ((ILaunch)Sender).Session : null; }
        }

        public virtual void TransactionLoad() { }

        /// <summary>Where Epicor loads customizations before the views are built; none exist here.</summary>
        protected void PreTransactionLoad(object sender) { }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            currentEvent = transactionEvent;
        }

        protected void setTableKey(DataTable table, params string[] columns)
        {
            var key = new DataColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
                key[i] = table.Columns[columns[i]];
            table.PrimaryKey = key;
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool notify)
        {
            view.dataView = new DataView(table);
            view.ViewName = viewName;
            view.Trans = this;
            EpiDataViews[viewName] = view;
            if (notify)
                view.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
        }

        internal bool TryResolve(string binding, out EpiDataView view, out string column)
        {
            view = null;
            column = null;
            int dot = binding == null ? -1 : binding.IndexOf('.');
            if (dot < 0 || !EpiDataViews.TryGetValue(binding.Substring(0, dot), out view))
                return false;
            column = binding.Substring(dot + 1);
            return true;
        }

        public void TranBeginEdit()
        {
            TransChangeData = true;
        }

        public void TranEndEdit(DataRowView row)
        {
            try
            {
                if (row != null)
                    row.EndEdit();
            }
            finally
            {
                TransChangeData = false;
            }
        }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        /// <summary>Epicor hands Add to the adapter registered for the binding; a process has none.</summary>
        public virtual bool GetNewRecord(string binding)
        {
            return false;
        }

        /// <summary>Removes the current row of the list view last used.</summary>
        public virtual void Delete()
        {
            EpiDataView view = LastView;
            if (view == null || !view.HasRow || view.dataView.Table.PrimaryKey.Length == 0)
                return;
            // The row is deleted from the local table and committed at once with AcceptChanges, so
            // no deletion stays pending and no server is called. In the Epicor client, Delete goes
            // through the adapter to the business object.
            view.dataView[view.Row].Row.Delete();
            view.dataView.Table.AcceptChanges();
            view.Notify(new EpiNotifyArgs(this, Math.Min(view.Row, view.dataView.Count - 1), NotifyType.DeleteRow));
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        protected virtual string adapterGetTokenList(string tokenDataType)
        {
            return "";
        }

        public DataTable Schedules
        {
            get { return Epicor.Server.ListSearch.GetAgentSchedules((Ice.Core.Session)Session); }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }

    /// <summary>A process screen's transaction: one parameter row and the calls that run, keep and load it.</summary>
    public class EpiProcessTrans : EpiTransaction
    {
        public EpiDataView ReportParmsView = new EpiDataView();

        public EpiProcessTrans(object sender) : base(sender) { }

        DataRowView Params
        {
            get { return ReportParmsView.CurrentDataRow; }
        }

        void NotifyParams()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
        }

        void Status(string text)
        {
            if (StatusPanel != null)
                StatusPanel.Text = text;
        }

        public bool GetNewParameters()
        {
            adapterClearDataSets();
            bool result = adapterGetNewParameters();
            NotifyParams();
            return result;
        }

        public void RunDirect(string action)
        {
            try
            {
                DataRowView row = Params;
                adapterSubmitToAgent(Convert.ToString(row["AgentID"]), Convert.ToInt64(row["AgentSchedNum"]), Convert.ToInt32(row["AgentTaskNum"]));
                Status(action + ": submitted");
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        public void SaveDefaults()
        {
            if (adapterSaveDefaults())
                Status("Defaults saved");
        }

        public void GetDefaults()
        {
            adapterGetDefaults();
            NotifyParams();
        }

        public void RemoveDefaults(string paramSetID)
        {
            if (adapterRemoveDefaults(paramSetID))
                Status("Defaults removed");
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            try
            {
                adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            NotifyParams();
        }

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            try
            {
                DataRowView row = Params;
                row["ProcessCompany"] = company;
                row["ProcessSystemCode"] = systemCode;
                row["ProcessID"] = processID;
                row["ProcessTaskNum"] = taskNum;
                row.EndEdit();
                adapterGetParamTaskDef();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            NotifyParams();
        }

        public void SaveProcessTask()
        {
            try
            {
                adapterSaveProcessTask();
                Status("Process task " + Params["ProcessID"] + " " + Params["ProcessTaskNum"] + " saved");
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterClearDataSets() { }
        protected virtual bool adapterGetNewParameters() { return false; }
        protected virtual bool adapterGetDefaults() { return false; }
        protected virtual bool adapterSaveDefaults() { return false; }
        protected virtual bool adapterRemoveDefaults(string paramSetID) { return false; }
        protected virtual void adapterGetParamTaskDef() { }
        protected virtual void adapterSaveProcessTask() { }
    }
}
