/*
 * Shows a tree model's rows in a list view, rebuilding them whenever Model is set.
 */
using System.Windows.Controls;

namespace TreeListViewModel.Tree
{
  public class TreeList : ListView
  {
    private ITreeModel _model;

    public ITreeModel Model
    {
      get { return _model; }
      set
      {
        _model = value;
        ItemsSource = new TreeRows(value).Rows;
      }
    }
  }
}
