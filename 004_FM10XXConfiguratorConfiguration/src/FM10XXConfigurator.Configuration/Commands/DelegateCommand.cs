/*
 * Wraps a delegate as an ICommand: Execute passes its parameter straight to the delegate, and
 * CanExecute always returns true.
 */
using System;
using System.Windows.Input;


namespace FM10XXConfigurator.Configuration.Commands {
    class DelegateCommand : ICommand {
        private readonly Action<object> _action;

        public DelegateCommand(Action<object> action) {
            _action = action;
        }

        public void Execute(object parameter) {
            _action(parameter);
        }

        public bool CanExecute(object parameter) {
            return true;
        }

        public event EventHandler CanExecuteChanged;
    }
}
