/*
 * Holds an employee's editable names and id, copying all three into a new memento on save and back
 * from a given memento on restore.
 */
namespace Memento_Pattern
{
    /// <summary>
    /// The employee being edited: the originator, which makes and restores its own mementos.
    /// </summary>
    public class Employee
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public ushort Id { get; set; }

        public Employee(string firstName, string lastName, ushort id)
        {
            FirstName = firstName;
            LastName = lastName;
            Id = id;
        }

        /// <summary>
        /// Each call makes a separate snapshot that later edits to this employee leave unchanged.
        /// </summary>
        public EmployeeMemento SaveEmployee()
        {
            return new EmployeeMemento(FirstName, LastName, Id);
        }

        /// <summary>
        /// A null memento throws NullReferenceException before any field changes.
        /// </summary>
        public void RestoreEmployee(EmployeeMemento memento)
        {
            FirstName = memento.FirstName;
            LastName = memento.LastName;
            Id = memento.Id;
        }
    }
}
