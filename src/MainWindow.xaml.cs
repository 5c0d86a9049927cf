/*
 * Binds an employee's first name, last name and Id to three text boxes and keeps one earlier state
 * in the shared CareTaker memento slot. Saving puts the employee's prior state in that slot and
 * then copies the boxes into the employee. Undo and redo both swap the employee with the slot, so
 * they toggle between two states, and the buttons enable one or the other. Cancel refills the
 * boxes from the employee, which drops unsaved edits.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Memento_Pattern
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Employee _emp;
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            _emp = new Employee("Jordan", "Sample", 7);
            // Nothing is stored in the memento yet, so both buttons stay off until the first save.
            buttonUndo.IsEnabled = buttonRedo.IsEnabled = false;
            Update();
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            Revert();
        }

        private void buttonUndo_Click(object sender, RoutedEventArgs e)
        {
            SaveAndUpdateState();
            // After the swap the slot holds the newer state, so only redo is offered.
            EnableUndo(false);
        }

        private void buttonRedo_Click(object sender, RoutedEventArgs e)
        {
            SaveAndUpdateState();
            EnableUndo(true);
        }

        private void Update()
        {
            textBoxFirstName.Text = _emp.FirstName;
            textBoxLastName.Text = _emp.LastName;
            textBoxId.Text = _emp.Id.ToString();
        }

        private void Save()
        {
            // An Id that isn't numeric or lies outside 0–65535 leaves the employee and the memento
            // as they were.
            if (!ushort.TryParse(textBoxId.Text, out ushort id))
            {
                MessageBox.Show("The Id must be a whole number from 0 to 65535.");
                return;
            }
            // The memento is taken before the assignments below, so the slot holds the pre-edit
            // state for undo.
            CareTaker.Instance.EmployeeMemento = _emp.SaveEmployee();
            _emp.FirstName = textBoxFirstName.Text;
            _emp.LastName = textBoxLastName.Text;
            _emp.Id = id;
            EnableUndo(true);
        }
        private void Revert()
        {
            Update();
        }
        private void SaveAndUpdateState()
        {
            // The current state is captured before the restore so it goes back into the slot. For
            // example, with slot A and employee B, the employee becomes A and the slot becomes B.
            EmployeeMemento current = _emp.SaveEmployee();
            _emp.RestoreEmployee(CareTaker.Instance.EmployeeMemento);
            Update();
            CareTaker.Instance.EmployeeMemento = current;
        }
        private void EnableUndo(bool isEnableUndo)
        {
            buttonUndo.IsEnabled = isEnableUndo;
            buttonRedo.IsEnabled = !isEnableUndo;
        }

    }
}
