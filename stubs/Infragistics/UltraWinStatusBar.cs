// Stand-in for Infragistics UltraWinStatusBar (commercial, not available): plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Fixed, Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    /// <summary>A keyed panel of the status bar; its Text shows in the bar.</summary>
    public class UltraStatusPanel
    {
        string text = "";
        PanelSizingMode sizingMode;
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public string Key { get => Label.Name; set => Label.Name = value ?? ""; }
        public PanelStyle Style { get; set; }

        public PanelSizingMode SizingMode
        {
            get => sizingMode;
            set
            {
                sizingMode = value;
                Label.Spring = value == PanelSizingMode.Spring;
            }
        }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                Show();
            }
        }

        internal void Show()
        {
            Label.Text = Style == PanelStyle.Date ? DateTime.Now.ToShortDateString()
                : Style == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : text;
        }
    }

    public class UltraStatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        readonly List<UltraStatusPanel> items = new List<UltraStatusPanel>();
        readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public UltraStatusPanel this[string key] => items.FirstOrDefault(p => p.Key == key)
            ?? throw new KeyNotFoundException("No status panel with key '" + key + "'.");

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                items.Add(panel);
                panel.Show();
                bar.Items.Add(panel.Label);
            }
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A status bar (docked bottom) showing its panels; Date and Time panels show the clock.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        readonly Timer clock = new Timer { Interval = 15000 };

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            SizingGrip = false;
            clock.Tick += (s, e) => { foreach (UltraStatusPanel panel in Panels.Where(p => p.Style != PanelStyle.Text)) panel.Show(); };
        }

        public UltraStatusPanelsCollection Panels { get; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            clock.Enabled = Panels.Any(p => p.Style != PanelStyle.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }
    }
}
