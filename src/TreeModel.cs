/*
 * Adapts lists of TreeModel nodes to the ITreeModel interface that a tree list view queries.
 * SubTreeModel answers a null parent with the root nodes and any other TreeModel with that node's
 * Childs. TreeModel pairs one item with its child nodes.
 */
using System.Collections.Generic;
using System.Windows;

namespace TreeListViewWpfApplication
{
  public class SubTreeModel<T> : TreeListViewModel.Tree.ITreeModel
  {
    private List<TreeModel<T>> _trees = new List<TreeModel<T>>();

    public SubTreeModel(List<TreeModel<T>> trees)
    {
      _trees = trees;
    }

    public System.Collections.IEnumerable GetChildren(object parent)
    {
      // A null parent asks for the top level; a parent that is not a TreeModel<T> yields nothing.
      if (parent == null)
        foreach (TreeModel<T> model in _trees)
          yield return model;
      else
      {
        TreeModel<T> children = parent as TreeModel<T>;
        if (children != null) 
        foreach (TreeModel<T> model in children.Childs)
          yield return model;
      }
    }

    public bool HasChildren(object parent)
    {
      TreeModel<T> children = parent as TreeModel<T>;
      // A null parent or a non-TreeModel parent reports no children.
      if (children != null) return children.Childs.Count > 0; else return false;
    }
  }

  public class TreeModel<T>
  {
    private T item;

    public T Item
    {
      get { return item; }
      set { item = value; }
    }

    /// <summary>
    /// Starts as an empty list, so callers can Add children without creating it first.
    /// </summary>
    private List<TreeModel<T>> childs = new List<TreeModel<T>>();

    public List<TreeModel<T>> Childs
    {
      get { return childs; }
      set { childs = value; }
    }  
  }
}
