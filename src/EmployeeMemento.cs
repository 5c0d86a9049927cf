namespace Memento_Pattern
{
    /// <summary>
    /// A snapshot of an employee's state, fixed when it is made.
    /// </summary>
    public class EmployeeMemento
    {
        public string FirstName { get; }
        public string LastName { get; }
        public ushort Id { get; }

        public EmployeeMemento(string firstName, string lastName, ushort id)
        {
            FirstName = firstName;
            LastName = lastName;
            Id = id;
        }
    }
}
