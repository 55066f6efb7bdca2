// Stands in for Prism 4: Microsoft.Practices.Prism.Commands.DelegateCommand.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// A command that calls a delegate, enabled as a second delegate says (always, when none is given).
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            if (executeMethod == null || canExecuteMethod == null)
                throw new ArgumentNullException(executeMethod == null ? "executeMethod" : "canExecuteMethod");
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        /// <summary>
        /// Nothing in this stub raises this event; Prism 4 offers RaiseCanExecuteChanged for that,
        /// so a bound control is not told to recheck CanExecute through it.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void Execute()
        {
            _executeMethod();
        }

        public bool CanExecute()
        {
            return _canExecuteMethod();
        }

        void ICommand.Execute(object parameter)
        {
            Execute();
        }

        bool ICommand.CanExecute(object parameter)
        {
            return CanExecute();
        }
    }
}
