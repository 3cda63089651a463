// Stand-in for the Epicor server: the PEElecPercCertGen process service (contract and in-process implementation with its task and defaults files).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Epicor.ServiceModel.Channels;
using Erp.Proc;

namespace Erp.Contracts
{
    public interface PEElecPercCertGenSvcContract
    {
        PEElecPercCertGenDataSet GetNewParameters();
        PEElecPercCertGenDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(PEElecPercCertGenDataSet ds);
        void SubmitToAgent(PEElecPercCertGenDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string callProcessAssembly);
        void SaveDefaults(PEElecPercCertGenDataSet ds);
        void GetDefaults(PEElecPercCertGenDataSet ds);
        void RemoveDefaults(string paramSetID);
        void SaveProcessTask(string reportID, PEElecPercCertGenDataSet ds);
        void GetParamTaskDef(PEElecPercCertGenDataSet ds);
    }
}

namespace Erp.Proxy.Proc
{
    public class PEElecPercCertGenImpl : ImplBase<Erp.Contracts.PEElecPercCertGenSvcContract>, Erp.Contracts.PEElecPercCertGenSvcContract
    {
        private const string ProcessName = "Erp.Proc.PEElecPercCertGen";
        private const string DefaultProcessID = "PROCSET";
        private const string DefaultsFile = "PEElecPercCertGen.Defaults.xml";
        private const string AgentTasksFile = "PEElecPercCertGen.AgentTasks.xml";
        private const string ProcessTasksFile = "PEElecPercCertGen.ProcessTasks.xml";
        private const string DateTokens = "Today~Yesterday~Tomorrow~FirstDayOfCurMonth~LastDayOfCurMonth~FirstDayOfPrevMonth~LastDayOfPrevMonth~FirstDayOfCurYear~LastDayOfCurYear";

        private static readonly string[] RowBookkeeping = { "SysRowID", "RowMod" };
        private static readonly string[] TaskBookkeeping = { "AgentID", "AgentSchedNum", "AgentTaskNum", "RecurringTask", "ProcessID", "ProcessCompany", "ProcessSystemCode", "ProcessTaskNum", "SysRowID", "RowMod" };
        private static readonly string[] ProcessKeys = { "ProcessID", "ProcessCompany", "ProcessTaskNum", "SysRowID", "RowMod" };

        public PEElecPercCertGenDataSet GetNewParameters()
        {
            PEElecPercCertGenDataSet ds = new PEElecPercCertGenDataSet();
            DataRow row = ds.PEElecPercCertGenParam.NewRow();
            row["SysRowID"] = Guid.NewGuid().ToString();
            row["RowMod"] = "A";
            ds.PEElecPercCertGenParam.Rows.Add(row);
            ds.AcceptChanges();
            return ds;
        }

        public PEElecPercCertGenDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = OpenStore(AgentTasksFile).Rows.Cast<DataRow>().FirstOrDefault(r =>
                Same(r["AgentID"], agentID) && Num(r["AgentSchedNum"]) == agentSchedNum && Num(r["AgentTaskNum"]) == agentTaskNum);
            if (task == null)
                throw new ApplicationException("Task " + agentTaskNum + " of agent '" + agentID + "' (schedule " + agentSchedNum + ") was not found.");

            PEElecPercCertGenDataSet ds = new PEElecPercCertGenDataSet();
            DataRow row = ds.PEElecPercCertGenParam.NewRow();
            CopyRow(task, row);
            ds.PEElecPercCertGenParam.Rows.Add(row);
            ds.AcceptChanges();
            return ds;
        }

        public string GetTokenList(string tokenDataType)
        {
            return string.Equals(tokenDataType, "date", StringComparison.OrdinalIgnoreCase) ? DateTokens : "";
        }

        /// <summary>
        /// This stub runs no certificate generation. It only records the parameters as a task in
        /// the agent tasks file and writes a line to the console, whereas in Epicor a direct run
        /// performs the process on the server.
        /// </summary>
        public void RunDirect(PEElecPercCertGenDataSet ds)
        {
            DataRow row = ParamRow(ds, false);
            Submit("RunDirect", row, row["AgentID"].ToString(), 0, 0, ProcessName);
        }

        /// <summary>
        /// No task agent picks up what is stored here. The task row goes to the agent tasks file
        /// under Session.DataFolder, and callProcessAssembly is kept only as StoreProcess. In
        /// Epicor, the task agent runs a submitted task on its schedule.
        /// </summary>
        public void SubmitToAgent(PEElecPercCertGenDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string callProcessAssembly)
        {
            Submit("SubmitToAgent", ParamRow(ds, false), agentID, agentSchedNum, agentTaskNum, callProcessAssembly);
        }

        public void SaveDefaults(PEElecPercCertGenDataSet ds)
        {
            DataRow row = ParamRow(ds, false);
            DataTable store = OpenStore(DefaultsFile);
            DataRow saved = FindDefaults(store) ?? NewStoreRow(store, ProcessName);
            CopyRow(row, saved, RowBookkeeping);
            SaveStore(store, DefaultsFile);
        }

        public void GetDefaults(PEElecPercCertGenDataSet ds)
        {
            DataRow row = ParamRow(ds, true);
            DataRow saved = FindDefaults(OpenStore(DefaultsFile));
            if (saved != null)
                CopyRow(saved, row, TaskBookkeeping);
        }

        public void RemoveDefaults(string paramSetID)
        {
            DataTable store = OpenStore(DefaultsFile);
            DataRow saved = FindDefaults(store);
            if (saved == null)
                return;
            store.Rows.Remove(saved);
            SaveStore(store, DefaultsFile);
        }

        /// <summary>The process set and company a row names (the defaults where empty).</summary>
        private void ProcessKey(DataRow row, out string processID, out string company)
        {
            processID = row["ProcessID"].ToString().Trim();
            if (processID.Length == 0)
                processID = DefaultProcessID;
            company = row["ProcessCompany"].ToString().Trim();
            if (company.Length == 0)
                company = Session.CompanyID;
        }

        public void SaveProcessTask(string reportID, PEElecPercCertGenDataSet ds)
        {
            DataRow row = ParamRow(ds, false);
            string processID, company;
            ProcessKey(row, out processID, out company);

            DataTable store = OpenStore(ProcessTasksFile);
            int taskNum = 1 + store.Rows.Cast<DataRow>()
                .Where(r => Same(r["ProcessID"], processID) && Same(r["ProcessCompany"], company))
                .Select(r => (int)Num(r["ProcessTaskNum"])).DefaultIfEmpty(0).Max();

            SetIfChanged(row, "ProcessID", processID);
            SetIfChanged(row, "ProcessCompany", company);
            SetIfChanged(row, "ProcessTaskNum", taskNum);

            DataRow saved = NewStoreRow(store, reportID ?? "");
            CopyRow(row, saved, RowBookkeeping);
            SaveStore(store, ProcessTasksFile);
            Console.Out.WriteLine("SaveProcessTask " + reportID + " ProcessID=" + processID + " ProcessCompany=" + company + " ProcessTaskNum=" + taskNum + " " + Describe(row));
        }

        /// <summary>
        /// In this stub a missing task or parameter row throws ApplicationException. The message is
        /// written here, so it may not match the server's error text.
        /// </summary>
        public void GetParamTaskDef(PEElecPercCertGenDataSet ds)
        {
            DataRow row = ParamRow(ds, false);
            string processID, company;
            ProcessKey(row, out processID, out company);
            long taskNum = Num(row["ProcessTaskNum"]);

            DataRow saved = OpenStore(ProcessTasksFile).Rows.Cast<DataRow>().FirstOrDefault(r =>
                Same(r["ProcessID"], processID) && Same(r["ProcessCompany"], company) && Num(r["ProcessTaskNum"]) == taskNum);
            if (saved == null)
                throw new ApplicationException("Process task " + taskNum + " of process set '" + processID + "' (company " + company + ") was not found.");
            CopyRow(saved, row, ProcessKeys);
        }

        #region Task records

        private void Submit(string verb, DataRow row, string agentID, long agentSchedNum, int agentTaskNum, string process)
        {
            agentID = agentID ?? "";
            DataTable store = OpenStore(AgentTasksFile);
            DataRow task = null;
            if (agentTaskNum > 0)
                task = store.Rows.Cast<DataRow>().FirstOrDefault(r => Same(r["AgentID"], agentID) && Num(r["AgentTaskNum"]) == agentTaskNum);
            if (task == null)
            {
                agentTaskNum = 1 + store.Rows.Cast<DataRow>().Select(r => (int)Num(r["AgentTaskNum"])).DefaultIfEmpty(0).Max();
                task = NewStoreRow(store, process);
            }
            task["StoreProcess"] = process ?? "";
            CopyRow(row, task, RowBookkeeping);
            task["AgentID"] = agentID;
            task["AgentSchedNum"] = agentSchedNum;
            task["AgentTaskNum"] = agentTaskNum;
            SaveStore(store, AgentTasksFile);

            Console.Out.WriteLine(verb + " " + process + " agent=" + agentID + " sched=" + agentSchedNum + " task=" + agentTaskNum + " " + Describe(row));
        }

        private static string Describe(DataRow row)
        {
            return "FromDate=" + DateText(row["FromDate"]) + " FromDateToken=" + row["FromDateToken"] +
                   " ToDate=" + DateText(row["ToDate"]) + " ToDateToken=" + row["ToDateToken"] +
                   " OutputDirectory=" + row["OutputDirectory"] + " RecurringTask=" + row["RecurringTask"] +
                   " AutoAction=" + row["AutoAction"] + " TaskNote=" + row["TaskNote"] +
                   " CustomerList=" + row["CustomerList"] + " TaxTypeList=" + row["TaxTypeList"] +
                   " ReportCategoryList=" + row["ReportCategoryList"] + " PaymentNumList=" + row["PaymentNumList"] +
                   " CertNumberList=" + row["CertNumberList"];
        }

        private static string DateText(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "";
        }

        private DataRow FindDefaults(DataTable store)
        {
            return store.Rows.Cast<DataRow>().FirstOrDefault(r =>
                Same(r["StoreCompany"], Session.CompanyID) && Same(r["StoreUser"], Session.UserID) && Same(r["StoreProcess"], ProcessName));
        }

        #endregion

        #region Files under Session.DataFolder

        private DataTable OpenStore(string fileName)
        {
            string path = Path.Combine(Session.DataFolder, fileName);
            DataSet store = new DataSet("PEElecPercCertGenStore");
            if (File.Exists(path))
            {
                store.ReadXml(path, XmlReadMode.ReadSchema);
                return store.Tables["Task"];
            }
            DataTable table = store.Tables.Add("Task");
            foreach (string key in new[] { "StoreCompany", "StoreUser", "StoreProcess" })
                table.Columns.Add(key, typeof(string));
            foreach (DataColumn column in new PEElecPercCertGenDataSet().PEElecPercCertGenParam.Columns)
                table.Columns.Add(column.ColumnName, column.DataType).DefaultValue = column.DefaultValue;
            return table;
        }

        private void SaveStore(DataTable store, string fileName)
        {
            Directory.CreateDirectory(Session.DataFolder);
            store.DataSet.AcceptChanges();
            store.DataSet.WriteXml(Path.Combine(Session.DataFolder, fileName), XmlWriteMode.WriteSchema);
        }

        private DataRow NewStoreRow(DataTable store, string process)
        {
            DataRow row = store.NewRow();
            row["StoreCompany"] = Session.CompanyID;
            row["StoreUser"] = Session.UserID;
            row["StoreProcess"] = process;
            store.Rows.Add(row);
            return row;
        }

        #endregion

        #region Rows

        private static DataRow ParamRow(PEElecPercCertGenDataSet ds, bool create)
        {
            if (ds == null)
                throw new ArgumentNullException("ds");
            DataRow row = ds.PEElecPercCertGenParam.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted);
            if (row == null)
            {
                if (!create)
                    throw new ApplicationException("The PEElecPercCertGenParam table has no row.");
                row = ds.PEElecPercCertGenParam.NewRow();
                row["SysRowID"] = Guid.NewGuid().ToString();
                ds.PEElecPercCertGenParam.Rows.Add(row);
            }
            return row;
        }

        /// <summary>Copies the columns both rows have, except the skipped ones; only changed values are set.</summary>
        private static void CopyRow(DataRow from, DataRow to, params string[] skip)
        {
            foreach (DataColumn column in to.Table.Columns)
            {
                if (!skip.Contains(column.ColumnName) && from.Table.Columns.Contains(column.ColumnName))
                    SetIfChanged(to, column.ColumnName, from[column.ColumnName]);
            }
        }

        private static void SetIfChanged(DataRow row, string column, object value)
        {
            if (!Equals(row[column], value))
                row[column] = value;
        }

        private static long Num(object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        private static bool Same(object value, string text)
        {
            return string.Equals(value.ToString().Trim(), (text ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
