/*
 * Base for bindable objects. It raises PropertyChanged either through a generic compare-and-store
 * helper or directly by name. On Dispose it detaches every subscriber, so views no longer hold the
 * object through the event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalvabex.Mobile.Core.ViewModels
{
    public class BaseNotify : INotifyPropertyChanged,IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public BaseNotify () { }

        //dispose
        public virtual void Dispose() {
            ClearEvents();
        }

        //NOTIFICATION
        internal bool SetPropertyChanged<T>(ref T currentValue, T newValue, [CallerMemberName] string propertyName = "")
        {
            return System.ComponentModel.BaseNotify.SetProperty(PropertyChanged, this, ref currentValue, newValue, propertyName);
        }

        internal void SetPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void ClearEvents() {

			if (PropertyChanged == null)
				return;

			// Each handler in the invocation list is removed one by one, which leaves
			// PropertyChanged null afterwards.
			foreach (var d in PropertyChanged.GetInvocationList())
				PropertyChanged -= (PropertyChangedEventHandler)d;
		}


        public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying the delegate to a local first means that a subscriber removed between the
            // null check and the call cannot cause a null dereference.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed == null)
                return;

            changed.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
