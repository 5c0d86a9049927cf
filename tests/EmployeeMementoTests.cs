/*
 * Checks that a memento taken from an Employee keeps the values it had when taken, even after the
 * employee is edited, and that restoring it puts them back. Also checks that two swaps through the
 * shared CareTaker singleton first undo an edit and then redo it.
 */
using Xunit;

namespace Memento_Pattern
{
    // Each test makes the calls that MainWindow makes, in its order.
    public class EmployeeMementoTests
    {
        [Fact]
        public void SaveKeepsThePreviousStateInTheMemento()
        {
            var emp = new Employee("Jordan", "Sample", 7);

            EmployeeMemento memento = emp.SaveEmployee();
            emp.FirstName = "Alex";
            emp.LastName = "Other";
            emp.Id = 42;

            Assert.Equal(("Jordan", "Sample", (ushort)7), (memento.FirstName, memento.LastName, memento.Id));
            emp.RestoreEmployee(memento);
            Assert.Equal(("Jordan", "Sample", (ushort)7), (emp.FirstName, emp.LastName, emp.Id));
        }

        [Fact]
        public void UndoThenRedoSwapsTheStoredMemento()
        {
            var emp = new Employee("Jordan", "Sample", 7);
            CareTaker.Instance.EmployeeMemento = emp.SaveEmployee();
            emp.FirstName = "Alex";
            emp.LastName = "Other";
            emp.Id = 42;

            // The first swap stores the edited state (Alex, Other, 42) and restores the saved one.
            Swap(emp);
            Assert.Equal(("Jordan", "Sample", (ushort)7), (emp.FirstName, emp.LastName, emp.Id));
            // The second swap brings the edited state back from the caretaker.
            Swap(emp);
            Assert.Equal(("Alex", "Other", (ushort)42), (emp.FirstName, emp.LastName, emp.Id));
        }

        // As MainWindow.SaveAndUpdateState, which Undo and Redo both call.
        private static void Swap(Employee emp)
        {
            // Capturing the current state before restoring is what lets the next swap return to
            // it; without it the edit would be lost.
            EmployeeMemento current = emp.SaveEmployee();
            emp.RestoreEmployee(CareTaker.Instance.EmployeeMemento);
            CareTaker.Instance.EmployeeMemento = current;
        }
    }
}
