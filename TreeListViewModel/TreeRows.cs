using System.Collections.ObjectModel;

namespace TreeListViewModel.Tree
{
  /// <summary>
  /// The rows that a TreeList shows for a model: its top-level items, and below each
  /// expanded row the rows of its children.
  /// </summary>
  public class TreeRows
  {
    private ITreeModel _model;
    private ObservableCollection<TreeNode> _rows = new ObservableCollection<TreeNode>();

    public TreeRows(ITreeModel model)
    {
      _model = model;
      // Null parent: the top-level items, at level 0.
      Insert(0, null, 0);
    }

    internal ITreeModel Model
    {
      get { return _model; }
    }

    public ObservableCollection<TreeNode> Rows
    {
      get { return _rows; }
    }

    internal void Expand(TreeNode node)
    {
      // Children go directly below the node, one level deeper.
      Insert(_rows.IndexOf(node) + 1, node.Tag, node.Level + 1);
    }

    internal void Collapse(TreeNode node)
    {
      int index = _rows.IndexOf(node) + 1;
      // Removes every following deeper row, expanded grandchildren included, stopping at the next
      // sibling or shallower row.
      while (index < _rows.Count && _rows[index].Level > node.Level)
        _rows.RemoveAt(index);
    }

    private void Insert(int index, object parent, int level)
    {
      foreach (object child in _model.GetChildren(parent))
        _rows.Insert(index++, new TreeNode(this, child, level));
    }
  }
}
