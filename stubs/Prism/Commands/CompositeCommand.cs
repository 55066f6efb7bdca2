// Stands in for Prism 4: Microsoft.Practices.Prism.Commands.CompositeCommand.
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>
    /// Runs every registered child command. It can execute only when it has children and all of
    /// them can execute.
    /// </summary>
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> _registeredCommands = new List<ICommand>();

        public event EventHandler CanExecuteChanged;

        public void RegisterCommand(ICommand command)
        {
            if (command == null)
                throw new ArgumentNullException("command");
            if (command == this)
                throw new ArgumentException("A CompositeCommand cannot register itself.");
            lock (_registeredCommands)
            {
                if (_registeredCommands.Contains(command))
                    throw new InvalidOperationException("The command is already registered.");
                _registeredCommands.Add(command);
            }
            command.CanExecuteChanged += OnChildCanExecuteChanged;
            OnCanExecuteChanged();
        }

        public bool CanExecute(object parameter)
        {
            ICommand[] commands;
            lock (_registeredCommands)
            {
                commands = _registeredCommands.ToArray();
            }
            foreach (var command in commands)
            {
                if (!command.CanExecute(parameter))
                    return false;
            }
            return commands.Length > 0;
        }

        /// <summary>
        /// Every registered child runs here, and CanExecute above asks every child; Prism 4 can
        /// skip inactive IActiveAware children when built to monitor their activity, which this
        /// stub never does.
        /// </summary>
        public void Execute(object parameter)
        {
            ICommand[] commands;
            lock (_registeredCommands)
            {
                commands = _registeredCommands.ToArray();
            }
            foreach (var command in commands)
            {
                command.Execute(parameter);
            }
        }

        private void OnChildCanExecuteChanged(object sender, EventArgs e)
        {
            OnCanExecuteChanged();
        }

        private void OnCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
