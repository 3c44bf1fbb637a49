// Stand-in for Infragistics.Win.UltraWinToolbars (the toolbars manager and its tools), built on a
// System.Windows.Forms.ToolStrip docked at the top of DockWithinContainer. Only what this
// program's code and designer files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolClickEventArgs : EventArgs
    {
        public ToolBase Tool { get; private set; }
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class SharedProps
    {
        readonly ToolBase tool;
        string caption;
        bool visible = true;
        internal SharedProps(ToolBase tool) { this.tool = tool; }
        public string Caption { get { return caption; } set { caption = value; tool.Changed(); } }
        /// <summary>A tool that is not visible is left off the tool strip and its menus.</summary>
        public bool Visible { get { return visible; } set { visible = value; tool.Changed(); } }
    }

    public abstract class ToolBase
    {
        internal UltraToolbarsManager Manager;
        protected ToolBase(string key) { Key = key; SharedProps = new SharedProps(this); }
        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }
        public event ToolClickEventHandler ToolClick;

        internal void Changed() { if (Manager != null) Manager.Rebuild(); }

        internal void Click()
        {
            ToolClickEventArgs e = new ToolClickEventArgs(this);
            if (ToolClick != null) ToolClick(this, e);
            if (Manager != null) Manager.RaiseToolClick(e);
        }

        internal virtual ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem(SharedProps.Caption ?? Key) : new ToolStripButton(SharedProps.Caption ?? Key);
            item.Click += (s, e) => Click();
            return item;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A drop-down menu; its Tools are keys of tools held by the manager.</summary>
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(null, this); }
        public ToolsCollection Tools { get; private set; }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(SharedProps.Caption ?? Key) : new ToolStripDropDownButton(SharedProps.Caption ?? Key);
            foreach (ToolBase t in Tools)
                if (t.SharedProps.Visible) item.DropDownItems.Add(t.CreateItem(true));
            return item;
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        readonly List<ToolBase> list = new List<ToolBase>();
        readonly UltraToolbarsManager manager;
        readonly PopupMenuTool menu;
        internal ToolsCollection(UltraToolbarsManager manager, PopupMenuTool menu) { this.manager = manager; this.menu = menu; }

        public int Count { get { return list.Count; } }
        public ToolBase this[int index] { get { return list[index]; } }
        public ToolBase this[string key] { get { return list.Find(t => t.Key == key); } }

        public void Add(ToolBase tool) { AddRange(new[] { tool }); }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools)
            {
                if (manager != null) t.Manager = manager;
                list.Add(t);
            }
            Changed();
        }

        /// <summary>Puts the manager's tool with this key into the menu at the index.</summary>
        public void InsertTool(int index, string key)
        {
            list.Insert(Math.Min(index, list.Count), menu.Manager.Tools[key]);
            Changed();
        }

        internal bool Contains(ToolBase t) { return list.Contains(t); }

        void Changed()
        {
            UltraToolbarsManager m = manager ?? (menu != null ? menu.Manager : null);
            if (m != null) m.Rebuild();
        }

        public IEnumerator<ToolBase> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>
    /// Shows, as a tool strip at the top of DockWithinContainer, every visible tool of Tools that is
    /// not inside a popup menu. A click raises the tool's ToolClick and then the manager's.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top };
        Control container;

        public UltraToolbarsManager() { Tools = new ToolsCollection(this, null); }

        public ToolsCollection Tools { get; private set; }
        public event ToolClickEventHandler ToolClick;

        public Control DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                container.Controls.Add(strip);
                // The strip must stay last in the container so that it docks before the others.
                container.ControlAdded += (s, e) => { if (e.Control != strip) strip.SendToBack(); };
                Rebuild();
            }
        }

        internal void RaiseToolClick(ToolClickEventArgs e) { if (ToolClick != null) ToolClick(this, e); }

        internal void Rebuild()
        {
            strip.Items.Clear();
            foreach (ToolBase t in Tools)
            {
                bool inMenu = false;
                foreach (ToolBase m in Tools)
                    if (m is PopupMenuTool && ((PopupMenuTool)m).Tools.Contains(t)) inMenu = true;
                if (!inMenu && t.SharedProps.Visible) strip.Items.Add(t.CreateItem(false));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Kept for the designer files' dock areas; the tools show on the manager's own strip.</summary>
    public class UltraToolbarsDockArea : Panel { }
}
