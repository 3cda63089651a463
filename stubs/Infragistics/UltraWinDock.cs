// Stand-in for Infragistics UltraWinDock (commercial, not available): plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum ChildPaneStyle { Default, HorizontalSplit, VerticalSplit, TabGroup }
    public enum DockAreaLayoutStyle { Default, FillContainer }
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

    public abstract class DockablePaneBase
    {
        internal DockAreaPane Area;
        internal UltraDockManager OwnerManager;

        public string Key { get; set; } = "";
        public Size Size { get; set; }
        public UltraDockManager Manager => OwnerManager ?? Area?.Manager;
    }

    /// <summary>A pane showing one control; in a tab group it is one tab.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        string text = "";
        internal TabPage Page;
        internal DockableWindow Window;

        public DockableControlPane() { }

        /// <summary>
        /// This stub ignores all five arguments. In Infragistics they give the pane its identity
        /// and its floating and docked places in a saved layout.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                if (Page != null) Page.Text = TabText;
            }
        }

        internal string TabText => text.Length > 0 ? text : Key;

        /// <summary>True for the tab shown in its group, or for a lone pane.</summary>
        public bool IsSelectedTab
        {
            get
            {
                if (Page != null) return Page.Parent is TabControl tabs && tabs.SelectedTab == Page;
                return Area == null || Area.Panes.OfType<DockableControlPane>().FirstOrDefault() == this;
            }
        }

        /// <summary>Shows this pane (selects its tab).</summary>
        public void Activate()
        {
            Manager?.EnsureLayout();
            if (Page?.Parent is TabControl tabs) tabs.SelectedTab = Page;
            if (Control != null && Control.CanFocus) Control.Focus();
        }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        readonly List<DockablePaneBase> items = new List<DockablePaneBase>();
        readonly DockAreaPane area;

        internal DockablePanesCollection(DockAreaPane area) { this.area = area; }

        public int Count => items.Count;
        public DockablePaneBase this[int index] => items[index];

        public void AddRange(DockablePaneBase[] panes)
        {
            foreach (DockablePaneBase pane in panes)
            {
                pane.Area = area;
                items.Add(pane);
            }
        }

        public IEnumerator<DockablePaneBase> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A docked area holding panes; with several panes (TabGroup) they show as tabs.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
            Panes = new DockablePanesCollection(this);
        }

        public DockedLocation DockedLocation { get; }
        /// <summary>
        /// This stub stores the value but never reads it. BuildArea turns any area with several
        /// panes into tabs, even with HorizontalSplit or VerticalSplit, which Infragistics shows as
        /// panes split side by side or stacked.
        /// </summary>
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; }
        public Size UnfilledSize { get; set; }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        readonly List<DockAreaPane> items = new List<DockAreaPane>();
        readonly UltraDockManager manager;

        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        public int Count => items.Count;
        public DockAreaPane this[int index] => items[index];

        public void AddRange(DockAreaPane[] areas)
        {
            foreach (DockAreaPane area in areas)
            {
                area.OwnerManager = manager;
                items.Add(area);
            }
        }

        public IEnumerator<DockAreaPane> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ControlPanesCollection : IEnumerable<DockableControlPane>
    {
        readonly UltraDockManager manager;

        internal ControlPanesCollection(UltraDockManager manager) { this.manager = manager; }

        IEnumerable<DockableControlPane> All => manager.DockAreas.SelectMany(a => a.Panes.OfType<DockableControlPane>());

        public int Count => All.Count();
        public DockableControlPane this[int index] => All.ElementAt(index);
        public DockableControlPane this[string key] => All.FirstOrDefault(p => p.Key == key)
            ?? throw new KeyNotFoundException("No pane with key '" + key + "'.");

        public IEnumerator<DockableControlPane> GetEnumerator() => All.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A control of the host that the dock manager lays its panes into.</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Hosts the control of one pane.</summary>
    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
        public DockableControlPane Pane { get; internal set; }
    }

    /// <summary>
    /// This is empty here because no pane is ever unpinned. In Infragistics this control shows the
    /// tabs of unpinned, auto-hidden panes.
    /// </summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// This stays hidden and does nothing here, where no pane auto-hides. In Infragistics it slides
    /// an unpinned pane into view.
    /// </summary>
    public class AutoHideControl : Control
    {
        public AutoHideControl() { Visible = false; }

        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Lays the panes of its dock areas into HostControl: each pane's control in a DockableWindow, tab groups as a TabControl.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        Control host;
        int initDepth;
        bool laidOut;

        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection(this);
            ControlPanes = new ControlPanesCollection(this);
        }

        public UltraDockManager(IContainer container) : this() { container?.Add(this); }

        public DockAreasCollection DockAreas { get; }
        public ControlPanesCollection ControlPanes { get; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        /// <summary>
        /// This stub stores the value but never reads it, so no close buttons are drawn. In
        /// Infragistics it decides whether panes show a close button.
        /// </summary>
        public bool ShowCloseButton { get; set; } = true;

        public Control HostControl
        {
            get => host;
            set
            {
                if (host != null) host.HandleCreated -= OnHostHandleCreated;
                host = value;
                if (host != null) host.HandleCreated += OnHostHandleCreated;
            }
        }

        public void BeginInit() => initDepth++;

        public void EndInit()
        {
            if (initDepth > 0) initDepth--;
            if (initDepth == 0) EnsureLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && host != null) host.HandleCreated -= OnHostHandleCreated;
            base.Dispose(disposing);
        }

        void OnHostHandleCreated(object sender, EventArgs e) => EnsureLayout();

        /// <summary>
        /// Because laidOut is set the first time, layout happens only once. Panes or areas added
        /// afterwards are never shown, unlike Infragistics, which rearranges the panes when the
        /// dock areas change.
        /// </summary>
        internal void EnsureLayout()
        {
            if (laidOut || host == null || initDepth > 0 || DockAreas.Count == 0) return;
            laidOut = true;
            host.SuspendLayout();
            List<WindowDockingArea> docking = host.Controls.OfType<WindowDockingArea>().Where(a => a.Owner == this).ToList();
            for (int i = 0; i < DockAreas.Count; i++)
            {
                Control content = BuildArea(DockAreas[i]);
                content.Dock = DockStyle.Fill;
                if (i < docking.Count)
                {
                    docking[i].Controls.Add(content);
                    content.BringToFront();
                    continue;
                }
                host.Controls.Add(content);
                if (DockAreas.Count > 1 && i < DockAreas.Count - 1)
                {
                    content.Dock = DockFor(DockAreas[i].DockedLocation);
                    if (!DockAreas[i].Size.IsEmpty) content.Size = DockAreas[i].Size;
                    content.SendToBack();
                }
                else
                {
                    content.BringToFront();
                }
            }
            host.ResumeLayout(true);
        }

        /// <summary>
        /// Floating maps to Fill, so a floating area is laid into the host. Infragistics shows
        /// floating panes in a separate window.
        /// </summary>
        static DockStyle DockFor(DockedLocation location)
            => location == DockedLocation.DockedLeft ? DockStyle.Left : location == DockedLocation.DockedRight ? DockStyle.Right
                : location == DockedLocation.DockedTop ? DockStyle.Top : location == DockedLocation.DockedBottom ? DockStyle.Bottom
                : DockStyle.Fill;

        /// <summary>A lone pane: its DockableWindow; several panes: a TabControl with one tab per pane.</summary>
        Control BuildArea(DockAreaPane area)
        {
            List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
            if (panes.Count == 1) return WindowFor(panes[0]);
            var tabs = new TabControl { Name = "tabs" + (area.Key ?? "") };
            foreach (DockableControlPane pane in panes)
            {
                var page = new TabPage(pane.TabText) { Name = pane.Key, UseVisualStyleBackColor = true };
                DockableWindow window = WindowFor(pane);
                window.Dock = DockStyle.Fill;
                page.Controls.Add(window);
                tabs.TabPages.Add(page);
                pane.Page = page;
            }
            return tabs;
        }

        DockableWindow WindowFor(DockableControlPane pane)
        {
            DockableWindow window = pane.Control?.Parent as DockableWindow;
            if (window == null || (window.Owner != null && window.Owner != this) || window.Pane != null)
            {
                window = new DockableWindow { Owner = this };
            }
            window.Owner = this;
            window.Pane = pane;
            pane.Window = window;
            if (pane.Control != null)
            {
                pane.Control.Dock = DockStyle.Fill;
                if (pane.Control.Parent != window) window.Controls.Add(pane.Control);
            }
            return window;
        }
    }
}
