namespace Memento_Pattern
{
    /// <summary>
    /// Keeps the one memento that Save stores and Undo and Redo swap.
    /// </summary>
    public class CareTaker
    {
        public static CareTaker Instance { get; } = new CareTaker();

        public EmployeeMemento EmployeeMemento { get; set; }

        private CareTaker()
        {
        }
    }
}
