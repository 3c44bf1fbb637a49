// Stand-in for Infragistics.Win.UltraWinExplorerBar (the explorer bar of patient groups), built on
// a System.Windows.Forms.ListBox: one line per group, a click on a line raises GroupClick.
// Only what this program's code and designer files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItem
    {
        public UltraExplorerBarItem(string key, string text) { Key = key; Text = text; }
        public string Key { get; private set; }
        public string Text { get; set; }
    }

    public class UltraExplorerBarItemsCollection
    {
        readonly List<UltraExplorerBarItem> list = new List<UltraExplorerBarItem>();
        public int Count { get { return list.Count; } }
        public UltraExplorerBarItem Add(string key, string text) { UltraExplorerBarItem i = new UltraExplorerBarItem(key, text); list.Add(i); return i; }
        public void Clear() { list.Clear(); }
    }

    public class UltraExplorerBarGroup
    {
        internal UltraExplorerBar Owner;
        string text;
        bool active;

        public UltraExplorerBarGroup(string key, string text) { Key = key; this.text = text; }
        public string Key { get; private set; }
        /// <summary>
        /// Setting Text on a group that Groups.Add has not yet given an Owner throws here, whereas
        /// a real group accepts it.
        /// </summary>
        public string Text { get { return text; } set { text = value; Owner.Refresh(this); } }
        /// <summary>
        /// Expanded is only stored and Items are never drawn, since each group is a single list-box
        /// line; the real explorer bar expands groups and shows their items.
        /// </summary>
        public bool Expanded { get; set; }
        public UltraExplorerBarItemsCollection Items { get; } = new UltraExplorerBarItemsCollection();

        /// <summary>The active group is the highlighted line.</summary>
        public bool Active
        {
            get { return active; }
            set
            {
                active = value;
                int i = Owner.Items.IndexOf(this);
                if (value) Owner.SelectedIndex = i;
                else if (Owner.SelectedIndex == i) Owner.SelectedIndex = -1;
            }
        }

        public void EnsureGroupInView()
        {
            int i = Owner.Items.IndexOf(this);
            int rows = Math.Max(1, Owner.ClientSize.Height / Owner.ItemHeight);
            if (i < Owner.TopIndex || i >= Owner.TopIndex + rows) Owner.TopIndex = i;
        }

        public override string ToString() { return text; }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        readonly List<UltraExplorerBarGroup> list = new List<UltraExplorerBarGroup>();
        readonly UltraExplorerBar owner;
        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public UltraExplorerBarGroup this[int index] { get { return list[index]; } }
        public UltraExplorerBarGroup this[string key] { get { return list.Find(g => g.Key == key); } }

        public UltraExplorerBarGroup Add(string key, string text)
        {
            UltraExplorerBarGroup g = new UltraExplorerBarGroup(key, text) { Owner = owner };
            list.Add(g);
            owner.Items.Add(g);
            return g;
        }

        public void Clear() { list.Clear(); owner.Items.Clear(); }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GroupEventArgs : EventArgs
    {
        public UltraExplorerBarGroup Group { get; private set; }
        public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
    }

    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);

    public class UltraExplorerBar : ListBox, ISupportInitialize
    {
        public UltraExplorerBar() { Groups = new UltraExplorerBarGroupsCollection(this); IntegralHeight = false; }

        public UltraExplorerBarGroupsCollection Groups { get; private set; }
        public event GroupClickEventHandler GroupClick;

        internal void Refresh(UltraExplorerBarGroup g) { int i = Items.IndexOf(g); if (i >= 0) Items[i] = g; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = IndexFromPoint(e.Location);
            if (i >= 0 && GroupClick != null) GroupClick(this, new GroupEventArgs(Groups[i]));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
