/*
 * Plain data holder for one tree entry: a group label in Types, the fields Name, Age and Love, and
 * an optional Childs list of nested Students.
 */
using System.Collections.Generic;

namespace TreeListViewWpfApplication
{
  public  class Student
    {

        /// <summary>
        /// Assigns all five fields; the list reference is stored as given and may be null.
        /// </summary>
        public Student(string types, string name, int age, string love, List<Student> listStudent)
        {
            Types = types;
            Name = name;
            Age = age;
            Love = love;
            Childs = listStudent;
        }
        /// <summary>
        /// Leaves every field at its default: null strings, Age 0 and a null Childs list, so
        /// callers fill properties through object initializers.
        /// </summary>
        public Student()
        {
            
        }
      private string _types;

        public string Types
        {
            get { return _types; }
            set { _types = value; }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _age;

        public int Age
        {
            get { return _age; }
            set { _age = value; }
        }

        private string _love;

        public string Love
        {
            get { return _love; }
            set { _love = value; }
        }

        private List<Student> _listStudent;


        public List<Student> Childs
        {
            get {
                return _listStudent;
            }
            set {
              _listStudent=value;
            }
        }

    }
}
