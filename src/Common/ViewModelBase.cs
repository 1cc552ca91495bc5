using System.ComponentModel;

namespace EvviFen.Common
{
    /// <summary>
    /// Base of the view models
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        #region PropertyChangedEventHandler
        /// <summary>
        /// Property changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion PropertyChangedEventHandler

        #region OnPropertyChanged
        /// <summary>
        /// Property changed notification
        /// </summary>
        /// <param name="propertyName"></param>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion OnPropertyChanged
    }
}
