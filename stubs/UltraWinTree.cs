// Stand-in for Infragistics.Win.UltraWinTree (the UltraTree control), built on a
// System.Windows.Forms.TreeView. Only what this program's code and designer files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionTree }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public List<UltraTreeNode> NewSelections { get; private set; }
        public BeforeSelectEventArgs(params UltraTreeNode[] nodes) { NewSelections = new List<UltraTreeNode>(nodes); }
    }

    public class NodeEventArgs : EventArgs
    {
        public UltraTreeNode TreeNode { get; private set; }
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
    }

    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public class Override
    {
        internal UltraTree Owner;
        NodeStyle style;
        public NodeStyle NodeStyle { get { return style; } set { style = value; if (Owner != null) Owner.ApplyStyle(); } }
        /// <summary>
        /// NodeAppearance is stored but never applied to the TreeView, so it changes nothing on
        /// screen, unlike the real control, where it styles the nodes.
        /// </summary>
        public Appearance NodeAppearance { get; set; } = new Appearance();
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        readonly UltraTree tree;
        readonly UltraTreeNode parent;
        readonly TreeNodeCollection view;

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parent, TreeNodeCollection view)
        {
            this.tree = tree; this.parent = parent; this.view = view;
        }

        public int Count { get { return list.Count; } }
        public UltraTreeNode this[int index] { get { return list[index]; } }
        public UltraTreeNode this[string key] { get { return list.Find(n => n.Key == key); } }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(tree, parent, key, text);
            list.Add(node);
            view.Add(node.View);
            return node;
        }

        public void Clear() { list.Clear(); view.Clear(); }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class UltraTreeNode
    {
        internal readonly TreeNode View;
        readonly UltraTree tree;
        CheckState state;
        Override ov;

        internal UltraTreeNode(UltraTree tree, UltraTreeNode parent, string key, string text)
        {
            this.tree = tree;
            Parent = parent;
            Key = key;
            View = new TreeNode(text) { Tag = this };
            Nodes = new TreeNodesCollection(tree, this, View.Nodes);
        }

        public string Key { get; private set; }
        public string Text { get { return View.Text; } set { View.Text = value; } }
        public UltraTreeNode Parent { get; private set; }
        public TreeNodesCollection Nodes { get; private set; }
        /// <summary>
        /// A node's Override has no Owner, so setting its NodeStyle changes nothing on screen,
        /// unlike the real per-node override, which styles that node.
        /// </summary>
        public Override Override { get { return ov ?? (ov = new Override()); } }
        public bool Checked { get { return state == CheckState.Checked; } set { CheckedState = value ? CheckState.Checked : CheckState.Unchecked; } }

        /// <summary>Setting it raises the tree's AfterCheck; in an OptionTree, ticking a node unticks the others first.</summary>
        public CheckState CheckedState
        {
            get { return state; }
            set
            {
                if (state == value) return;
                if (value == CheckState.Checked && tree.Override.NodeStyle == NodeStyle.OptionTree)
                    foreach (UltraTreeNode n in UltraTree.All(tree.Nodes))
                        if (n != this) n.CheckedState = CheckState.Unchecked;
                state = value;
                tree.Syncing = true;
                // A part-ticked node shows a ticked box in grey text.
                View.Checked = value != CheckState.Unchecked;
                View.ForeColor = value == CheckState.Indeterminate ? System.Drawing.SystemColors.GrayText : System.Drawing.Color.Empty;
                tree.Syncing = false;
                tree.RaiseAfterCheck(this);
            }
        }
    }

    public class UltraTree : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        Override ov;
        internal bool Syncing;

        public UltraTree()
        {
            Controls.Add(view);
            Nodes = new TreeNodesCollection(this, null, view.Nodes);
            Override = new Override();
            // A click on a node's text asks BeforeSelect, which may cancel the selection; the
            // selection Mono makes on its own (focus, code) is refused so that every click counts.
            view.BeforeSelect += (s, e) =>
            {
                if (e.Action == TreeViewAction.Unknown) { e.Cancel = true; return; }
                BeforeSelectEventArgs a = new BeforeSelectEventArgs((UltraTreeNode)e.Node.Tag);
                if (BeforeSelect != null) BeforeSelect(this, a);
                e.Cancel = a.Cancel;
            };
            view.AfterCheck += (s, e) =>
            {
                if (Syncing) return;
                ((UltraTreeNode)e.Node.Tag).CheckedState = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
            };
        }

        public TreeNodesCollection Nodes { get; private set; }
        public Override Override { get { return ov; } set { ov = value; ov.Owner = this; ApplyStyle(); } }
        /// <summary>
        /// ScrollBounds is stored but has no effect on scrolling here, unlike the real control.
        /// </summary>
        public ScrollBounds ScrollBounds { get; set; }

        public event BeforeNodeSelectEventHandler BeforeSelect;
        public event AfterNodeChangedEventHandler AfterCheck;

        /// <summary>
        /// OptionTree shows check boxes in this stub, where the real control draws option buttons.
        /// </summary>
        internal void ApplyStyle() { view.CheckBoxes = ov.NodeStyle == NodeStyle.CheckBox || ov.NodeStyle == NodeStyle.CheckBoxTriState || ov.NodeStyle == NodeStyle.OptionTree; }
        internal void RaiseAfterCheck(UltraTreeNode node) { if (AfterCheck != null) AfterCheck(this, new NodeEventArgs(node)); }

        internal static IEnumerable<UltraTreeNode> All(TreeNodesCollection nodes)
        {
            foreach (UltraTreeNode n in nodes)
            {
                yield return n;
                foreach (UltraTreeNode c in All(n.Nodes)) yield return c;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
