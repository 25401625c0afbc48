/*
 * Each row keeps its model item and depth, and setting IsExpanded makes the shared row list insert
 * or remove the rows below it before bindings are notified.
 */
using System.ComponentModel;

namespace TreeListViewModel.Tree
{
  /// <summary>
  /// One row of a TreeList: the model item it stands for and its expanded state.
  /// </summary>
  public class TreeNode : INotifyPropertyChanged
  {
    private TreeRows _rows;
    private int _level;

    internal TreeNode(TreeRows rows, object tag, int level)
    {
      _rows = rows;
      _tag = tag;
      _level = level;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private object _tag;

    public object Tag
    {
      get { return _tag; }
    }

    internal int Level
    {
      get { return _level; }
    }

    public bool IsExpandable
    {
      // The model is asked on every read, so no answer is cached.
      get { return _rows.Model.HasChildren(_tag); }
    }

    private bool _isExpanded;

    public bool IsExpanded
    {
      get { return _isExpanded; }
      set
      {
        // Returning early stops a repeated value from inserting the children twice or collapsing
        // rows never shown.
        if (value == _isExpanded)
          return;
        _isExpanded = value;
        if (value)
          _rows.Expand(this);
        else
          _rows.Collapse(this);
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs("IsExpanded"));
      }
    }
  }
}
