using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Jalvabex.Mobile.Core.ViewModels;

namespace System.ComponentModel
{
    /// <summary>
    /// currentValue should be a private field of the class being notified. for example if the property is defined as
    /// <code>
    /// private double height;
    ///  public double Height
    ///  {
    ///      get { return height; }
    ///      set { SetProperty(ref height, value); }
    ///  }
    /// </code>
    /// </summary>
    public static class BaseNotify
    {
        /// <summary>
        /// PropertyChanged should be called every time a property of a class changes its value. but for effeciency we only call PropertyChanged if local property is different from new property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="handler"></param>
        /// <param name="sender"></param>
        /// <param name="currentValue"></param>
        /// <param name="newValue"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool SetProperty<T>(this PropertyChangedEventHandler handler, object sender, ref T currentValue, T newValue, [CallerMemberName] string propertyName = "")
        {
            // Equal values return false early, so the field, IsDirty and listeners are all left
            // untouched.
            if (EqualityComparer<T>.Default.Equals(currentValue, newValue))
                return false;
            // The field is assigned before the event so that handlers reading the property see the
            // new value.
            currentValue = newValue;
            //if this class has Dirty field, set is dirty
            var dirtyClass = sender as IDirty;
            // IsDirty is only ever set to true here and never cleared.
            if (dirtyClass != null) dirtyClass.IsDirty = true;
            // With no subscribers, the value is still stored and true is returned.
            handler?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
