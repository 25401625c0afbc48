using System.Collections;

namespace TreeListViewModel.Tree
{
  public interface ITreeModel
  {
    /// <summary>
    /// The children of parent; a null parent asks for the top-level items.
    /// </summary>
    IEnumerable GetChildren(object parent);

    /// <summary>
    /// Read by TreeNode.IsExpandable on every access, so keep it cheap.
    /// </summary>
    bool HasChildren(object parent);
  }
}
