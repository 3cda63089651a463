/*
 * Shows five filter sheets as tabs of one dock area that fills this panel. The constructor runs
 * InitializeComponent, which wraps each sheet panel in a dockable window and a keyed control pane,
 * groups the five panes as a tab group, hides the close buttons and takes the pane captions from
 * the resource file through ApplyResources. Dispose releases the designer container, which owns
 * the dock manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.Proc.PEElecPercCertGenProc
{
	/// <summary>
	/// The filter sheets of the Electronic Perception Certificate Generation process:
	/// customers, tax types, report categories, payments and certificates, each on its
	/// own keyed sheet ("Customers", "TaxType", "ReportCategory", "Payments", "Certificate").
	/// </summary>
	public class FilterPanel : Ice.Lib.Framework.EpiBasePanel
	{
		/// <summary>
		/// Each panel is the control of one pane. The panes are keyed Customers, TaxType,
		/// ReportCategory, Payments and Certificate, in the order they are added to the tab group.
		/// </summary>
		public customerPanel customerPanel1;
		public taxTypePanel taxTypePanel1;
		public reportCatPanel reportCatPanel1;
		public paymentNumPanel paymentNumPanel1;
		public certificatePanel certificatePanel1;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
		/// <summary>
		/// These areas start zero wide or zero high, so the docking area gets the whole 542 by 309
		/// panel.
		/// </summary>
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FilterPanelUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FilterPanelUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FilterPanelUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FilterPanelUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _FilterPanelAutoHideControl;

		//Required by the Winforms Designer
		private System.ComponentModel.IContainer components;

		#region Constructors
		public FilterPanel()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container holds the dock manager, so it is released only on an explicit Dispose
			// and not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("9f3e8693-eb88-4944-9905-6f0300fd815d"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("d9998dff-6023-4698-b501-14de632a6db9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9f3e8693-eb88-4944-9905-6f0300fd815d"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("09d7fe7a-629d-4c7a-b295-591adad7891d"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9f3e8693-eb88-4944-9905-6f0300fd815d"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c379f97c-aece-4774-9ac8-dc7837ded71c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9f3e8693-eb88-4944-9905-6f0300fd815d"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5438f8e4-3fd3-4304-aa2e-177a94a69bd2"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9f3e8693-eb88-4944-9905-6f0300fd815d"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("71ec2519-b0a9-4716-8b33-db82abe9ebe6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("9f3e8693-eb88-4944-9905-6f0300fd815d"), -1);
			this.customerPanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.customerPanel();
			this.taxTypePanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.taxTypePanel();
			this.reportCatPanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.reportCatPanel();
			this.paymentNumPanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.paymentNumPanel();
			this.certificatePanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.certificatePanel();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._FilterPanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FilterPanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FilterPanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FilterPanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FilterPanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.dockableWindow5.SuspendLayout();
			this.SuspendLayout();
			// 
			// customerPanel1
			// 
			this.customerPanel1.EpiGuid = "5eb41843-714e-4187-8de4-47d808cc1117";
			this.customerPanel1.Location = new System.Drawing.Point(0, 0);
			this.customerPanel1.Name = "customerPanel1";
			this.customerPanel1.Size = new System.Drawing.Size(542, 287);
			this.customerPanel1.TabIndex = 0;
			// 
			// taxTypePanel1
			// 
			this.taxTypePanel1.EpiGuid = "6a3b0bdb-b0b4-4d9b-b646-23bcc534e57d";
			this.taxTypePanel1.Location = new System.Drawing.Point(0, 0);
			this.taxTypePanel1.Name = "taxTypePanel1";
			this.taxTypePanel1.Size = new System.Drawing.Size(542, 287);
			this.taxTypePanel1.TabIndex = 1;
			// 
			// reportCatPanel1
			// 
			this.reportCatPanel1.EpiGuid = "aafb6900-0fa5-4604-8277-f1a30c57b080";
			this.reportCatPanel1.Location = new System.Drawing.Point(0, 0);
			this.reportCatPanel1.Name = "reportCatPanel1";
			this.reportCatPanel1.Size = new System.Drawing.Size(542, 287);
			this.reportCatPanel1.TabIndex = 2;
			// 
			// paymentNumPanel1
			// 
			this.paymentNumPanel1.EpiGuid = "d098bd0e-aa95-46e9-a74f-564a183c7737";
			this.paymentNumPanel1.Location = new System.Drawing.Point(0, 0);
			this.paymentNumPanel1.Name = "paymentNumPanel1";
			this.paymentNumPanel1.Size = new System.Drawing.Size(542, 287);
			this.paymentNumPanel1.TabIndex = 3;
			// 
			// certificatePanel1
			// 
			this.certificatePanel1.EpiGuid = "72417688-27a5-4908-a0ad-dcd55696770f";
			this.certificatePanel1.Location = new System.Drawing.Point(0, 0);
			this.certificatePanel1.Name = "certificatePanel1";
			this.certificatePanel1.Size = new System.Drawing.Size(542, 287);
			this.certificatePanel1.TabIndex = 4;
			// 
			// baseDockManager
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.customerPanel1;
			dockableControlPane1.Key = "Customers";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 544, 296);
			dockableControlPane1.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.taxTypePanel1;
			dockableControlPane2.Key = "TaxType";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 546, 296);
			dockableControlPane2.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockableControlPane3.Control = this.reportCatPanel1;
			dockableControlPane3.Key = "ReportCategory";
			dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 544, 296);
			dockableControlPane3.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
			dockableControlPane4.Control = this.paymentNumPanel1;
			dockableControlPane4.Key = "Payments";
			dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 546, 296);
			dockableControlPane4.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
			dockableControlPane5.Control = this.certificatePanel1;
			dockableControlPane5.Key = "Certificate";
			dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 544, 296);
			dockableControlPane5.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane5, "dockableControlPane5");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3,
            dockableControlPane4,
            dockableControlPane5});
			dockAreaPane1.Size = new System.Drawing.Size(542, 309);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 309);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _FilterPanelUnpinnedTabAreaLeft
			// 
			this._FilterPanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._FilterPanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._FilterPanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._FilterPanelUnpinnedTabAreaLeft.Name = "_FilterPanelUnpinnedTabAreaLeft";
			this._FilterPanelUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._FilterPanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 309);
			this._FilterPanelUnpinnedTabAreaLeft.TabIndex = 5;
			// 
			// _FilterPanelUnpinnedTabAreaRight
			// 
			this._FilterPanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._FilterPanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._FilterPanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(542, 0);
			this._FilterPanelUnpinnedTabAreaRight.Name = "_FilterPanelUnpinnedTabAreaRight";
			this._FilterPanelUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._FilterPanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 309);
			this._FilterPanelUnpinnedTabAreaRight.TabIndex = 6;
			// 
			// _FilterPanelUnpinnedTabAreaTop
			// 
			this._FilterPanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._FilterPanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._FilterPanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._FilterPanelUnpinnedTabAreaTop.Name = "_FilterPanelUnpinnedTabAreaTop";
			this._FilterPanelUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._FilterPanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(542, 0);
			this._FilterPanelUnpinnedTabAreaTop.TabIndex = 7;
			// 
			// _FilterPanelUnpinnedTabAreaBottom
			// 
			this._FilterPanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._FilterPanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._FilterPanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 309);
			this._FilterPanelUnpinnedTabAreaBottom.Name = "_FilterPanelUnpinnedTabAreaBottom";
			this._FilterPanelUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._FilterPanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(542, 0);
			this._FilterPanelUnpinnedTabAreaBottom.TabIndex = 8;
			// 
			// _FilterPanelAutoHideControl
			// 
			this._FilterPanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._FilterPanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._FilterPanelAutoHideControl.Name = "_FilterPanelAutoHideControl";
			this._FilterPanelAutoHideControl.Owner = this.baseDockManager;
			this._FilterPanelAutoHideControl.TabIndex = 9;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Controls.Add(this.dockableWindow4);
			this.windowDockingArea1.Controls.Add(this.dockableWindow5);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(542, 309);
			this.windowDockingArea1.TabIndex = 10;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.customerPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(542, 287);
			this.dockableWindow1.TabIndex = 11;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.taxTypePanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(542, 287);
			this.dockableWindow2.TabIndex = 12;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.reportCatPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(542, 287);
			this.dockableWindow3.TabIndex = 13;
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.paymentNumPanel1);
			this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.baseDockManager;
			this.dockableWindow4.Size = new System.Drawing.Size(542, 287);
			this.dockableWindow4.TabIndex = 14;
			// 
			// dockableWindow5
			// 
			this.dockableWindow5.Controls.Add(this.certificatePanel1);
			this.dockableWindow5.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow5.Name = "dockableWindow5";
			this.dockableWindow5.Owner = this.baseDockManager;
			this.dockableWindow5.Size = new System.Drawing.Size(542, 287);
			this.dockableWindow5.TabIndex = 15;
			// 
			// FilterPanel
			// 
			this.Controls.Add(this._FilterPanelAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._FilterPanelUnpinnedTabAreaTop);
			this.Controls.Add(this._FilterPanelUnpinnedTabAreaBottom);
			this.Controls.Add(this._FilterPanelUnpinnedTabAreaLeft);
			this.Controls.Add(this._FilterPanelUnpinnedTabAreaRight);
			this.Name = "FilterPanel";
			this.Size = new System.Drawing.Size(542, 309);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.dockableWindow5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
