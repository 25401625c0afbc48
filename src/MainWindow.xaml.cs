/*
 * Builds a fixed two-level student tree when the window loads and hands it to the treeList control
 * as its model. Reload creates three group Students, each holding child Students. BuildTreeModels
 * wraps each group and its children into a TreeModel, and Reload stores the resulting list in
 * StudentTree as a SubTreeModel. StudentTree stays null until the Loaded event has run Reload.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TreeListViewWpfApplication
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private SubTreeModel<Student> _studentTree;
        public MainWindow()
        {
            InitializeComponent();
            Loaded += MainWindow_Loaded;
        }

        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Reload();
            // Reload must run first, or StudentTree would still be null here.
            treeList.Model = StudentTree;
        }

        public SubTreeModel<Student> StudentTree
        {
            get { return _studentTree; }
            set { _studentTree = value; }
        }

        private void Reload()
        {
            List<Student> liststudent=new List<Student>();
            liststudent.Add(new Student() { Types = "A", Childs = new List<Student>() {
                new Student() { Name = "测试A1", Age = 25, Love = "赵某", Childs = null },
                new Student() { Name = "测试A2", Age = 18, Love = "小护士", Childs = null } } });
            liststudent.Add(new Student() { Types = "B", Childs = new List<Student>() {
                new Student() { Name = "测试B1", Age = 24, Love = "小琴", Childs = null },
                new Student() { Name = "测试B2", Age = 22, Love = "。。", Childs = null } } });
            // Age -1 is the value that AgeConverter turns into its fixed label rather than a
            // number.
            liststudent.Add(new Student() { Types = "The future", Childs = new List<Student>() {
                new Student() { Name = "The last one", Age = -1, Love = "待定", Childs = null } } });
            

            List<TreeModel<Student>> trees = new List<TreeModel<Student>>();

            foreach (Student group in liststudent)
            {
                // Groups with a null Childs list are skipped; none of the three built above has
                // one.
                if (group.Childs != null)
                    trees.Add(BuildTreeModels(group, group.Childs));
            }
            StudentTree = new SubTreeModel<Student>(trees); 
        }

        private TreeModel<Student> BuildTreeModels(Student group, List<Student> liststudent)
        {
            TreeModel<Student> model = new TreeModel<Student>() { Item = group };
            // Only one level is wrapped: each child's own Childs list is ignored, so child nodes
            // are always leaves.
            if (liststudent.Count > 0)
            {
                foreach (Student student in liststudent)
                {
                    model.Childs.Add(new TreeModel<Student>() { Item = student});
                }
            }
            return model;
        }
    }


}
