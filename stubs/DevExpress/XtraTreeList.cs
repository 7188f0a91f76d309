// Stand-in for the UI library the dialogs are written in (DevExpress.XtraTreeList): a flat list of
// nodes over the Windows Forms grid, whose cells take their colours from NodeCellStyle at each paint.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList {
  public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

  public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

  public class GetCustomNodeCellStyleEventArgs : EventArgs {
    internal GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) {
      Node = node;
      Column = column;
      Appearance = appearance;
    }

    public TreeListNode Node { get; }
    public TreeListColumn Column { get; }
    public AppearanceObject Appearance { get; }
  }

  public class FocusedNodeChangedEventArgs : EventArgs {
    internal FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) {
      OldNode = oldNode;
      Node = node;
    }

    public TreeListNode OldNode { get; }
    public TreeListNode Node { get; }
  }

  public class TreeListOptionsBehavior {
    internal TreeListOptionsBehavior(DataGridView grid) { m_Grid = grid; }

    public bool Editable { get { return !m_Grid.ReadOnly; } set { m_Grid.ReadOnly = !value; } }

    private readonly DataGridView m_Grid;
  }

  public class TreeListOptionsView {
    internal TreeListOptionsView(DataGridView grid) { m_Grid = grid; }

    public bool ShowIndicator { get { return m_Grid.RowHeadersVisible; } set { m_Grid.RowHeadersVisible = value; } }

    // A flat list has no root lines to show.
    public bool ShowRoot { get; set; }

    private readonly DataGridView m_Grid;
  }

  public class TreeList : DataGridView {
    public TreeList() {
      OptionsBehavior = new TreeListOptionsBehavior(this);
      OptionsView = new TreeListOptionsView(this);
      AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = MultiSelect = false;
      SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    }

    public TreeListOptionsBehavior OptionsBehavior { get; }
    public TreeListOptionsView OptionsView { get; }
    public TreeListNodes Nodes { get; } = new TreeListNodes();

    public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
    public event FocusedNodeChangedEventHandler FocusedNodeChanged;

    // Nodes have no parents here, so parentNodeId is not used.
    public TreeListNode AppendNode(object[] nodeData, int parentNodeId) {
      var row = Rows[Rows.Add(nodeData)];
      var node = new TreeListNode(row);
      row.Tag = node;
      Nodes.Add(node);
      foreach (DataGridViewColumn column in Columns) {
        var sortOrder = (column as TreeListColumn)?.SortOrder ?? SortOrder.None;
        if (SortOrder.None != sortOrder) {
          Sort(column, SortOrder.Ascending == sortOrder ? ListSortDirection.Ascending : ListSortDirection.Descending);
        }
      }
      return node;
    }

    public TreeListNode FocusedNode {
      get { return (TreeListNode)CurrentRow?.Tag; }
      set { CurrentCell = value?.Row.Cells[0]; }
    }

    protected override void OnCurrentCellChanged(EventArgs e) {
      base.OnCurrentCellChanged(e);
      var node = FocusedNode;
      if (node != m_FocusedNode) {
        var oldNode = m_FocusedNode;
        m_FocusedNode = node;
        FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(oldNode, node));
      }
    }

    protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) {
      base.OnCellFormatting(e);
      if (0 > e.RowIndex) { return; }
      var column = Columns[e.ColumnIndex] as TreeListColumn;
      if ((null != column) && column.AppearanceCell.Options.UseTextOptions) {
        e.CellStyle.Alignment = AlignmentOf(column.AppearanceCell.TextOptions.HAlignment);
      }
      var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor };
      NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs((TreeListNode)Rows[e.RowIndex].Tag, column, appearance));
      // Only the back colour set by NodeCellStyle handlers reaches the cell in this stub.
      // DevExpress applies the other appearance settings too.
      e.CellStyle.BackColor = appearance.BackColor;
    }

    protected override void OnHandleCreated(EventArgs e) {
      base.OnHandleCreated(e);
      // Header alignment is read only once, when the handle is created, so later AppearanceHeader
      // changes are not shown, unlike in DevExpress.
      foreach (DataGridViewColumn column in Columns) {
        var treeListColumn = column as TreeListColumn;
        if ((null != treeListColumn) && treeListColumn.AppearanceHeader.Options.UseTextOptions) {
          column.HeaderCell.Style.Alignment = AlignmentOf(treeListColumn.AppearanceHeader.TextOptions.HAlignment);
        }
      }
    }

    private static DataGridViewContentAlignment AlignmentOf(HorzAlignment alignment) {
      return HorzAlignment.Far == alignment ? DataGridViewContentAlignment.MiddleRight
        : HorzAlignment.Center == alignment ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
    }

    private TreeListNode m_FocusedNode;
  }
}

namespace DevExpress.XtraTreeList.Columns {
  public class TreeListColumn : DataGridViewTextBoxColumn {
    public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    public string Caption { get { return HeaderText; } set { HeaderText = value; } }
    public string FieldName { get { return DataPropertyName; } set { DataPropertyName = value; } }
    public SortOrder SortOrder { get; set; }
    public int VisibleIndex { get { return DisplayIndex; } set { DisplayIndex = value; } }
  }
}

namespace DevExpress.XtraTreeList.Nodes {
  public class TreeListNode {
    internal TreeListNode(DataGridViewRow row) { Row = row; }

    internal DataGridViewRow Row { get; }

    public object Tag { get; set; }

    public object this[int columnIndex] { get { return Row.Cells[columnIndex].Value; } }
  }

  public class TreeListNodes {
    public int Count { get { return m_Nodes.Count; } }

    public TreeListNode this[int index] { get { return m_Nodes[index]; } }

    internal void Add(TreeListNode node) { m_Nodes.Add(node); }

    private readonly List<TreeListNode> m_Nodes = new List<TreeListNode>();
  }
}
