/*
 * Holds the second display's bill lines, slide records and an ICommand wrapper. The window
 * replaces Items wholesale and then raises the change through BindableBase itself, because the
 * property raises nothing on its own. DelegateCommand forwards Execute and CanExecute to the
 * delegates it was built with.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.Remoting.Contexts;

namespace WpfSecondDisplay
{
    public class SecondDisplayiewModel : BindableBase
    {
        public ObservableCollection<ProductListModel> Items { get; set; } = new ObservableCollection<ProductListModel>();
    }
    public class ProductListModel
    {
        public string Title { get; set; } = "";
        public string Ref { get; set; } = "";
        public string Mrp { get; set; } = "";
        public string QtyPrice { get; set; } = "";
        public string Total { get; set; } = "";
    }
    public class SecondDisplayImageModel
    {
        /// <summary>
        /// Key is a file name for disk slides or a resource key for embedded ones; Value holds the
        /// full path only for disk slides.
        /// </summary>
        public string Key { get; set; }
        public object Value { get; set; }
    }

    public class DelegateCommand : ICommand
    {
        private Action<object> execute;
        private Func<object, bool> canExecute;
        public DelegateCommand(Action<object> execute)
        {
            this.execute = execute;
            this.canExecute = null;
        }
        public DelegateCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }
        /// <summary>
        /// Handlers are attached to CommandManager.RequerySuggested, so WPF asks CanExecute again
        /// after input and focus changes without any explicit raise.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        public bool CanExecute(object parameter)
        {
            // With no predicate the command is always enabled.
            return this.canExecute == null || this.canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
