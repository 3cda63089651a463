/*
 * Runs a report-style process form whose main panel holds filter grids for tax types, customers,
 * report categories, certificates and payment numbers, along with a detail panel of parameter
 * fields. The constructor wires every filter grid to shared handlers. Those handlers create and
 * delete rows through the transaction's data views instead of letting the grid change its own
 * rows. After a change, the report parameter view is notified, and its notification handler
 * rewrites the detail panel's summary boxes to say whether each list has entries. Toolbar commands
 * such as Generate, the default-handling tools and the process-task tool are passed to the
 * transaction by tool key. InitializeComponent must run before the transaction is cast and the
 * events are hooked, and Dispose removes those hooks again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Ice.Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.Proc.PEElecPercCertGenProc
{
	/// <summary>
	/// Form class built on EpiBaseForm; the base class calls the OnClick…, SetDisplay and
	/// OnFormLoaded overrides below, and this class fills them in for this process.
	/// </summary>
	public class PEElecPercCertGenProcForm : Ice.Lib.Framework.EpiBaseForm
	{
		/// <summary>
		/// Status bar whose "sbpStatus" panel is handed to the transaction in the constructor, so
		/// the panel key set in InitializeComponent must stay "sbpStatus".
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		/// <summary>
		/// Toolbar manager holding every tool registered by key in InitializeComponent;
		/// ReportForm_Load later hides, re-captions and disables some of these tools by the same
		/// keys.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		/// <summary>
		/// Dock manager that hosts mainPanel1 in a single pane filling the form, through
		/// dockAreaPane1 and dockableWindow3.
		/// </summary>
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
		private MainPanel mainPanel1;
		/// <summary>
		/// Typed transaction cast from the EpiTransaction given to the constructor; every handler
		/// below reaches data views, parameters and commands through it.
		/// </summary>
		private Transaction trans;
		private System.Data.DataTable dtSortBy;
		/// <summary>
		/// Scratch table that FormFunctions.ComboFillDescrp fills from the date token list;
		/// SetupCombos uses it for both the From and To token combos.
		/// </summary>
		private System.Data.DataTable dtTokenDate;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _EpiFormAutoHideControl;
		private System.Data.DataTable dtArchiveList;
		
		/// <summary>
		/// Only builds the controls. It does not set trans or hook any grid, view or key events, so
		/// the event-driven behaviour described below comes only from the EpiTransaction
		/// constructor.
		/// </summary>
		public PEElecPercCertGenProcForm(Ice.Lib.Framework.Win2WebArgs args)
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The base constructor receives the transaction first; InitializeComponent then has to run
		/// before anything else here, because mainPanel1, baseStatusBar and baseToolbarsManager
		/// only exist after it.
		/// </summary>
		public PEElecPercCertGenProcForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
		{
			InitializeComponent();
			
			// A direct cast, so an EpiTransaction that is not this namespace's Transaction throws
			// InvalidCastException here, before any handler is attached.
			trans = (Transaction)iTrans;
			
			// Setup a reference to the trans UIStatus panel
			trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];	
			SetupToolbarImages(baseToolbarsManager);
			
			// Each of the five filter grids gets the same three handlers, and each handler works
			// out which grid fired from its sender, so a new filter grid needs the same trio here
			// plus the matching removals in Dispose.
			mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
			mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.AfterRowsDeleted += new System.EventHandler(grid_AfterRowsDeleted);
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted += new System.EventHandler(grid_AfterRowsDeleted);
			mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
			mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.AfterRowsDeleted += new System.EventHandler(grid_AfterRowsDeleted);
			mainPanel1.filterPanel1.certificatePanel1.grdCertificate.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
			mainPanel1.filterPanel1.certificatePanel1.grdCertificate.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.certificatePanel1.grdCertificate.AfterRowsDeleted += new System.EventHandler(grid_AfterRowsDeleted);
			mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
			mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.AfterRowsDeleted += new System.EventHandler(grid_AfterRowsDeleted);
			// Sequencer built over the same transaction; it is created here, after trans has been
			// assigned.
			retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(trans);
			// The tables start empty; only dtTokenDate is filled, in SetupCombos.
			dtSortBy = new DataTable();
			dtTokenDate = new DataTable();
			dtArchiveList = new DataTable();
			
			// Add handlers for trans EpiNotification Events - generally forms and data views will
			// connect together
			trans.ReportParmsView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);

			// BeforeRowsDeleted is hooked for the same five grids, so a grid delete is handled by
			// grid_BeforeRowsDeleted against the transaction's data instead of by the grid.
			mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
			mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
			mainPanel1.filterPanel1.certificatePanel1.grdCertificate.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
			mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
			
			// KeyPreview is set to true in InitializeComponent, so this form-level handler sees
			// Insert before the focused control does.
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(PEElecPercCertGenProcForm_KeyDown);
		}
		
		/// <summary>
		/// Maps Insert to the list button of whichever filter sheet is active; for example, with
		/// the "Payments" sheet active it clicks btnPaymentNumList. Other keys, and sheet keys not
		/// named here, do nothing.
		/// </summary>
		private void PEElecPercCertGenProcForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert)
			{
				// The sheet key strings must match the keys the main panel's sheets carry;
				// OnClickNew switches on the same five keys.
				switch (FormFunctions.GetActiveSheetKey(mainPanel1))
				{
					case "Customers" :
						mainPanel1.filterPanel1.customerPanel1.btnCustomerList.PerformClick();
						break;
					case "Payments" :
						mainPanel1.filterPanel1.paymentNumPanel1.btnPaymentNumList.PerformClick();
						break;
					case "ReportCategory" :
						mainPanel1.filterPanel1.reportCatPanel1.btnReportCategoryList.PerformClick();
						break;
					case "TaxType" :
						mainPanel1.filterPanel1.taxTypePanel1.btnTaxTypeList.PerformClick();
						break;
					case "Certificate" :
						mainPanel1.filterPanel1.certificatePanel1.btnCertNumList.PerformClick();
						break;
				}
			}
		}
		
		/// <summary>
		/// Before the base load logic runs, loads parameters from whichever launcher supplied
		/// LaunchFormOpts. The two checks are independent: an agent launch fetches the scheduled
		/// parameters, and a process-designer launch fetches the task definition.
		/// </summary>
		protected override void OnFormLoaded()
		{
			// if we launched form from agent  
			if (LaunchFormOpts != null && (LaunchFormOpts as ReportArgs) != null) 
			{
				// The `as` test above has already confirmed the type, so this cast cannot fail;
				// the member names on args are used as they stand.
				ReportArgs args = (ReportArgs)LaunchFormOpts;
				// need to set the value of parameter(s) with values that came from agent 
				trans.GetParamsFromAgent(args.agentID, args.angetSchedNum, args.agentTaskNum);
			}
			// if we launched form from process designer  
			if (LaunchFormOpts != null && (LaunchFormOpts as ProcessArgs) != null)
			{
				ProcessArgs args = (ProcessArgs)LaunchFormOpts;
				// Fills the transaction's parameters from the process task definition, identified
				// by company, system code, process ID and task number.
				trans.GetParamTaskDef(args.processCompany, args.processSystemCode, args.processID, args.taskNum);
			}
			// Called last, so the base form's load logic runs on the parameters already loaded
			// from the agent or process task.
			base.OnFormLoaded();
		}
		
		/// <summary>
		/// When disposing, removes the handlers hooked in the constructor and InitializeComponent,
		/// then disposes the components container, then calls base.Dispose. If finalization calls
		/// this with disposing false, only the base call runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// A fresh delegate instance is enough to unsubscribe, because delegate
					// equality compares target and method; the removals need not follow the order
					// in which the handlers were added.
					mainPanel1.filterPanel1.certificatePanel1.grdCertificate.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
					mainPanel1.filterPanel1.certificatePanel1.grdCertificate.KeyDown -= new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
					mainPanel1.filterPanel1.certificatePanel1.grdCertificate.AfterRowsDeleted -= new System.EventHandler(grid_AfterRowsDeleted);
					mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
					mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.KeyDown -= new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
					mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.AfterRowsDeleted -= new System.EventHandler(grid_AfterRowsDeleted);
					mainPanel1.filterPanel1.certificatePanel1.grdCertificate.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					mainPanel1.filterPanel1.paymentNumPanel1.grdPaymentNumList.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					
					// ReportForm_Load was attached in InitializeComponent, not in the constructor,
					// and is removed here with the others.
					this.Load -= new System.EventHandler(ReportForm_Load);
					trans.ReportParmsView.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted -= new System.EventHandler(grid_AfterRowsDeleted);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown -= new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
					mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.AfterRowsDeleted -= new System.EventHandler(grid_AfterRowsDeleted);
					mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.KeyDown -= new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
					mainPanel1.filterPanel1.taxTypePanel1.grdTaxTypeList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
					mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(beforeRowInsert);
					mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.KeyDown -= new System.Windows.Forms.KeyEventHandler(grid_KeyDown);
					mainPanel1.filterPanel1.reportCatPanel1.grdReportCategory.AfterRowsDeleted -= new System.EventHandler(grid_AfterRowsDeleted);
					this.KeyDown -= new System.Windows.Forms.KeyEventHandler(PEElecPercCertGenProcForm_KeyDown);
				}
				catch (Exception)
				{
					// Any exception stops the remaining removals at that point and shows a message
					// naming this form; disposal of components and the base call still go ahead.
					EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
				
				// The container owns the toolbar and dock managers created with it in
				// InitializeComponent, so disposing it releases them too.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
			// Container passed to the toolbar and dock managers so that Dispose can release them
			// together.
			this.components = new System.ComponentModel.Container();
			// The status panels, toolbars, menus and tools are locals: they live on only through
			// the collections they are added to, and code elsewhere reaches them by key, for
			// example Panels["sbpStatus"] or Tools["GenerateTool"].
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel_Status = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PEElecPercCertGenProcForm));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel_Company = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel_Date = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBarPanel_Time = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar uToolbar_Menu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_File = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_Edit = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_View = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_Favorites = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_Tools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_Actions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool uMenuTool_Help = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar uToolbar_Standard = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_New = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_PrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_Generate = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_Cut = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Standard_Paste = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar uToolbar_Navigation = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			// These menu and tool objects share keys with the toolbar instances above; the
			// manager-level Tools collection at the end holds the shared definitions that give
			// each key its caption, image and shortcut.
			Infragistics.Win.UltraWinToolbars.PopupMenuTool fileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_File_New = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_File_Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_File_Print = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_File_PrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_File_Generate = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_File_Exit = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool editMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Edit_Cut = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Edit_Copy = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Edit_Paste = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool helpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Help_About = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool newTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool saveTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool deleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool exitTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool cutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool copyTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool pasteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool aboutTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool printTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool printPreviewTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool toolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool uTool_Tools_Customize = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Tools_SaveCustom = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Tools_TransUIUtil = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Tools_RefreshTranslation = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Tools_Options = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool uTool_Tools_ResetLayouts = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool saveCustomTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool customizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool logoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool transUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool refreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool optionsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool primarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool resetLayoutsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool newMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool navigationTool = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool viewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool favoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool actionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool saveMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool undoTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool generateTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			// The pane and its single child pane are linked by the same GUID passed to both
			// constructors; the child's constructor arguments name this dock area as its parent.
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
			
			// Every control is created before BeginInit/SuspendLayout, so the property settings
			// that follow do not trigger intermediate layout passes.
			this.mainPanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._EpiForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._EpiForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._EpiForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._EpiForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._EpiFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			// Layout stays suspended on the docking window, its area and the form until the
			// matching ResumeLayout(false) calls at the end.
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = null;
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(542, 331);
			this.mainPanel1.TabIndex = 41;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 397);
			this.baseStatusBar.Name = "baseStatusBar";
			// Key looked up by the constructor when it hands the status panel to the transaction;
			// Spring sizing lets this panel take the width left over by the automatic panels.
			statusBarPanel_Status.Key = "sbpStatus";
			statusBarPanel_Status.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(statusBarPanel_Status, "ultraStatusPanel1");
			statusBarPanel_Company.Key = "sbpCompany";
			statusBarPanel_Company.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			resources.ApplyResources(statusBarPanel_Company, "ultraStatusPanel2");
			statusBarPanel_Date.Key = "sbpDate";
			statusBarPanel_Date.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusBarPanel_Date.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(statusBarPanel_Date, "ultraStatusPanel3");
			statusBarPanel_Time.Key = "sbpTime";
			statusBarPanel_Time.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			statusBarPanel_Time.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(statusBarPanel_Time, "ultraStatusPanel4");
			// Panel order here is the left-to-right order on the bar: status, then company, date
			// and time.
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            statusBarPanel_Status,
            statusBarPanel_Company,
            statusBarPanel_Date,
            statusBarPanel_Time});
			this.baseStatusBar.Size = new System.Drawing.Size(542, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			// Docks the toolbars inside this form; the base type tells the manager which form
			// class supplies the dock areas.
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			uToolbar_Menu.DockedColumn = 0;
			uToolbar_Menu.DockedRow = 0;
			// Menu bar at row 0 with File, Edit, View, Favorites, Tools, Actions and Help; View,
			// Favorites and Actions are hidden further down.
			uToolbar_Menu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            uMenuTool_File,
            uMenuTool_Edit,
            uMenuTool_View,
            uMenuTool_Favorites,
            uMenuTool_Tools,
            uMenuTool_Actions,
            uMenuTool_Help});
			uToolbar_Menu.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(uToolbar_Menu, "ultraToolbar1");
			uToolbar_Standard.DockedColumn = 0;
			uToolbar_Standard.DockedRow = 1;
			uToolbar_Standard.FloatingSize = new System.Drawing.Size(210, 22);
			// IsFirstInGroup draws a separator before Print and before Cut on the standard
			// toolbar.
			uTool_Standard_Print.InstanceProps.IsFirstInGroup = true;
			uTool_Standard_Cut.InstanceProps.IsFirstInGroup = true;
			uToolbar_Standard.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            uTool_Standard_New,
            uTool_Standard_Delete,
            uTool_Standard_Print,
            uTool_Standard_PrintPreview,
            uTool_Standard_Generate,
            uTool_Standard_Cut,
            uTool_Standard_Copy,
            uTool_Standard_Paste});
			uToolbar_Standard.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(uToolbar_Standard, "ultraToolbar2");
			// The navigation toolbar sits in column 1 of the same docked row as the standard
			// toolbar; it has no tools of its own listed here.
			uToolbar_Navigation.DockedColumn = 1;
			uToolbar_Navigation.DockedRow = 1;
			uToolbar_Navigation.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(uToolbar_Navigation, "ultraToolbar3");
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            uToolbar_Menu,
            uToolbar_Standard,
            uToolbar_Navigation});
			// Menu contents are defined on the shared popup tools, while ForceApplyResources names
			// the SharedPropsInternal group that the resource file localizes.
			fileMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(fileMenu.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
			fileMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            uTool_File_New,
            uTool_File_Delete,
            uTool_File_Print,
            uTool_File_PrintPreview,
            uTool_File_Generate,
            uTool_File_Exit});
			fileMenu.ForceApplyResources = "SharedPropsInternal";
			editMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(editMenu.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
			uTool_Edit_Cut.InstanceProps.IsFirstInGroup = true;
			editMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            uTool_Edit_Cut,
            uTool_Edit_Copy,
            uTool_Edit_Paste});
			editMenu.ForceApplyResources = "SharedPropsInternal";
			helpMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(helpMenu.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
			helpMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            uTool_Help_About});
			helpMenu.ForceApplyResources = "SharedPropsInternal";
			// An integer Image is read by the Infragistics appearance as an index into the
			// manager's image list, not as an image object; the large and small appearances of
			// each tool use the same index.
			appearance25.Image = 0;
			newTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
			appearance26.Image = 0;
			newTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
			resources.ApplyResources(newTool.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
			newTool.ForceApplyResources = "SharedPropsInternal";
			appearance27.Image = 2;
			saveTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
			appearance28.Image = 2;
			saveTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
			resources.ApplyResources(saveTool.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
			saveTool.ForceApplyResources = "SharedPropsInternal";
			appearance29.Image = 3;
			deleteTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
			appearance30.Image = 3;
			deleteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
			resources.ApplyResources(deleteTool.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
			// Shortcuts are set on the shared props, so Ctrl+Del, Ctrl+X, Ctrl+C, Ctrl+V,
			// Ctrl+Shift+P and Ctrl+Z work wherever the tool appears.
			deleteTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			deleteTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(exitTool.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
			exitTool.ForceApplyResources = "SharedPropsInternal";
			appearance31.Image = 4;
			cutTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
			appearance32.Image = 4;
			cutTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
			resources.ApplyResources(cutTool.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
			cutTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			cutTool.ForceApplyResources = "SharedPropsInternal";
			appearance33.Image = 5;
			copyTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance33;
			appearance34.Image = 5;
			copyTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
			resources.ApplyResources(copyTool.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
			copyTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			copyTool.ForceApplyResources = "SharedPropsInternal";
			appearance35.Image = 6;
			pasteTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance35;
			appearance36.Image = 6;
			pasteTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
			resources.ApplyResources(pasteTool.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
			pasteTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			pasteTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(aboutTool.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
			aboutTool.ForceApplyResources = "SharedPropsInternal";
			appearance37.Image = 8;
			printTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
			appearance38.Image = 8;
			printTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
			resources.ApplyResources(printTool.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
			printTool.ForceApplyResources = "SharedPropsInternal";
			appearance39.Image = 7;
			printPreviewTool.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
			appearance40.Image = 7;
			printPreviewTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
			resources.ApplyResources(printPreviewTool.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
			printPreviewTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			printPreviewTool.ForceApplyResources = "SharedPropsInternal";
			toolsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(toolsMenu.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
			uTool_Tools_Customize.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			toolsMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            uTool_Tools_Customize,
            uTool_Tools_SaveCustom,
            uTool_Tools_TransUIUtil,
            uTool_Tools_RefreshTranslation,
            uTool_Tools_Options,
            uTool_Tools_ResetLayouts});
			toolsMenu.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(saveCustomTool.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
			saveCustomTool.ForceApplyResources = "SharedPropsInternal";
			customizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
			resources.ApplyResources(customizeTool.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
			customizeTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(logoTool.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
			logoTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(transUIUtilTool.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
			transUIUtilTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(refreshTranslationTool.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
			refreshTranslationTool.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(optionsTool.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
			optionsTool.ForceApplyResources = "SharedPropsInternal";
			// Unlike the other tools, the search tool's image is an object loaded from the
			// resource file, not an index.
			appearance45.Image = resources.GetObject("appearance17.Image");
			primarySearchTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
			primarySearchTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			resources.ApplyResources(resetLayoutsTool.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
			resetLayoutsTool.ForceApplyResources = "SharedPropsInternal";
			newMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SegmentedStateButton;
			resources.ApplyResources(navigationTool.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
			navigationTool.ForceApplyResources = "SharedPropsInternal";
			viewMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(viewMenu.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
			// View, Favorites, Actions and the save menu are hidden through their shared props,
			// which hides every instance of each.
			viewMenu.SharedPropsInternal.Visible = false;
			viewMenu.ForceApplyResources = "SharedPropsInternal";
			favoritesMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(favoritesMenu.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
			favoritesMenu.SharedPropsInternal.Visible = false;
			favoritesMenu.ForceApplyResources = "SharedPropsInternal";
			actionsMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(actionsMenu.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
			actionsMenu.SharedPropsInternal.Visible = false;
			actionsMenu.ForceApplyResources = "SharedPropsInternal";
			saveMenuTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SegmentedStateButton;
			saveMenuTool.SharedPropsInternal.Visible = false;
			resources.ApplyResources(undoTool.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
			undoTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			undoTool.ForceApplyResources = "SharedPropsInternal";
			// The Generate tool gets only its resources here; ReportForm_Load later sets its
			// caption, and OnClickMiscTool maps its key to trans.RunDirect("Generate").
			resources.ApplyResources(generateTool.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
			generateTool.ForceApplyResources = "SharedPropsInternal";
			// Every key used elsewhere must be registered in this collection; ReportForm_Load
			// reads PrintTool, PrintPreviewTool, GenerateTool and NewTool from it.
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fileMenu,
            editMenu,
            helpMenu,
            newTool,
            saveTool,
            deleteTool,
            exitTool,
            cutTool,
            copyTool,
            pasteTool,
            aboutTool,
            printTool,
            printPreviewTool,
            toolsMenu,
            saveCustomTool,
            customizeTool,
            logoTool,
            transUIUtilTool,
            refreshTranslationTool,
            optionsTool,
            primarySearchTool,
            resetLayoutsTool,
            newMenuTool,
            navigationTool,
            viewMenu,
            favoritesMenu,
            actionsMenu,
            saveMenuTool,
            undoTool,
            generateTool});
			// 
			// _EpiForm_Toolbars_Dock_Area_Left
			// 
			this._EpiForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._EpiForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
			this._EpiForm_Toolbars_Dock_Area_Left.Name = "_EpiForm_Toolbars_Dock_Area_Left";
			this._EpiForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 349);
			this._EpiForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _EpiForm_Toolbars_Dock_Area_Right
			// 
			this._EpiForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._EpiForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(542, 48);
			this._EpiForm_Toolbars_Dock_Area_Right.Name = "_EpiForm_Toolbars_Dock_Area_Right";
			this._EpiForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 349);
			this._EpiForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _EpiForm_Toolbars_Dock_Area_Top
			// 
			this._EpiForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._EpiForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._EpiForm_Toolbars_Dock_Area_Top.Name = "_EpiForm_Toolbars_Dock_Area_Top";
			this._EpiForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(542, 48);
			this._EpiForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _EpiForm_Toolbars_Dock_Area_Bottom
			// 
			this._EpiForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._EpiForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 397);
			this._EpiForm_Toolbars_Dock_Area_Bottom.Name = "_EpiForm_Toolbars_Dock_Area_Bottom";
			this._EpiForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(542, 0);
			this._EpiForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// dockAreaPane1
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			// The single dockable pane wraps mainPanel1; FillContainer below makes that pane take
			// the whole client area not used by toolbars and the status bar.
			dockableControlPane2.Control = this.mainPanel1;
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
			dockableControlPane2.Size = new System.Drawing.Size(536, 364);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(542, 349);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 429);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _EpiFormUnpinnedTabAreaLeft
			// 
			this._EpiFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			// Font created with character set 204 for the unpinned tab areas, the auto-hide
			// control and the docking area.
			this._EpiFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._EpiFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
			this._EpiFormUnpinnedTabAreaLeft.Name = "_EpiFormUnpinnedTabAreaLeft";
			this._EpiFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 349);
			this._EpiFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _EpiFormUnpinnedTabAreaRight
			// 
			this._EpiFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._EpiFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._EpiFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(542, 48);
			this._EpiFormUnpinnedTabAreaRight.Name = "_EpiFormUnpinnedTabAreaRight";
			this._EpiFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 349);
			this._EpiFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _EpiFormUnpinnedTabAreaTop
			// 
			this._EpiFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._EpiFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._EpiFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
			this._EpiFormUnpinnedTabAreaTop.Name = "_EpiFormUnpinnedTabAreaTop";
			this._EpiFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(542, 0);
			this._EpiFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _EpiFormUnpinnedTabAreaBottom
			// 
			this._EpiFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._EpiFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._EpiFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 397);
			this._EpiFormUnpinnedTabAreaBottom.Name = "_EpiFormUnpinnedTabAreaBottom";
			this._EpiFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(542, 0);
			this._EpiFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _EpiFormAutoHideControl
			// 
			this._EpiFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._EpiFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._EpiFormAutoHideControl.Name = "_EpiFormAutoHideControl";
			this._EpiFormAutoHideControl.Owner = this.baseDockManager;
			this._EpiFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(542, 349);
			this.windowDockingArea1.TabIndex = 31;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.mainPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(542, 349);
			this.dockableWindow3.TabIndex = 36;
			// 
			// PEElecPercCertGenProcForm
			// 
			this.ClientSize = new System.Drawing.Size(542, 417);
			// The Add order sets each control's z-order, which WinForms uses to decide which
			// docked control claims its edge first.
			this.Controls.Add(this._EpiFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaTop);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaRight);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Top);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			// Lets PEElecPercCertGenProcForm_KeyDown see keystrokes before the focused child
			// control.
			this.KeyPreview = true;
			this.Name = "PEElecPercCertGenProcForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			// This Load handler is the one Dispose removes; it adjusts the toolbar once the form
			// loads.
			this.Load += new System.EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			// Resumes layout without forcing an immediate layout pass; the form lays out when it
			// is shown.
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main()
		{
		}
		
		/// <summary>
		/// This overload, which takes the button text, is overridden with an empty body, so picking
		/// a New entry by its text does nothing on this form.
		/// </summary>
		protected override void OnClickNew(string newButtonText)
		{
		}

		#region Programmable Events/Methods
		/// <summary>
		/// Only the "Certificate" sheet creates a record, through
		/// trans.GetNewRecord("Certificate"); the other four sheet keys match but do nothing.
		/// Failures are shown in an ExceptionBox, not raised further.
		/// </summary>
		protected override void OnClickNew()
		{
			try
			{
				switch (FormFunctions.GetActiveSheetKey(mainPanel1))
				{
					case "Customers" :
						break;
					case "Payments" :
						break;
					case "ReportCategory" :
						break;
					case "TaxType" :
						break;
					case "Certificate" :
						trans.GetNewRecord("Certificate");
						break;
				}
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}
		
		/// <summary>
		/// Shared by all five filter grids; the grid's insert is always cancelled, and the record,
		/// if any, comes from the transaction.
		/// </summary>
		private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
		{
			// Cancel the grid's own add; the new record is created through the trans
			// using the grid's binding (a unique key that matches the grid to a
			// collection in the trans)
			e.Cancel = true;
			
			// Indicated that we are doing an Add
			trans.SetCurrentEvent(TransactionEvent.Add);
			
			// The cast requires the sender to be an EpiUltraGrid. With an empty EpiBinding no
			// record is created, but the grid insert stays cancelled and the current event stays
			// Add.
			string binding = ((EpiUltraGrid)sender).EpiBinding;
			if (binding.Length > 0)
			{
				trans.GetNewRecord(binding);
			}
		}

		/// <summary>
		/// Deletes the selected grid rows from the bound DataTable by primary key, keeps the view's
		/// current row in range, then notifies the view once and cancels the grid's own delete.
		/// </summary>
		private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// This code completes the UI delete of a row.  Before we can call the persistant data delete (
			// which will do the entire notification to update the UI) we need to call DataRow.Delete() which
			// will setup the index of the row.  DataView.Delete() then uses that index to do the real update.
			EpiDataView ev = (trans.EpiDataViews[(sender as EpiUltraGrid).EpiBinding] as EpiDataView);
			
			// Get all the keys for our current row
			object[] keys = new object[ev.dataView.Table.PrimaryKey.Length];
			// The keys array is sized once from the table's primary key and overwritten for each
			// row, filled in PrimaryKey column order because Rows.Find matches values to key
			// columns by position.
			for (int i = 0; i < e.Rows.Length; i++)
			{
				int j = 0;
				foreach (DataColumn col in ev.dataView.Table.PrimaryKey)
				{
					keys[j] = e.Rows[i].Cells[col.ColumnName].Value;
					j++;
				}
				
				// Find current row in our table
				DataRow row = ev.dataView.Table.Rows.Find(keys);
				if (row != null)
				{
					row.Delete();
				}
				
				// AcceptChanges on the whole DataSet removes the deleted row at once, so
				// dataView.Count below already reflects it; it also commits any other pending
				// changes in that DataSet.
				ev.dataView.Table.DataSet.AcceptChanges();

				// Now we setup the row position to be within the range of the remaining rows
				if (ev.Row >= ev.dataView.Count - 1)
				{
					if (ev.dataView.Count == 1)
					{
						ev.Row = 0;
					}
					else
					{
						ev.Row -= 1;
					}
				}
			}
			
			// Once all of the rows are deleted, call the notify to force an update to all
			// of the related rows.  Cancel the cancelable argument, because we are doing
			// our own internal processing for the delete
			ev.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ev.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
			// Cancelling stops the grid from removing the rows itself, because the data-side
			// delete and the Initialize notification above already refresh it.
			e.Cancel = true;
		}
		
		/// <summary>
		/// Re-notifies ReportParmsView at its current row and column;
		/// ReportParmsView_EpiViewNotification is subscribed to this view's EpiViewNotification in
		/// the constructor.
		/// </summary>
		private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			// Update our related data views because we just deleted a bunch of rows
			trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}
		
		/// <summary>
		/// Escape in any of the five filter grids goes to the same Undo as the toolbar's undo
		/// command.
		/// </summary>
		private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				Undo();
			}
		}
		
		private void Undo()
		{
		}

		/// <summary>
		/// The toolbar undo and the Escape key in a grid share this one Undo method.
		/// </summary>
		protected override void OnClickUndo()
		{
			Undo();
		}
		
		protected override void OnClickSave()
		{
		}
		
		/// <summary>
		/// Passes the delete to the transaction; any exception is shown in an ExceptionBox and the
		/// form stays open.
		/// </summary>
		protected override void OnClickDelete()
		{
			try
			{
				trans.Delete();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}
		
		/// <summary>
		/// Only sets the search options to NoRowsDataSet mode; it does not call the base
		/// implementation or start a search itself.
		/// </summary>
		protected override void OnClickSearch(SearchOptions options)
		{
			try
			{
				options.DataSetMode = Ice.Lib.Searches.DataSetMode.NoRowsDataSet;
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}
		
		/// <summary>
		/// Asks the transaction for a fresh parameter set; errors are shown, not raised.
		/// </summary>
		protected override void OnClickClear()
		{
			try
			{
				trans.GetNewParameters();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
		}
		
		/// <summary>
		/// Binds the schedule combo and both date token combos, then notifies ReportParmsView so
		/// the newly bound controls show the current parameter row.
		/// </summary>
		private void SetupCombos()
		{
			// The combo lists trans.Schedules, displays SchedDesc and stores AgentSchedNum as its
			// value; SetColumnFilter limits the dropdown to the SchedDesc column.
			mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;
			mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
			mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
			mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new string[]{"SchedDesc"});
			
			// The "date" token list is fetched once and used for both combos, and both fills go
			// through the same dtTokenDate table.
			string   tokens = trans.GetTokenList("date");
			
			FormFunctions.ComboFillDescrp(tokens, dtTokenDate, mainPanel1.detailPanel1.tdtFromDate.CboTokenDate,true);
			FormFunctions.ComboFillDescrp(tokens, dtTokenDate, mainPanel1.detailPanel1.tdtToDate.CboTokenDate,true);
			
			// Force display since we loaded
			trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}
		
		/// <summary>
		/// The base display setup runs first and the combos are filled after it, so every
		/// SetDisplay call rebinds them and re-notifies the parameter view.
		/// </summary>
		protected override void SetDisplay()
		{
			base.SetDisplay();
			SetupCombos();
		}
		
		/// <summary>
		/// Ignores view and args and recounts five list views each time, setting a summary box per
		/// list. For example, customerList holding 2 rows puts the "SomeSelected" string in
		/// txtCustomer, while an empty customerList puts "AllSelected" there.
		/// </summary>
		private void ReportParmsView_EpiViewNotification(EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
		{
			// The view keys must match names in trans.EpiDataViews; the certificate box reads the
			// view keyed "taxCertList".
			if (((EpiDataView)trans.EpiDataViews["taxTypeList"]).dataView.Count > 0)
			{
				mainPanel1.detailPanel1.txtTaxType.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				mainPanel1.detailPanel1.txtTaxType.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}
			
			if (((EpiDataView)trans.EpiDataViews["customerList"]).dataView.Count > 0)
			{
				mainPanel1.detailPanel1.txtCustomer.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				mainPanel1.detailPanel1.txtCustomer.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}
			
			if (((EpiDataView)trans.EpiDataViews["reportCategoryList"]).dataView.Count > 0)
			{
				mainPanel1.detailPanel1.txtReportCategory.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				mainPanel1.detailPanel1.txtReportCategory.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}
			
			if (((EpiDataView)trans.EpiDataViews["paymentNumList"]).dataView.Count > 0)
			{
				mainPanel1.detailPanel1.txtPaymentNum.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				mainPanel1.detailPanel1.txtPaymentNum.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}

			if (((EpiDataView)trans.EpiDataViews["taxCertList"]).dataView.Count > 0)
			{
				mainPanel1.detailPanel1.txtCertificate.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
			}
			else
			{
				mainPanel1.detailPanel1.txtCertificate.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
			}			
		}
		
		/// <summary>
		/// Marks the transaction's current event as Close before the base closing logic runs, so
		/// that logic sees the Close event.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			trans.SetCurrentEvent(TransactionEvent.Close);
			try
			{
				base.OnClosing(e);
			}
			catch (BusinessObjectException) // something bad happened
			{
				// Only BusinessObjectException is caught here and keeps the form open; any other
				// exception from base.OnClosing propagates.
				e.Cancel = true; // so we don't close when something bad happened
			}
		}
		
		#endregion
		
		#region Form Initialization
		
		/// <summary>
		/// Runs on Load, after EpiReportFunctions.AdjustReportToolBar, so the settings below are
		/// the last ones this form applies to these tools.
		/// </summary>
		private void ReportForm_Load(object sender, System.EventArgs e)
		{	
			Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager);
			// Printing and preview tools are hidden through their shared props, which covers both
			// the toolbar buttons and the File menu entries.
			baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false; //hide standard tool
			baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;  //hide standard tool
			baseToolbarsManager.Tools["GenerateTool"].SharedProps.Caption = Ice.Lib.Framework.EpiString.GetString("Generate");
			// The New tool is disabled everywhere it appears; OnClickNew still holds the per-sheet
			// logic for the one sheet that creates records.
			baseToolbarsManager.Tools["NewTool"].SharedProps.Enabled = false; //disable New, not all UI in this procedure will allow New
		}

		/// <summary>
		/// Maps tool keys to transaction commands: Generate runs the process directly, the three
		/// Def… keys save, load and remove defaults, and ProcessTool saves a process task. Unknown
		/// keys fall through, and base.OnClickMiscTool runs after the switch for every key,
		/// including the ones handled here.
		/// </summary>
		protected override void OnClickMiscTool(string ToolKey)
		{
			switch (ToolKey)
			{
				case "GenerateTool" :
					trans.RunDirect("Generate");
					break;
				case "DefSaveTool" :
					trans.SaveDefaults();
					break;
				case "DefGetTool" :
					trans.GetDefaults();
					break;
				case "DefRemoveTool" :
					trans.RemoveDefaults("");
					break;
				case "ProcessTool" :
					trans.SaveProcessTask();
					break;
			}
			base.OnClickMiscTool(ToolKey);
		}
		#endregion
	}
}
