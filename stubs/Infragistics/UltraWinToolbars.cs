// Stand-in for Infragistics UltraWinToolbars (commercial, not available): plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum DropDownArrowStyle { None, Standard, Segmented, SegmentedStateButton }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark, DisplayToolImage }
    public enum ToolDisplayStyle { Default, DefaultForToolType, ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }

        public ToolBase Tool { get; }
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every instance of a tool key; changes show on every shown instance.</summary>
    public class SharedProps
    {
        readonly ToolBase owner;
        string caption = "";
        bool visible = true;
        bool enabled = true;
        Shortcut shortcut;

        internal SharedProps(ToolBase owner) { this.owner = owner; }

        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public Shortcut Shortcut { get => shortcut; set { shortcut = value; Changed(); } }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();

        void Changed() => owner.Manager?.RefreshTool(owner.Key);
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>A tool: a root tool in the manager's Tools, or an instance (same Key) on a toolbar or menu.</summary>
    public abstract class ToolBase
    {
        internal UltraToolbarsManager RootOf;
        internal ToolsCollection Parent;

        protected ToolBase(string key)
        {
            Key = key ?? "";
            SharedPropsInternal = new SharedProps(this);
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; }
        /// <summary>The shared properties of the root tool of this key (its own when there is none).</summary>
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps { get; private set; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        internal UltraToolbarsManager Manager => RootOf ?? Parent?.Manager;
        internal ToolBase Root => RootOf != null ? this : Manager?.Tools.Find(Key) ?? this;

        internal ToolBase CreateInstance()
        {
            var tool = (ToolBase)MemberwiseClone();
            tool.RootOf = null;
            tool.Parent = null;
            tool.InstanceProps = new InstanceProps();
            return tool;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key) : base(key) { }
        /// <summary>
        /// The option set key is dropped in this stub, so state buttons are not grouped into
        /// mutually exclusive option sets as they are in Infragistics.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        /// <summary>The menu's tools (an instance shows its root tool's list).</summary>
        public ToolsCollection Tools => Root is PopupMenuTool root ? root.tools : tools;
    }

    /// <summary>Tools by key: the manager's root tools, or the instances on a toolbar or popup menu.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        readonly List<ToolBase> items = new List<ToolBase>();
        readonly UltraToolbarsManager rootOf;
        readonly UltraToolbar toolbar;
        readonly PopupMenuTool menu;

        internal ToolsCollection(UltraToolbarsManager rootOf) { this.rootOf = rootOf; }
        internal ToolsCollection(UltraToolbar toolbar) { this.toolbar = toolbar; }
        internal ToolsCollection(PopupMenuTool menu) { this.menu = menu; }

        internal UltraToolbarsManager Manager => rootOf ?? toolbar?.Manager ?? menu?.Manager;

        public int Count => items.Count;
        public ToolBase this[int index] => items[index];
        public ToolBase this[string key] => Find(key) ?? throw new KeyNotFoundException("No tool with key '" + key + "'.");

        public bool Exists(string key) => Find(key) != null;

        public void Add(ToolBase tool)
        {
            if (rootOf != null)
            {
                if (Exists(tool.Key)) throw new ArgumentException("A tool with key '" + tool.Key + "' already exists.");
                tool.RootOf = rootOf;
            }
            else
            {
                tool.Parent = this;
            }
            items.Add(tool);
            Manager?.StructureChanged();
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools) Add(tool);
        }

        /// <summary>Adds an instance of the root tool with this key.</summary>
        public ToolBase AddTool(string key)
        {
            ToolBase root = Manager?.Tools.Find(key);
            ToolBase tool = root != null ? root.CreateInstance() : new ButtonTool(key);
            Add(tool);
            return tool;
        }

        internal ToolBase Find(string key) => items.FirstOrDefault(t => t.Key == key);

        public IEnumerator<ToolBase> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    /// <summary>A toolbar; the one keyed "MainMenu" shows as the menu bar.</summary>
    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key ?? "";
            Tools = new ToolsCollection(this);
        }

        internal UltraToolbarsManager Manager;

        public string Key { get; }
        public string Text { get; set; } = "";
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public System.Drawing.Size FloatingSize { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public ToolsCollection Tools { get; }
        public ToolsCollection NonInheritedTools => Tools;
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        readonly List<UltraToolbar> items = new List<UltraToolbar>();
        readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count => items.Count;
        public UltraToolbar this[int index] => items[index];
        public UltraToolbar this[string key] => items.FirstOrDefault(t => t.Key == key)
            ?? throw new KeyNotFoundException("No toolbar with key '" + key + "'.");

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                toolbar.Manager = manager;
                items.Add(toolbar);
            }
            manager.StructureChanged();
        }

        public IEnumerator<UltraToolbar> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A docking strip of the container; the top one holds the shown menu bar and tool bars.</summary>
    public class UltraToolbarsDockArea : Control
    {
        DockedPosition position;

        public UltraToolbarsManager ToolbarsManager { get; set; }

        public DockedPosition DockedPosition
        {
            get => position;
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
            }
        }
    }

    /// <summary>Shows the toolbars of DockWithinContainer as a MenuStrip ("MainMenu") and ToolStrips; raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly List<ToolStrip> strips = new List<ToolStrip>();
        readonly Dictionary<string, List<ToolStripItem>> shown = new Dictionary<string, List<ToolStripItem>>();
        Control container;
        UltraToolbarsDockArea ownArea;
        int initDepth;
        bool rendered;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public event ToolClickEventHandler ToolClick;

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public Control DockWithinContainer
        {
            get => container;
            set
            {
                if (container != null) container.HandleCreated -= OnContainerHandleCreated;
                container = value;
                if (container != null) container.HandleCreated += OnContainerHandleCreated;
                if (rendered) Render();
            }
        }

        public void BeginInit() => initDepth++;

        public void EndInit()
        {
            if (initDepth > 0) initDepth--;
            if (initDepth == 0) Render();
        }

        protected virtual void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing && container != null) container.HandleCreated -= OnContainerHandleCreated;
            base.Dispose(disposing);
        }

        void OnContainerHandleCreated(object sender, EventArgs e)
        {
            if (!rendered && initDepth == 0) Render();
        }

        internal void StructureChanged()
        {
            if (rendered && initDepth == 0) Render();
        }

        /// <summary>Shows the current shared properties on every shown instance of the key.</summary>
        internal void RefreshTool(string key)
        {
            if (!shown.TryGetValue(key, out List<ToolStripItem> items)) return;
            foreach (ToolStripItem item in items) Apply(item, (ToolBase)item.Tag);
        }

        /// <summary>(Re)builds the strips in the container's top dock area.</summary>
        void Render()
        {
            if (container == null) return;
            rendered = true;
            UltraToolbarsDockArea area = container.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(a => a.ToolbarsManager == this && a.DockedPosition == DockedPosition.Top);
            if (area == null)
            {
                if (ownArea == null || ownArea.IsDisposed)
                {
                    ownArea = new UltraToolbarsDockArea { ToolbarsManager = this, DockedPosition = DockedPosition.Top };
                }
                area = ownArea;
                if (area.Parent != container)
                {
                    container.Controls.Add(area);
                    area.SendToBack();
                }
            }
            area.SuspendLayout();
            foreach (ToolStrip old in strips)
            {
                area.Controls.Remove(old);
                old.Dispose();
            }
            strips.Clear();
            shown.Clear();
            int height = 0;
            // Only the top dock area is filled here, and each toolbar becomes a WinForms MenuStrip
            // or ToolStrip. Infragistics draws its own toolbars and can also dock them at the
            // bottom, left or right, or float them.
            foreach (UltraToolbar toolbar in Toolbars.Where(t => t.Tools.Count > 0).OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn))
            {
                bool menuBar = toolbar.Key == "MainMenu";
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                strip.SuspendLayout();
                AddItems(strip.Items, toolbar.Tools, menuBar, 0);
                strip.ResumeLayout(false);
                strips.Add(strip);
                height += Math.Max(strip.PreferredSize.Height, strip.Height);
                if (menuBar && container is Form form) form.MainMenuStrip = (MenuStrip)strip;
            }
            for (int i = strips.Count - 1; i >= 0; i--) area.Controls.Add(strips[i]);
            area.Height = height;
            area.ResumeLayout(true);
        }

        void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool menu, int depth)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(CreateItem(tool, menu, depth));
            }
        }

        ToolStripItem CreateItem(ToolBase tool, bool menu, int depth)
        {
            ToolStripItem item;
            if (tool.Root is PopupMenuTool popup)
            {
                ToolStripDropDownItem dropDown = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
                if (depth < 8) AddItems(dropDown.DropDownItems, popup.Tools, true, depth + 1);
                item = dropDown;
            }
            else
            {
                // Buttons show text only in this stub. Images from AppearancesLarge,
                // AppearancesSmall and DisplayStyle are never applied, whereas Infragistics shows
                // tool images.
                item = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
                item.Click += (s, e) => OnToolClick(new ToolClickEventArgs(tool));
            }
            item.Name = tool.Key;
            item.Tag = tool;
            if (!shown.TryGetValue(tool.Key, out List<ToolStripItem> list)) shown[tool.Key] = list = new List<ToolStripItem>();
            list.Add(item);
            Apply(item, tool);
            return item;
        }

        static void Apply(ToolStripItem item, ToolBase tool)
        {
            SharedProps props = tool.SharedProps;
            item.Text = string.IsNullOrEmpty(props.Caption) ? tool.Key : props.Caption;
            item.Available = props.Visible;
            item.Enabled = props.Enabled;
            if (item is ToolStripMenuItem menuItem && props.Shortcut != Shortcut.None)
            {
                // Only the key text is shown beside the menu item. ShortcutKeys is never set, so
                // in this stub pressing the shortcut raises no ToolClick, unlike Infragistics,
                // where the shortcut invokes the tool.
                menuItem.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)props.Shortcut);
            }
        }
    }
}
