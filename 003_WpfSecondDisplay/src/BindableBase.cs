using System.ComponentModel;

namespace WpfSecondDisplay
{
    /// <summary>
    /// Base for view models that need change notification.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propname">The name of the property that changed.</param>
        public void OnRaisedPropertyChanged(string propname)
        {
            // No handler attached means nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propname));
            }
        }
    }
}
