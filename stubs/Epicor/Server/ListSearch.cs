// Stand-in for the Epicor server: the list searches (Customer, SalesTax, TaxRptCat, CashRecSearch, TaxCertSearch) and agent schedules, over SearchData.xml.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Erp.BO;
using Ice.Core;

namespace Epicor.Server
{
    public static class ListSearch
    {
        private static readonly object sync = new object();
        private static DataSet data;

        // lookup(Col, 'a,b') > 0  (Col is one of a, b);  = 0 means it is none of them.
        private static readonly Regex Lookup = new Regex(@"lookup\s*\(\s*(\w+)\s*,\s*'((?:[^']|'')*)'\s*\)\s*(>|=|<>)\s*0", RegexOptions.IgnoreCase);

        /// <summary>Runs the list search of the named adapter with an Epicor where clause ("" = every row of the session's company).</summary>
        public static DataSet Run(Session session, string adapterName, string whereClause)
        {
            DataSet result;
            string source, sort;
            switch (adapterName)
            {
                case "CustomerAdapter": result = new CustomerListDataSet(); source = "Customer"; sort = "CustID"; break;
                case "SalesTaxAdapter": result = new SalesTaxListDataSet(); source = "SalesTax"; sort = "TaxCode"; break;
                case "TaxRptCatAdapter": result = new TaxRptCatListDataSet(); source = "TaxRptCat"; sort = "RptCatCode"; break;
                case "CashRecSearchAdapter": result = new CashHeadListDataSet(); source = "CashHead"; sort = "GroupID, HeadNum"; break;
                case "TaxCertSearchAdapter": result = new TaxCertListDataSet(); source = "TaxTran"; sort = "LegalNumber, TranNum"; break;
                default: throw new ArgumentException("Unknown list search '" + adapterName + "'.", "adapterName");
            }

            string filter = Translate(whereClause);
            if (session != null && session.CompanyID.Length > 0)
                filter = "Company = '" + session.CompanyID.Replace("'", "''") + "'" + (filter.Length > 0 ? " AND (" + filter + ")" : "");

            DataTable table = result.Tables[0];
            // The rows come from SearchData.xml next to this assembly, which is read once and then
            // kept for the life of the process, not from the Epicor database that the real list
            // search queries. Edits to the file are not seen until the process restarts.
            foreach (DataRow row in Data.Tables[source].Select(filter, sort))
                table.Rows.Add(row.ItemArray);
            result.AcceptChanges();
            return result;
        }

        /// <summary>The task agent's schedules: AgentSchedNum (long), SchedDesc; 0 is "Now".</summary>
        public static DataTable GetAgentSchedules(Session session)
        {
            DataTable schedules = new DataTable("AgentSched");
            schedules.Columns.Add("AgentSchedNum", typeof(long));
            schedules.Columns.Add("SchedDesc", typeof(string));
            foreach (DataRow row in Data.Tables["AgentSched"].Select("", "AgentSchedNum"))
                schedules.Rows.Add(row.ItemArray);
            schedules.AcceptChanges();
            return schedules;
        }

        /// <summary>Turns an Epicor where clause into a DataTable filter (its string comparisons ignore trailing blanks and case, as the server's do).</summary>
        internal static string Translate(string whereClause)
        {
            return Lookup.Replace((whereClause ?? "").Trim(), m =>
            {
                string list = string.Join(",", m.Groups[2].Value.Split(',').Select(item => "'" + item + "'").ToArray());
                return m.Groups[1].Value + (m.Groups[3].Value == "=" ? " NOT IN (" : " IN (") + list + ")";
            });
        }

        private static DataSet Data
        {
            get
            {
                lock (sync)
                {
                    return data ?? (data = Load());
                }
            }
        }

        private static DataSet Load()
        {
            DataSet db = new DataSet("SearchData");
            db.Tables.Add(Named(new CustomerListDataTable(), "Customer"));
            db.Tables.Add(Named(new SalesTaxListDataTable(), "SalesTax"));
            db.Tables.Add(Named(new TaxRptCatListDataTable(), "TaxRptCat"));
            db.Tables.Add(Named(new CashHeadListDataTable(), "CashHead"));
            db.Tables.Add(Named(new TaxTranListDataTable(), "TaxTran"));
            DataTable schedules = db.Tables.Add("AgentSched");
            schedules.Columns.Add("AgentSchedNum", typeof(long));
            schedules.Columns.Add("SchedDesc", typeof(string));
            foreach (DataTable table in db.Tables)
                foreach (DataColumn column in table.Columns)
                    column.ColumnMapping = MappingType.Attribute;

            string path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ListSearch).Assembly.CodeBase).LocalPath), "SearchData.xml");
            if (!File.Exists(path))
                throw new FileNotFoundException("The server's search data file is missing.", path);
            db.ReadXml(path, XmlReadMode.IgnoreSchema);
            db.AcceptChanges();
            return db;
        }

        private static DataTable Named(DataTable table, string name)
        {
            table.TableName = name;
            return table;
        }
    }
}
