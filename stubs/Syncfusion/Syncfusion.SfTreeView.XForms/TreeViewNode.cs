// Stand-in for Syncfusion.TreeView.Engine.TreeViewNode (Syncfusion.SfTreeView.XForms): a node of the tree
// over one data item (Content), with its ChildNodes (which set their ParentNode, kept once taken
// out) and expansion state.
// Any change to a node or its children tells the SfTreeView that shows it to redraw.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Syncfusion.TreeView.Engine
{
    public class TreeViewNodeCollection : ObservableCollection<TreeViewNode>
    {
        readonly TreeViewNode owner;

        internal TreeViewNodeCollection(TreeViewNode owner)
        {
            this.owner = owner;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (TreeViewNode node in e.NewItems)
                    node.ParentNode = owner;
            base.OnCollectionChanged(e);
            owner.SetDirty();
        }
    }

    public class TreeViewNode
    {
        bool isExpanded;

        public TreeViewNode()
        {
            ChildNodes = new TreeViewNodeCollection(this);
        }

        public object Content { get; set; }

        public TreeViewNodeCollection ChildNodes { get; }

        public TreeViewNode ParentNode { get; internal set; }

        public bool IsExpanded
        {
            get => isExpanded;
            set
            {
                if (isExpanded == value)
                    return;
                isExpanded = value;
                SetDirty();
            }
        }

        public bool ShowExpanderAnimation { get; set; }

        // Set by the tree view on its root nodes; child nodes reach it through their parents.
        internal Action Redraw { get; set; }

        internal int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public void PopulateChildNodes(IEnumerable childItems)
        {
            if (childItems == null)
                return;
            foreach (var item in childItems)
                ChildNodes.Add(new TreeViewNode { Content = item });
        }

        public void SetDirty()
        {
            var node = this;
            while (node.ParentNode != null)
                node = node.ParentNode;
            node.Redraw?.Invoke();
        }
    }
}
