using System;
using System.Windows.Input;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>A command running an action; WPF asks CanExecute again whenever it requeries commands.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<object, bool> canExecute;

        public DelegateCommand(Action execute, Func<object, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => canExecute == null || canExecute(parameter);

        public void Execute(object parameter) => execute();
    }

    /// <summary>A command running an action on its parameter.</summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => canExecute == null || canExecute(parameter is T ? (T)parameter : default(T));

        public void Execute(object parameter) => execute(parameter is T ? (T)parameter : default(T));
    }
}
