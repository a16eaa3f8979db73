using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace pridetro
{
    /// <summary>
    /// Base of the bindable view models and list items; setters call OnPropertyChanged with the
    /// property name so bound views refresh.
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
