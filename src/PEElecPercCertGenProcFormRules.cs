/*
 * Builds the parameter row for a server process from five user-picked filter lists (customers, tax
 * codes, report categories, payment heads and certificate legal numbers) and hands that row to the
 * server for defaults, saved tasks, agent submission or a direct run. TransactionLoad keys each
 * lookup table, binds it to a view and hooks its ColumnChanging event, so typing a key into a grid
 * runs a single-row lookup that can reject the value. Before defaults or tasks are saved, or a
 * submit goes to the agent, buildFilterList turns each table's key column into a string on the
 * parameter row. When a row arrives from new parameters, defaults or a task definition, loadParams
 * clears the tables and rebuilds them from those strings, split on '~'. The five datasets and the
 * SuppressNotification flag are shared across these paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Report;
using Ice.Core;
using Ice.Bpm;

using Erp.Adapters;


namespace Erp.UI.Proc.PEElecPercCertGenProc
{
    /// <summary>
    /// Process transaction. The parameter row lives in ReportParmsView, inherited from the base
    /// class, and the five lookup tables below feed its list columns.
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiProcessTrans
    {
        /// <summary>
        /// Server process adapter. Its ProcData.PEElecPercCertGenParam table is the parameter row,
        /// and it serves defaults, task definitions, agent submission and sort options.
        /// </summary>
        Erp.Adapters.PEElecPercCertGenAdapter adapter;
        /// <summary>
        /// Used only by LookupCertNum. It is cleared before every search, so its result list holds
        /// only that search's rows.
        /// </summary>
        Erp.Adapters.TaxCertSearchAdapter taxCertSearchAdapter;
        /// <summary>
        /// Becomes true the first time the notification box is shown, either by the Submit button
        /// or by adapterSubmitToAgent, so the box appears at most once per transaction instance.
        /// </summary>
        bool SuppressNotification = false;

        #region Procedure Parameters
        /// <summary>
        /// Grid views over the lookup tables, registered in TransactionLoad under the names
        /// customerList, taxTypeList, reportCategoryList, paymentNumList and taxCertList.
        /// </summary>
        EpiDataView customerListView = new EpiDataView();
        EpiDataView taxTypeListView = new EpiDataView();
		EpiDataView reportCategoryListView = new EpiDataView();
        EpiDataView certificateView = new EpiDataView();
        EpiDataView paymentNumListView = new EpiDataView();
        EpiDataView taxCertListView = new EpiDataView();

        /// <summary>
        /// Holds the rows the user has chosen. These tables are the source for buildFilterList and
        /// the target of every lookup merge, and clearFilters empties them.
        /// </summary>
        Erp.BO.SalesTaxListDataSet dsTaxTypeList = new Erp.BO.SalesTaxListDataSet();
        Erp.BO.CustomerListDataSet dsCustomerList = new Erp.BO.CustomerListDataSet();
        Erp.BO.TaxRptCatListDataSet dsReportCategoryList = new Erp.BO.TaxRptCatListDataSet();
        Erp.BO.CashHeadListDataSet dsPaymentNumList = new Erp.BO.CashHeadListDataSet();
        Erp.BO.TaxCertListDataSet dsTaxCertList = new Erp.BO.TaxCertListDataSet();
        #endregion Procedure Parameters

        public Transaction(object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// Order matters here. Each table gets its primary key before binding, because Merge
        /// matches incoming rows to existing ones by that key and CustomDelete sorts on
        /// PrimaryKey[0]. BOConnect runs before any server call, and the parameter row must be
        /// loaded before loadParams reads its list columns.
        /// </summary>
        public override void TransactionLoad()
        {
            adapter = new Erp.Adapters.PEElecPercCertGenAdapter(this);

            taxCertSearchAdapter = new Erp.Adapters.TaxCertSearchAdapter(this);

			PreTransactionLoad(this);

            setTableKey(dsTaxTypeList.SalesTaxList, "TaxCode");
            loadEpiDataView(taxTypeListView, "taxTypeList", dsTaxTypeList.SalesTaxList, false);

            setTableKey(dsCustomerList.CustomerList, "CustID");
            loadEpiDataView(customerListView, "customerList", dsCustomerList.CustomerList, false);

            setTableKey(dsReportCategoryList.TaxRptCatList, "RptCatCode");
            loadEpiDataView(reportCategoryListView, "reportCategoryList", dsReportCategoryList.TaxRptCatList, false);

            // Unlike the other tables, this one is keyed on three columns, so its PrimaryKey[0] is
            // Company. CustomDelete therefore sorts and matches this view on Company, and the load
            // case in LookupPaymentNum skips only Company when it copies columns.
            dsPaymentNumList.CashHeadList.PrimaryKey = new DataColumn[] { dsPaymentNumList.CashHeadList.Columns["Company"], dsPaymentNumList.CashHeadList.Columns["GroupID"], dsPaymentNumList.CashHeadList.Columns["HeadNum"] };
            loadEpiDataView(paymentNumListView, "paymentNumList", dsPaymentNumList.CashHeadList, false);

            setTableKey(dsTaxCertList.TaxTranList, "LegalNumber");
            loadEpiDataView(taxCertListView, "taxCertList", dsTaxCertList.TaxTranList, false);

            // The name ReportParam is the prefix of every EpiBinding tested in OnButtonClick, such
            // as "ReportParam.Submit".
            loadEpiDataView(ReportParmsView, "ReportParam", adapter.ProcData.PEElecPercCertGenParam, false);

            adapter.BOConnect();

            // Every lookup table shares one handler, which switches on the table name to pick the
            // key column and its lookup.
            dsCustomerList.CustomerList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
            dsTaxTypeList.SalesTaxList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
            dsReportCategoryList.TaxRptCatList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
            dsPaymentNumList.CashHeadList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
            dsTaxCertList.TaxTranList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);

            // Lets a change to AgentSchedNum clear RecurringTask. See ReportParms_ColumnChanged.
            adapter.ProcData.PEElecPercCertGenParam.ColumnChanged += ReportParms_ColumnChanged;

            #region Handle Call with Parameters
            // adapterGetNewParameters, further down, empties the filter tables and fetches a fresh
            // row. loadParams then rebuilds the tables from that row's list strings.
            GetNewParameters();
            loadParams();
            #endregion

            setupRowRules();
        }

        /// <summary>
        /// The two rules work together. While AgentSchedNum is 0, RecurringTask is read-only. Once
        /// AgentTaskNum is nonzero, AgentSchedNum is read-only. ReportParms_ColumnChanged also
        /// resets RecurringTask to false when the schedule goes back to 0.
        /// </summary>
        private void setupRowRules()
        {
            RowRule setCall = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            setCall.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.ReadOnly));
            ReportParmsView.AddRowRule(setCall);

            setCall = new RowRule("AgentTaskNum", RuleCondition.NotEqual, 0);
            setCall.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.ReadOnly));
            ReportParmsView.AddRowRule(setCall);
        }

		/// <summary>
		/// Each list button opens its search dialog (showSearch true, no key and no load string)
		/// and merges the chosen rows into its table. Submit and the output folder button act on
		/// the parameter row directly.
		/// </summary>
		protected override void OnButtonClick(string EpiBinding)
        { 
            switch(EpiBinding)
            {
                case "ReportParam.CustomerList":
                    LookupCustomer(true, "", "");
					break;
                case "ReportParam.TaxTypeList":
                    LookupSalesTax(true, "", "");
					break;
                case "ReportParam.ReportCategoryList":
                    LookupReportCategory(true, "", "");
					break;
                case "ReportParam.PaymentNumList":
                    LookupPaymentNum(true, "", "");
					break;
                case "ReportParam.CertNumberList":
			        LookupCertNum(true, "", "");
					break;
                case "ReportParam.Submit":
                    if(!SuppressNotification)
                    {
                        Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("UserNotification"), Ice.Lib.Framework.EpiString.GetString("Information"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        SuppressNotification = true;
                    }
                    // The notification check sits before RunDirect, so the first submit shows the
                    // message and later submits go straight through.
                    RunDirect("Submit");
					break;
                case "ReportParam.OutputDirBtn":
                    // The folder dialog browses the server's Reports folder. The chosen sub path
                    // is written to OutputDirectory, and the Initialize notify refreshes the
                    // controls bound to the parameter row.
                    Session sess = base.Session as Session;
                    
                    using (Ice.Lib.ServerDialogs.FolderDialog folderDialog = new Ice.Lib.ServerDialogs.FolderDialog(sess, Epicor.ServiceModel.Utilities.SpecialFolder.Reports))
                    {
                        if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ReportParmsView.dataView[ReportParmsView.Row]["OutputDirectory"] = folderDialog.SelectedSubPath;
                            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                        }
                    }
                    break;
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }
        /// <summary>
        /// buildFilterList runs first so the row sent to the agent carries the current lists. The
        /// notification flag is shared with the Submit button, so the message appears only once
        /// between the two paths.
        /// </summary>
        protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            preSubmit();
            if (!SuppressNotification)
            {
                Ice.Lib.EpiMessageBox.ShowLocale("UserNotification", MessageBoxButtons.OK, new object[] { MessageBoxIcon.Asterisk });
                SuppressNotification = true;
            }
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
        }
        protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
            // loadParams indexes the current parameter row, so the rebuild is skipped when the
            // agent returned no row.
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }

		/// <summary>
		/// Detaches the handlers attached in TransactionLoad. If that throws, a message naming the
		/// form is shown and base.Dispose still runs.
		/// </summary>
		public override void Dispose (bool disposing)
        {
            if (disposing)
            {
                try
                {
					//* Release event handler used to capture parameter value changes.
                    adapter.ProcData.PEElecPercCertGenParam.ColumnChanged -= ReportParms_ColumnChanged;

					//* Release event handler used to capture lookup list value changes.
                    dsTaxTypeList.SalesTaxList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
                    dsCustomerList.CustomerList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
                    dsReportCategoryList.TaxRptCatList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
                    dsPaymentNumList.CashHeadList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);
                    dsTaxCertList.TaxTranList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(LookupTable_ColumnChanging);

                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + Name);
                }
            }
            base.Dispose(disposing);
        }

        protected override void adapterClearDataSets()
        {
			//* Clear Process Stored Procedure data rows.
            try
            {
                // Errors are shown to the user, not rethrown, so clearing never aborts the caller.
                adapter.clearData();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }
        protected override bool adapterGetDefaults()
        {
			//* Retrieve AppServer default parameter values.
            bool retVal = adapter.GetDefaults();
            
			//* Load parameter values into controls.
            if (ReportParmsView.dataView.Count > 0)
            {
                // Rebuilds the lookup tables from the default row's list strings. The adapter's
                // result is returned whatever the rebuild does.
                loadParams();
            }

            return retVal;
        }
        protected override bool adapterSaveDefaults()
        {
            // Serializes the current lists into the row first, so the saved defaults include them.
            buildFilterList();
			//* Save AppServer default parameter values.
            return adapter.SaveDefaults();
			
        }
        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }

        /// <summary>
        /// Shared by adapterSubmitToAgent and adapterSaveProcessTask, so both send a row whose list
        /// columns match the tables.
        /// </summary>
        private void preSubmit()
        {
            buildFilterList();
        }

        /// <summary>
        /// Writes one list string per table from its key column. The customer list uses CustNum,
        /// not the CustID key, because LookupCustomer's reload path parses integer CustNum values.
        /// All five columns are rewritten on each call, inside one edit on the current parameter
        /// row.
        /// </summary>
        private void buildFilterList()
        {
			//* Setup string variables for the filter lists.
            string taxTypeList = "";
            string customerList = "";
            string reportCategoryList = "";
            string certNumberList = "";
            string paymentNumList = "";

			//* Setup customer list.
            customerList = EpiReportFunctions.CreateList(dsCustomerList.CustomerList, "CustNum");

			//* Setup taxt type list.
            taxTypeList = EpiReportFunctions.CreateList(dsTaxTypeList.SalesTaxList, "TaxCode");

			//* Setup report category list.
            reportCategoryList = EpiReportFunctions.CreateList(dsReportCategoryList.TaxRptCatList, "RptCatCode");

			//* Setup payment number list.
            paymentNumList = EpiReportFunctions.CreateList(dsPaymentNumList.CashHeadList, "HeadNum");

			//* Setup certificate number list.
            certNumberList = EpiReportFunctions.CreateList(dsTaxCertList.TaxTranList, "LegalNumber");

            // record filter lists on the report parameter row
            TranBeginEdit();
            ReportParmsView.dataView[ReportParmsView.Row]["CustomerList"] = customerList;
            ReportParmsView.dataView[ReportParmsView.Row]["TaxTypeList"] = taxTypeList;
            ReportParmsView.dataView[ReportParmsView.Row]["ReportCategoryList"] = reportCategoryList;
            ReportParmsView.dataView[ReportParmsView.Row]["CertNumberList"] = certNumberList;
            ReportParmsView.dataView[ReportParmsView.Row]["PaymentNumList"] = paymentNumList;

			TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
        }

        /// <summary>
        /// Works in three modes. With showSearch true it opens the search dialog. With a tableID it
        /// validates one CustID typed into the grid (from LookupTable_ColumnChanging). With a
        /// loadString it reloads several customers by CustNum (from loadParams). It returns the
        /// status reported by listLookup; if an exception occurs, the box is shown and lookupStatus
        /// holds whatever it had reached.
        /// </summary>
        private bool LookupCustomer(bool showSearch, string tableID, string loadString)
        {
            DataSet searchDs;
            bool lookupStatus = false;
			bool loadFilter = false;
			string whereClause = "";

            try
            {
                // An empty key and load string without a dialog count as success with no server
                // call. loadParams can then pass an empty list, and a cleared grid cell is not
                // rejected.
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
					//* We can't make a valid call to a prompted search. Return without change.
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
						//* Case lookup passing a TableID value.
						whereClause = "CustID = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
						//* Case lookup from an event passing multiple DataValue from an associated file.
                        string[] loadStrings = loadString.Split('~');
                        foreach (string retStr in loadStrings)
                        {
                            int custNum;
                            // Pieces that are not integers are skipped. For a load string of
                            // "10~25" the loop builds " OR CustNum = 10 OR CustNum = 25".
                            if (int.TryParse(retStr, out custNum))
                            {
                                whereClause = whereClause + " OR CustNum = " + custNum;
                            }
                        }
                        if (whereClause.Length > 0)
                        {
                            // Drops the leading " OR ", which is 4 characters, leaving "CustNum =
                            // 10 OR CustNum = 25".
                            whereClause = whereClause.Substring(4);
                        }
						loadFilter = true;
					}
                }

				// lookupStatus is set through the ref parameter. showSearch decides between
				// showing the dialog and running the filter directly.
				searchDs = ( DataSet ) Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CustomerAdapter", ref lookupStatus, showSearch, whereClause, true);
                
                if(lookupStatus)
                {
                    // List case: every returned row is merged. Because the table is keyed, a row
                    // whose key is already present updates that row rather than being added again.
                    // Columns the local table lacks are ignored.
                    if(showSearch || loadFilter)
                    {
						//* List Search.
                        TranBeginEdit();
                        dsCustomerList.Merge(searchDs, true, System.Data.MissingSchemaAction.Ignore);
                        TranEndEdit(customerListView.dataView[customerListView.dataView.Count - 1]);//since we added it the.tableset is supposed to be ordered, so it goes on the end
                        customerListView.Notify(new EpiNotifyArgs(this, customerListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));

						// Notifies the parameter view so controls bound to the list refresh.
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    }
                    else if(customerListView.HasRow)
                    {
                        //* Load Case
                        //* Prepare string load fields into a body EpiDataView row.
                        TranBeginEdit();
                        // Load case: a single key typed into the current grid row. Every matching
                        // column of the first result row is copied into it except the key column,
                        // whose value the ColumnChanging event is still setting.
                        foreach (DataColumn col in searchDs.Tables[0].Columns)
                        {
                            if (dsCustomerList.CustomerList.Columns.Contains(col.ColumnName) && col.ColumnName != dsCustomerList.CustomerList.PrimaryKey[0].ColumnName)
                            {
								customerListView.dataView[customerListView.Row][col.ColumnName] = searchDs.Tables[0].Rows[0][col.ColumnName];
							}
						}
                        TranEndEdit(customerListView.dataView[customerListView.Row]);
                    }
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return lookupStatus;
		}
		/// <summary>
		/// Follows the same three modes as LookupCustomer, on TaxCode through SalesTaxAdapter. The
		/// bulk path uses one lookup() filter instead of OR terms.
		/// </summary>
		private bool LookupSalesTax(bool showSearch, string tableID, string loadString)
        {
            DataSet searchDs;
            bool lookupStatus = false;
			bool loadFilter = false;
			string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
					//* We can't make a valid call to a prompted search. Return without change.
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
						//* Case lookup passing a TableID value.
						whereClause = "TaxCode = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
						//* Case lookup from an event passing multiple DataValue from an associated file.
						loadString = loadString.Replace("~", ",");
                        // For a load string of "T1~T2" the tildes become commas, giving
                        // "lookup(TaxCode, 'T1,T2') > 0". Any single quotes in the string are
                        // doubled.
                        whereClause = "lookup(TaxCode, '" + loadString.Replace("'", "''") + "') > 0";
                        loadFilter = true;
					}
                }

				searchDs = ( DataSet ) Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "SalesTaxAdapter", ref lookupStatus, showSearch, whereClause, true);
                
                if(lookupStatus)
                {
                    if(showSearch || loadFilter)
                    {
						//* List Search.
                        TranBeginEdit();
                        dsTaxTypeList.Merge(searchDs, true, System.Data.MissingSchemaAction.Ignore);
                        TranEndEdit(taxTypeListView.dataView[taxTypeListView.dataView.Count - 1]);//since we added it the tableset is supposed to be ordered, so it goes on the end
                        taxTypeListView.Notify(new EpiNotifyArgs(this, taxTypeListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));

						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    }
                    else if(taxTypeListView.HasRow)
                    {
                        //* Load Case
                        //* Prepare string load fields into a body EpiDataView row.
                        TranBeginEdit();
                        foreach (DataColumn col in searchDs.Tables[0].Columns)
                        {
                            if (dsTaxTypeList.SalesTaxList.Columns.Contains(col.ColumnName) && col.ColumnName != dsTaxTypeList.SalesTaxList.PrimaryKey[0].ColumnName)
                            {
								taxTypeListView.dataView[taxTypeListView.Row][col.ColumnName] = searchDs.Tables[0].Rows[0][col.ColumnName];
							}
						}
                        TranEndEdit(taxTypeListView.dataView[taxTypeListView.Row]);
                    }
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return lookupStatus;
		}
		/// <summary>
		/// Follows the same shape as LookupSalesTax, on RptCatCode through TaxRptCatAdapter. A load
		/// string "C1~C2" becomes "lookup(RptCatCode, 'C1,C2') &gt; 0".
		/// </summary>
		private bool LookupReportCategory(bool showSearch, string tableID, string loadString)
        {
            DataSet searchDs;
            bool lookupStatus = false;
			bool loadFilter = false;
			string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
					//* We can't make a valid call to a prompted search. Return without change.
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
						//* Case lookup passing a TableID value.
						whereClause = "RptCatCode = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
						//* Case lookup from an event passing multiple DataValue from an associated file.
						loadString = loadString.Replace("~", ",");
                        whereClause = "lookup(RptCatCode, '" + loadString.Replace("'", "''") + "') > 0";
                        loadFilter = true;
					}
                }

				searchDs = ( DataSet ) Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "TaxRptCatAdapter", ref lookupStatus, showSearch, whereClause, true);
                
                if(lookupStatus)
                {
                    if(showSearch || loadFilter)
                    {
						//* List Search.
                        TranBeginEdit();
                        dsReportCategoryList.Merge(searchDs, true, System.Data.MissingSchemaAction.Ignore);
                        TranEndEdit(reportCategoryListView.dataView[reportCategoryListView.dataView.Count - 1]);//since we added it the tableset is supposed to be ordered, so it goes on the end
                        reportCategoryListView.Notify(new EpiNotifyArgs(this, reportCategoryListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));

						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    }
                    else if(reportCategoryListView.HasRow)
                    {
                        //* Load Case
                        //* Prepare string load fields into a body EpiDataView row.
                        TranBeginEdit();
                        foreach (DataColumn col in searchDs.Tables[0].Columns)
                        {
                            if (dsReportCategoryList.TaxRptCatList.Columns.Contains(col.ColumnName) && col.ColumnName != dsReportCategoryList.TaxRptCatList.PrimaryKey[0].ColumnName)
                            {
								reportCategoryListView.dataView[reportCategoryListView.Row][col.ColumnName] = searchDs.Tables[0].Rows[0][col.ColumnName];
							}
						}
                        TranEndEdit(reportCategoryListView.dataView[reportCategoryListView.Row]);
                    }
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return lookupStatus;
		}
		/// <summary>
		/// Follows the same three modes, on HeadNum through CashRecSearchAdapter. filterPost limits
		/// results to posted heads with a non-empty CheckRef in the dialog, in the single-key case,
		/// and in the bulk case when at least one number parses.
		/// </summary>
		private bool LookupPaymentNum(bool showSearch, string tableID, string loadString)
        {
            DataSet searchDs;
            bool lookupStatus = false;
			bool loadFilter = false;
            string whereClause = "";
            string filterPost = "Posted = true AND CheckRef <> ''";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
					//* We can't make a valid call to a prompted search. Return without change.
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
						//* Case lookup passing a TableID value.
						whereClause = "HeadNum = '" + tableID.Replace("'", "''") + " ' AND " + filterPost;
                    }
                    else
                    {
						//* Case lookup from an event passing multiple DataValue from an associated file.
                        string[] loadStrings = loadString.Split('~');
                        foreach (string retStr in loadStrings)
                        {
                            int headNum;
                            if (int.TryParse(retStr, out headNum))
                            {
                                // For "101~abc~205" the loop skips "abc" and yields " OR HeadNum =
                                // 101 OR HeadNum = 205".
                                whereClause = whereClause + " OR HeadNum = " + headNum;
                            }
                        }
                        if (whereClause.Length > 0)
                        {
                            // The parentheses keep the OR terms inside the AND, giving "(HeadNum =
                            // 101 OR HeadNum = 205) AND Posted = true AND CheckRef <> ''".
                            whereClause = "(" + whereClause.Substring(4) + ") AND " + filterPost;
                        }
						loadFilter = true;
					}
                }
                else
                {
					//* Always request list using a filter for Posted records.
                    whereClause = filterPost;
                }

				searchDs = ( DataSet ) Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CashRecSearchAdapter", ref lookupStatus, showSearch, whereClause, true);
                
                if(lookupStatus)
                {
                    if(showSearch || loadFilter)
                    {
						//* List Search.
                        TranBeginEdit();
                        // Only the first result table is merged here, while the other lookups
                        // merge the whole returned DataSet.
                        dsPaymentNumList.Merge(searchDs.Tables[0], true, System.Data.MissingSchemaAction.Ignore);
                        TranEndEdit(paymentNumListView.dataView[paymentNumListView.dataView.Count - 1]);//since we added it the tableset is supposed to be ordered, so it goes on the end
                        paymentNumListView.Notify(new EpiNotifyArgs(this, paymentNumListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));

						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    }
                    else if(paymentNumListView.HasRow)
                    {
                        //* Load Case
                        //* Prepare string load fields into a body EpiDataView row.
                        TranBeginEdit();
                        foreach (DataColumn col in searchDs.Tables[0].Columns)
                        {
                            // For this table PrimaryKey[0] is Company, so only Company is left
                            // out. GroupID and HeadNum are copied like any other column.
                            if (dsPaymentNumList.CashHeadList.Columns.Contains(col.ColumnName) && col.ColumnName != dsPaymentNumList.CashHeadList.PrimaryKey[0].ColumnName)
                            {
								paymentNumListView.dataView[paymentNumListView.Row][col.ColumnName] = searchDs.Tables[0].Rows[0][col.ColumnName];
							}
						}
                        TranEndEdit(paymentNumListView.dataView[paymentNumListView.Row]);
                    }
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return lookupStatus;
		}

		/// <summary>
		/// Drives the search adapter directly through SearchOptions instead of listLookup. Except
		/// in the single-key case, the filter always limits rows to a non-empty LegalNumber,
		/// CollectionType 0 and SourceModule 'AR'. It returns true only when the search ends with
		/// OK and found at least one row.
		/// </summary>
		private bool LookupCertNum(bool showSearch, string tableID, string loadString)
        {
            bool retVal = false;
			bool loadFilter = false;
			string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0)
                {
					//* We can't make a valid call to a prompted search. Return without change.
                    return true;
                }

                if (!showSearch)
                {
                    if (tableID.Length > 0)
                    {
						//* Case lookup passing a TableID value.
						whereClause = "LegalNumber = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
						//* Case lookup from an event passing multiple DataValue from an associated file.
                        string[] loadStrings = loadString.Split('~');
                        foreach (string retStr in loadStrings)
                        {
                            // Every piece is kept as a quoted string. For "A1~B2" this yields " OR
                            // LegalNumber = 'A1' OR LegalNumber = 'B2'".
                            whereClause = whereClause + " OR LegalNumber = '" + retStr.Replace("'", "''") + "'";
                        }
                        if (whereClause.Length > 0)
                        {
                            // After the leading " OR " is removed, the terms are wrapped as " AND
                            // (LegalNumber = 'A1' OR LegalNumber = 'B2')" and then appended to the
                            // fixed base filter.
                            whereClause = " AND (" + whereClause.Substring(4) + ")";
                        }
						loadString = loadString.Replace("~", ",");
                        whereClause = "LegalNumber <> '' AND CollectionType = 0 AND SourceModule = 'AR'" + whereClause;
						loadFilter = true;
					}
                }
                else
                {
                    whereClause = "LegalNumber <> '' AND CollectionType = 0 AND SourceModule = 'AR' ";
                }

                // Without a dialog the search runs at once with the prefilter. NoDataSet mode
                // leaves the results in TaxCertSearchList, where the code below reads them.
                SearchOptions searchOptions = new SearchOptions(showSearch ? Ice.Lib.Searches.SearchMode.ShowDialog : Ice.Lib.Searches.SearchMode.AutoSearch);
                searchOptions.PreLoadSearchFilter = whereClause;
                searchOptions.DataSetMode = Ice.Lib.Searches.DataSetMode.NoDataSet;
                //erase any pre-existing data in the adapter first
                taxCertSearchAdapter.ClearData();
                taxCertSearchAdapter.SearchForm = (new Ice.Lib.Searches.BasicSearchForm());
                searchOptions.SearchMethod = new Ice.Lib.Searches.AlternateSearchMethod(taxCertSearchAdapter.GetListPercCertificates);

                if (taxCertSearchAdapter.InvokeSearch(searchOptions) == DialogResult.OK)
				{
					//* Detect If List Search Or Simple Direct Search Response...
					if (taxCertSearchAdapter.TaxCertSearchList.TaxTranList.Count > 0)
					{
						// The OK result alone is not enough. Success also needs at least one
						// returned row.
						retVal = true;
						if(showSearch || loadFilter)
						{
							//* List Search.
							TranBeginEdit();
							// Merges the whole adapter result by LegalNumber key, the same way as
							// the other list cases.
							dsTaxCertList.Merge(taxCertSearchAdapter.TaxCertSearchList, true, System.Data.MissingSchemaAction.Ignore);
							TranEndEdit(taxCertListView.dataView[taxCertListView.dataView.Count - 1]);//since we added it the tableset is supposed to be ordered, so it goes on the end
							taxCertListView.Notify(new EpiNotifyArgs(this, taxCertListView.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));

							ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
						}
						else if(taxCertListView.HasRow)
						{
							//* Load Case
							//* Prepare string load fields into a body EpiDataView row.
							TranBeginEdit();
							// Load case: copies the first result row into the current grid row,
							// leaving out the LegalNumber key.
							foreach (DataColumn col in taxCertSearchAdapter.TaxCertSearchList.Tables[0].Columns)
							{
								if (dsTaxCertList.TaxTranList.Columns.Contains(col.ColumnName) && col.ColumnName != dsTaxCertList.TaxTranList.PrimaryKey[0].ColumnName)
								{
									taxCertListView.dataView[taxCertListView.Row][col.ColumnName] = taxCertSearchAdapter.TaxCertSearchList.Tables[0].Rows[0][col.ColumnName];
								}
							}
							TranEndEdit(taxCertListView.dataView[taxCertListView.Row]);
						}
					}
				}
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return retVal;
        }
        /// <summary>
        /// The filter tables are emptied before the new row is requested, so lists from the
        /// previous row do not survive.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
			//* Retrieve new parameters record from AppServer.
            clearFilters();
            return adapter.GetNewParameters();
        }

		/// <summary>
		/// Sort options for the SortBy setting come straight from the server adapter.
		/// </summary>
		public string GetSortByOptionList()
		{
			//* return option string list for attribute SortBy
            return adapter.GetSortByOptionList();
		}


        /// <summary>
        /// Deletes every row whose first primary-key column equals one of the values. The DataView
        /// is sorted on that column because FindRows searches on the sort key. AcceptChanges on the
        /// whole DataSet removes the deleted rows outright rather than leaving them marked Deleted.
        /// </summary>
        public void CustomDelete(string viewName, string[] values)
        {
            EpiDataView theView = (EpiDataView) EpiDataViews[viewName];
            using (DataView theTable = new DataView(theView.dataView.Table, "", theView.dataView.Table.PrimaryKey[0].ColumnName, DataViewRowState.CurrentRows))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    DataRowView[] rows = theTable.FindRows(values[i]);
                    foreach (DataRowView theRow in rows)
                    {
                        theRow.Delete();
                    }
                }
                theView.dataView.Table.DataSet.AcceptChanges();
                // Pulls the current row back inside the shrunken view. With 3 rows, Row 2 and one
                // deleted, Count is 2, so Row 2 is at least 1 and drops to 1. If one row remains,
                // Row is set to 0.
                if (theView.Row >= theView.dataView.Count - 1)
                {
                    if (theView.dataView.Count == 1)
                    {
                        theView.Row = 0;
                    }
                    else
                    {
                        theView.Row--;
                    }
                }
            }
            theView.Notify(new EpiNotifyArgs(this, theView.Row, theView.Column));
        }

        /// <summary>
        /// Has the same delete and row adjustment as CustomDelete, but matches on a SegmentCode
        /// column, which the view's table must have to sort and search on.
        /// </summary>
        public void DeletePartialFilter(string viewName, string[] segmentCodes)
        {
            EpiDataView theView = (EpiDataView) EpiDataViews[viewName];
            using (DataView theTable = new DataView(theView.dataView.Table, "", "SegmentCode", DataViewRowState.CurrentRows))
            {
                for (int i = 0; i < segmentCodes.Length; i++)
                {
                    DataRowView[] rows = theTable.FindRows(segmentCodes[i]);
                    foreach (DataRowView theRow in rows)
                    {
                        theRow.Delete();
                    }
                }
                theView.dataView.Table.DataSet.AcceptChanges();
                if (theView.Row >= theView.dataView.Count - 1)
                {
                    if (theView.dataView.Count == 1)
                    {
                        theView.Row = 0;
                    }
                    else
                    {
                        theView.Row--;
                    }
                }
            }
            theView.Notify(new EpiNotifyArgs(this, theView.Row, theView.Column));
        }

        /// <summary>
        /// ColumnChanging fires before the new value is stored. When a key column changes, a
        /// single-key lookup runs with the proposed value, and a false result throws UIException,
        /// which aborts the assignment. The check is skipped while TransChangeData is set. An empty
        /// proposed value passes, because the lookups return true for it.
        /// </summary>
        private void LookupTable_ColumnChanging(object sender, DataColumnChangeEventArgs ea)
        {
            string tblName = ea.Column.Table.TableName;
            switch(tblName)
            {
                case "SalesTaxList":
                    {
                        if(!TransChangeData)
                        {
                            if(ea.Column.ColumnName == "TaxCode")
                            {
                                if( !( LookupSalesTax(false, ea.ProposedValue.ToString(), "") ) )
                                    throw new Ice.Lib.Framework.UIException();
                            }
                        }
                    break;
                    }
                case "CustomerList":
                    {
                        if(!TransChangeData)
                        {
                            if(ea.Column.ColumnName == "CustID")
                            {
                                if( !( LookupCustomer(false, ea.ProposedValue.ToString(), "") ) )
                                    throw new Ice.Lib.Framework.UIException();
                            }
                        }
                    break;
                    }
                case "TaxRptCatList":
                    {
                        if(!TransChangeData)
                        {
                            if(ea.Column.ColumnName == "RptCatCode")
                            {
                                if( !( LookupReportCategory(false, ea.ProposedValue.ToString(), "") ) )
                                    throw new Ice.Lib.Framework.UIException();
                            }
                        }
                    break;
                    }
                case "CashHeadList":
                    {
                        if(!TransChangeData)
                        {
                            if(ea.Column.ColumnName == "HeadNum")
                            {
                                if( !( LookupPaymentNum(false, ea.ProposedValue.ToString(), "") ) )
                                    throw new Ice.Lib.Framework.UIException();
                            }
                        }
                    break;
                    }
                case "TaxTranList":
                    {
                        if(!TransChangeData)
                        {
                            if(ea.Column.ColumnName == "LegalNumber")
                            {
                                if( !( LookupCertNum(false, ea.ProposedValue.ToString(), "") ) )
                                    throw new Ice.Lib.Framework.UIException();
                            }
                        }
                    break;
                    }
            }
        }

        #region ReportPAram methods

        private void ReportParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            // Ends the row's pending edit before reacting to the change.
            ea.Row.EndEdit();

            string changedColumnName = ea.Column.ColumnName;
            switch (changedColumnName)
            {
				case "AgentSchedNum":
					// Setting RecurringTask raises ColumnChanged again for that column, which the
					// switch ignores. Clearing it keeps the row consistent with the row rule that
					// locks RecurringTask while AgentSchedNum is 0.
					if (Convert.ToInt64(ea.ProposedValue) == 0)
							ea.Row["RecurringTask"] = false;
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Empties all five filter datasets so the next merges start from nothing.
        /// </summary>
        private void clearFilters()
        {
            dsCustomerList.Clear();
            dsTaxTypeList.Clear();
            dsReportCategoryList.Clear();
            dsPaymentNumList.Clear();
			dsTaxCertList.Clear();
		}

        /// <summary>
        /// Needs a current parameter row; callers in this class that fetch a row check Count first.
        /// Each lookup runs without a dialog and with an empty tableID, so an empty list string
        /// returns at once. A failing lookup shows its error and the remaining ones still run.
        /// </summary>
        public void loadParams()
        {
			//* Empty Lookup List tables for current session.
            clearFilters();

            LookupCustomer(false, "", ReportParmsView.dataView[ReportParmsView.Row]["CustomerList"].ToString());
            LookupSalesTax(false, "", ReportParmsView.dataView[ReportParmsView.Row]["TaxTypeList"].ToString());
            LookupReportCategory(false, "", ReportParmsView.dataView[ReportParmsView.Row]["ReportCategoryList"].ToString());
            LookupPaymentNum(false, "", ReportParmsView.dataView[ReportParmsView.Row]["PaymentNumList"].ToString());
            LookupCertNum(false, "", ReportParmsView.dataView[ReportParmsView.Row]["CertNumberList"].ToString());
    }

        protected override void adapterGetParamTaskDef()
        {
            //* Retrieve Task Definition from AppServer.
            adapter.GetParamTaskDef();
            // Rebuilds the lookup tables from the task's list strings, if a row came back.
            if (ReportParmsView.dataView.Count > 0)
            {
                loadParams();
            }
        }
        
        protected override void adapterSaveProcessTask()
        {
            // Serializes the lists into the row before the task is saved.
            preSubmit();
            adapter.SaveProcessTask();
        }
    }
}
