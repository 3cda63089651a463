/*
 * Shows two sheets as tabs of one dock area that fills this panel: the DetailPanel under the key
 * Selection and the FilterPanel under the key Filter. The FilterPanel's own five sheets therefore
 * form a second tab group nested inside the Filter tab. InitializeComponent, run once by the
 * constructor, wires the panels, dockable windows and panes and hides the close buttons. Dispose
 * releases the designer container holding the dock manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.Proc.PEElecPercCertGenProc
{
	/// <summary>
	/// The main panel of the Electronic Perception Certificate Generation process:
	/// two sheets the user can switch, "Selection" (the DetailPanel: dates, output
	/// directory, schedule) and "Filter" (the FilterPanel with the five filter sheets).
	/// </summary>
	public class MainPanel : Ice.Lib.Framework.EpiBasePanel
	{
		/// <summary>
		/// The detail panel is set to AutoScroll, so it scrolls on its own when its content
		/// outgrows the 542 by 309 sheet.
		/// </summary>
		public DetailPanel detailPanel1;
		public FilterPanel filterPanel1;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		/// <summary>
		/// These areas start zero wide or zero high, so the docking area fills the whole 542 by 331
		/// panel.
		/// </summary>
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MainPanelUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _MainPanelAutoHideControl;

		//Required by the Winforms Designer
		private System.ComponentModel.IContainer components;

		#region Constructors
		public MainPanel()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The dock manager lives in this container and is freed here only when disposing is
			// true.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("aad5515c-5df9-4ae2-9561-5c31b44a0ab2"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04c73552-499a-48ab-a7be-43ce6ec357eb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("aad5515c-5df9-4ae2-9561-5c31b44a0ab2"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fa30d5d4-3de8-40fe-ae01-bca0ba986bf2"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("aad5515c-5df9-4ae2-9561-5c31b44a0ab2"), -1);
			this.detailPanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.DetailPanel();
			this.filterPanel1 = new Erp.UI.Proc.PEElecPercCertGenProc.FilterPanel();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._MainPanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainPanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainPanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainPanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._MainPanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.SuspendLayout();
			// 
			// detailPanel1
			// 
			this.detailPanel1.AutoScroll = true;
			this.detailPanel1.EpiGuid = "74da2bf3-fc1c-4fc2-8460-eb1f2660eb04";
			this.detailPanel1.Location = new System.Drawing.Point(0, 0);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(542, 309);
			this.detailPanel1.TabIndex = 0;
			// 
			// filterPanel1
			// 
			this.filterPanel1.EpiGuid = "428a415d-a267-4e17-b1a3-baabfa363f90";
			this.filterPanel1.Location = new System.Drawing.Point(0, 0);
			this.filterPanel1.Name = "filterPanel1";
			this.filterPanel1.Size = new System.Drawing.Size(542, 309);
			this.filterPanel1.TabIndex = 1;
			// 
			// baseDockManager
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.detailPanel1;
			dockableControlPane1.Key = "Selection";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 534, 270);
			dockableControlPane1.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.filterPanel1;
			dockableControlPane2.Key = "Filter";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 546, 296);
			dockableControlPane2.Size = new System.Drawing.Size(536, 309);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(542, 331);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(536, 309);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _MainPanelUnpinnedTabAreaLeft
			// 
			this._MainPanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._MainPanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._MainPanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._MainPanelUnpinnedTabAreaLeft.Name = "_MainPanelUnpinnedTabAreaLeft";
			this._MainPanelUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._MainPanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 331);
			this._MainPanelUnpinnedTabAreaLeft.TabIndex = 2;
			// 
			// _MainPanelUnpinnedTabAreaRight
			// 
			this._MainPanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._MainPanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._MainPanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(542, 0);
			this._MainPanelUnpinnedTabAreaRight.Name = "_MainPanelUnpinnedTabAreaRight";
			this._MainPanelUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._MainPanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 331);
			this._MainPanelUnpinnedTabAreaRight.TabIndex = 3;
			// 
			// _MainPanelUnpinnedTabAreaTop
			// 
			this._MainPanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._MainPanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._MainPanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._MainPanelUnpinnedTabAreaTop.Name = "_MainPanelUnpinnedTabAreaTop";
			this._MainPanelUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._MainPanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(542, 0);
			this._MainPanelUnpinnedTabAreaTop.TabIndex = 4;
			// 
			// _MainPanelUnpinnedTabAreaBottom
			// 
			this._MainPanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._MainPanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._MainPanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 331);
			this._MainPanelUnpinnedTabAreaBottom.Name = "_MainPanelUnpinnedTabAreaBottom";
			this._MainPanelUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._MainPanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(542, 0);
			this._MainPanelUnpinnedTabAreaBottom.TabIndex = 5;
			// 
			// _MainPanelAutoHideControl
			// 
			this._MainPanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._MainPanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._MainPanelAutoHideControl.Name = "_MainPanelAutoHideControl";
			this._MainPanelAutoHideControl.Owner = this.baseDockManager;
			this._MainPanelAutoHideControl.TabIndex = 6;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(542, 331);
			this.windowDockingArea1.TabIndex = 7;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.detailPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(542, 309);
			this.dockableWindow1.TabIndex = 8;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.filterPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(542, 309);
			this.dockableWindow2.TabIndex = 9;
			// 
			// MainPanel
			// 
			this.Controls.Add(this._MainPanelAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._MainPanelUnpinnedTabAreaTop);
			this.Controls.Add(this._MainPanelUnpinnedTabAreaBottom);
			this.Controls.Add(this._MainPanelUnpinnedTabAreaLeft);
			this.Controls.Add(this._MainPanelUnpinnedTabAreaRight);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(542, 331);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
