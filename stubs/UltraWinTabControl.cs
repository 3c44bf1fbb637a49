// Stand-in for Infragistics.Win.UltraWinTabControl (the UltraTabControl), built on
// System.Windows.Forms: a ToolStrip shows one button per visible tab in display order (the
// selected one pressed), and the selected tab's page fills the rest. Only what this program's code and designer
// files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : Panel { }

    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        internal UltraTabControl Owner;
        string text;
        bool visible = true;

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; if (Owner != null) Owner.Rebuild(); } }
        public UltraTabPageControl TabPage { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (Owner != null) Owner.Rebuild(); } }
        /// <summary>Position in the display order, hidden tabs included; setting it moves the tab there.</summary>
        public int VisibleIndex
        {
            get { return Owner.Order.IndexOf(this); }
            set
            {
                Owner.Order.Remove(this);
                Owner.Order.Insert(Math.Max(0, Math.Min(value, Owner.Order.Count)), this);
                Owner.Rebuild();
            }
        }
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value) Owner.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly List<UltraTab> list = new List<UltraTab>();
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public UltraTab this[int index] { get { return list[index]; } }
        public UltraTab this[string key] { get { return list.Find(t => t.Key == key); } }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs)
            {
                t.Owner = owner;
                list.Add(t);
                owner.Order.Add(t);
            }
            owner.Rebuild();
        }

        public IEnumerator<UltraTab> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        internal readonly List<UltraTab> Order = new List<UltraTab>();
        UltraTab selected;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(strip);
        }

        public UltraTabsCollection Tabs { get; private set; }
        /// <summary>
        /// ActiveTabAppearance is only stored; the selected tab is marked just by a pressed button.
        /// </summary>
        public Appearance ActiveTabAppearance { get; set; }
        /// <summary>
        /// SharedControlsPage is only stored and never shown, while the real control shows its
        /// controls on every tab page.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>The visible tabs in display order.</summary>
        public List<UltraTab> VisibleTabs { get { return Order.FindAll(t => t.Visible); } }

        public UltraTab SelectedTab
        {
            get { return selected; }
            // Selecting a tab raises no events here, unlike the real control's selected-tab change
            // events.
            set { selected = value; Rebuild(); }
        }

        /// <summary>Puts the tabs back in their designer order.</summary>
        public void RestoreTabOrder()
        {
            Order.Clear();
            Order.AddRange(Tabs);
            Rebuild();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != strip) { e.Control.Dock = DockStyle.Fill; e.Control.Visible = false; }
        }

        /// <summary>Rebuilds the buttons from the visible tabs and shows the selected tab's page.</summary>
        internal void Rebuild()
        {
            List<UltraTab> shown = VisibleTabs;
            if (selected != null && !selected.Visible) selected = null;
            if (selected == null && shown.Count > 0) selected = shown[0];
            strip.Items.Clear();
            foreach (UltraTab t in shown)
            {
                UltraTab tab = t;
                strip.Items.Add(new ToolStripButton(t.Text, null, (s, e) => SelectedTab = tab) { Checked = t == selected });
            }
            foreach (UltraTab t in Tabs)
                if (t.TabPage != null) t.TabPage.Visible = t == selected;
            if (selected != null && selected.TabPage != null) selected.TabPage.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
