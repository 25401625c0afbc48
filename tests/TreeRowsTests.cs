/*
 * Builds nested student models and checks, by the names of the rows shown, that expanding puts
 * children just below their row and collapsing removes deeper rows.
 */
using System.Collections.Generic;
using System.Linq;
using TreeListViewModel.Tree;
using Xunit;

namespace TreeListViewWpfApplication.Tests
{
  public class TreeRowsTests
  {
    private static TreeModel<Student> Model(string name, params TreeModel<Student>[] childs)
    {
      return new TreeModel<Student>() { Item = new Student() { Types = name, Name = name }, Childs = childs.ToList() };
    }

    private static string[] Names(TreeRows rows)
    {
      return rows.Rows.Select(row => ((TreeModel<Student>)row.Tag).Item.Name).ToArray();
    }

    [Fact]
    public void GroupOpensToItsStudentsInOrderAndCloses()
    {
      TreeRows rows = new TreeRows(new SubTreeModel<Student>(new List<TreeModel<Student>>() {
        Model("A", Model("A1"), Model("A2")), Model("B", Model("B1")), Model("The future", Model("The last one")) }));
      Assert.Equal(new[] { "A", "B", "The future" }, Names(rows));

      rows.Rows[1].IsExpanded = true;
      Assert.Equal(new[] { "A", "B", "B1", "The future" }, Names(rows));
      rows.Rows[0].IsExpanded = true;
      Assert.Equal(new[] { "A", "A1", "A2", "B", "B1", "The future" }, Names(rows));
      Assert.True(rows.Rows[0].IsExpandable);
      // Row 1 is now A1, which was built with no children.
      Assert.False(rows.Rows[1].IsExpandable);

      // Collapse removes only the level-1 rows A1 and A2 and stops at B, so B1 stays.
      rows.Rows[0].IsExpanded = false;
      Assert.Equal(new[] { "A", "B", "B1", "The future" }, Names(rows));
    }

    [Fact]
    public void CollapsingAnOuterRowRemovesExpandedInnerRows()
    {
      TreeRows rows = new TreeRows(new SubTreeModel<Student>(new List<TreeModel<Student>>() {
        Model("outer", Model("inner", Model("leaf"))), Model("next") }));
      rows.Rows[0].IsExpanded = true;
      rows.Rows[1].IsExpanded = true;
      Assert.Equal(new[] { "outer", "inner", "leaf", "next" }, Names(rows));

      // Inner (level 1) and leaf (level 2) are both deeper than outer, so one collapse removes
      // both and stops at next.
      rows.Rows[0].IsExpanded = false;
      Assert.Equal(new[] { "outer", "next" }, Names(rows));
    }
  }
}
