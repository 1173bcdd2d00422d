// Stand-in for DevExpress.XtraTreeList (with .Columns and .Nodes): the flat rule lists of the setup dialog,
// shown as a read-only, full-row-select WinForms DataGridView whose check box columns toggle on a click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs { }

    public class TreeListOptions
    {
        /// <summary>
        /// These option fields are stored but nothing in this stub reads them, whereas in
        /// DevExpress they change search, menu, focus and view behaviour.
        /// </summary>
        public bool AllowIncrementalSearch, EnableColumnMenu, EnableAppearanceFocusedCell, ShowIndicator, ShowRoot;
        public DrawFocusRectStyle FocusRectStyle;
    }

    public class TreeList : DataGridView, ISupportInitialize
    {
        private TreeListNode m_FocusedNode;
        internal bool m_Focusing;
        public new BorderStyles BorderStyle;
        public readonly TreeListOptions OptionsFind = new TreeListOptions(), OptionsMenu = new TreeListOptions(), OptionsSelection = new TreeListOptions(), OptionsView = new TreeListOptions();
        public readonly List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();

        public TreeList()
        {
            Nodes = new TreeListNodes(this);
            ReadOnly = true;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = RowHeadersVisible = MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = SystemColors.Window;
        }

        public TreeListNodes Nodes { get; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode
        {
            get { return m_FocusedNode; }
            set
            {
                if (value == m_FocusedNode)
                    return;
                m_FocusedNode = value;
                SelectFocusedRow();
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
            }
        }

        // Shows the focused node as the selected row, also after the grid moved its selection by itself.
        internal void SelectFocusedRow()
        {
            m_Focusing = true;
            ClearSelection();
            if (m_FocusedNode != null)
                m_FocusedNode.m_Row.Selected = true;
            m_Focusing = false;
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        /// <summary>
        /// Only a parent id of -1 adds the node, as a new row. Any other id returns a node that is
        /// in no list and has no row, whereas DevExpress appends it as a child of the node with
        /// that id.
        /// </summary>
        public TreeListNode AppendNode(object[] nodeData, int parentNodeId)
        {
            var node = new TreeListNode(this, nodeData);
            if (parentNodeId == -1)
                Nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Empty here; in DevExpress, BeginUnboundLoad holds back updates until EndUnboundLoad.
        /// </summary>
        public void BeginUnboundLoad() { }

        public void EndUnboundLoad() { }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!m_Focusing && SelectedRows.Count > 0)
                FocusedNode = (TreeListNode)SelectedRows[0].Tag;
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            var column = e.RowIndex < 0 ? null : (TreeListColumn)Columns[e.ColumnIndex];
            var checkEdit = column?.ColumnEdit as RepositoryItemCheckEdit;
            if (checkEdit == null)
                return;
            var node = (TreeListNode)Rows[e.RowIndex].Tag;
            FocusedNode = node;
            var check = !true.Equals(node[column]);
            node[column] = check;
            using (var sender = new CheckEdit { Checked = check })
                checkEdit.RaiseCheckedChanged(sender);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit, AllowFocus, AllowMove, AllowMoveToCustomizationForm, AllowSize, AllowSort, FixedWidth, ReadOnly;
    }

    public class TreeListColumn : DataGridViewColumn
    {
        private RepositoryItem m_ColumnEdit;
        public string FieldName;
        public readonly TreeListOptionsColumn OptionsColumn = new TreeListOptionsColumn();
        public readonly AppearanceObject AppearanceCell = new AppearanceObject(null), AppearanceHeader = new AppearanceObject(null);

        public TreeListColumn() : base(new DataGridViewTextBoxCell())
        {
            Visible = false;
            HeaderText = string.Empty;
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        public string Caption
        {
            get { return HeaderText; }
            set { HeaderText = value; }
        }

        public int VisibleIndex
        {
            get { return DisplayIndex; }
            set { DisplayIndex = value; }
        }

        /// <summary>
        /// Setting Width here only sets FillWeight, a relative share of the grid's filled width,
        /// not pixels; in DevExpress it sets the column's width.
        /// </summary>
        public new int Width
        {
            get { return base.Width; }
            set { FillWeight = value; }
        }

        public int MinWidth
        {
            get { return MinimumWidth; }
            set { MinimumWidth = value; }
        }

        public RepositoryItem ColumnEdit
        {
            get { return m_ColumnEdit; }
            set
            {
                m_ColumnEdit = value;
                if (value is RepositoryItemCheckEdit)
                    CellTemplate = new DataGridViewCheckBoxCell();
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList m_TreeList;
        private readonly object[] m_Values;
        internal DataGridViewRow m_Row;

        internal TreeListNode(TreeList treeList, object[] values)
        {
            m_TreeList = treeList;
            m_Values = new object[treeList.Columns.Count];
            values.CopyTo(m_Values, 0);
        }

        // A node holds values for its own tree's columns only.
        public object this[object column]
        {
            get { return m_Values[m_TreeList.Columns.IndexOf((DataGridViewColumn)column)]; }
            set
            {
                var index = m_TreeList.Columns.IndexOf((DataGridViewColumn)column);
                m_Values[index] = value;
                if (m_Row != null)
                    m_Row.Cells[index].Value = CellValue(value);
            }
        }

        public TreeListNode PrevNode
        {
            get
            {
                var index = m_TreeList.Nodes.IndexOf(this);
                return index > 0 ? m_TreeList.Nodes[index - 1] : null;
            }
        }

        public TreeListNode NextNode
        {
            get
            {
                var index = m_TreeList.Nodes.IndexOf(this) + 1;
                return index < m_TreeList.Nodes.Count ? m_TreeList.Nodes[index] : null;
            }
        }

        internal object[] CellValues
        {
            get { return m_Values.Select(CellValue).ToArray(); }
        }

        private static object CellValue(object value)
        {
            return value is bool ? value : value?.ToString();
        }
    }

    public class TreeListNodes : Collection<TreeListNode>
    {
        private readonly TreeList m_TreeList;

        internal TreeListNodes(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        protected override void InsertItem(int index, TreeListNode node)
        {
            base.InsertItem(index, node);
            node.m_Row = new DataGridViewRow { Tag = node };
            node.m_Row.CreateCells(m_TreeList, node.CellValues);
            m_TreeList.m_Focusing = true;
            m_TreeList.Rows.Insert(index, node.m_Row);
            m_TreeList.SelectFocusedRow();
        }

        protected override void RemoveItem(int index)
        {
            var focused = this[index] == m_TreeList.FocusedNode;
            base.RemoveItem(index);
            m_TreeList.m_Focusing = true;
            m_TreeList.Rows.RemoveAt(index);
            m_TreeList.m_Focusing = false;
            if (focused)
                m_TreeList.FocusedNode = Count == 0 ? null : this[Math.Min(index, Count - 1)];
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            m_TreeList.Rows.Clear();
            m_TreeList.FocusedNode = null;
        }
    }
}
