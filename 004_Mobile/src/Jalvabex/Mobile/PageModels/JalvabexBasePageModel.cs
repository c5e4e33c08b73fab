/*
 * Base class for page models: it holds error-message state that a bound page can show, a flag
 * subclasses can use to gate commands, and a property change event. JalvabexNavigation creates
 * each model, calls Init with the push data and then binds the model to its page.
 * PopCurrentPageFromModel goes the other way, telling the top page it is leaving before asking the
 * navigation singleton to pop.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;

using Xamarin.Forms;
using Jalvabex.Mobile.Pages;


namespace Jalvabex.Mobile.PageModels
{
    public class JalvabexBasePageModel : INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ErrorMessageText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsErrorMessageVisible;

        /// <summary>
        /// This is set to true at construction; the base class never reads or changes it
        /// afterwards.
        /// </summary>
        protected bool CanRunCommand;


        public JalvabexBasePageModel()
        {
            IsErrorMessageVisible = false;
            CanRunCommand = true;
        }



        public string ErrorMessageText
        {
            get
            {
                return this._ErrorMessageText;
            }
            set
            {
                // The comparison is ordinal, so only an exact change of text raises
                // PropertyChanged; setting the same text twice notifies only once.
                if (string.Equals(this._ErrorMessageText, value, StringComparison.Ordinal))
                    return;

                this._ErrorMessageText = value;
                this.OnPropertyChanged("ErrorMessageText");
            }
        }



        public bool IsErrorMessageVisible
        {
            get
            {
                return this._IsErrorMessageVisible;
            }
            set
            {
                if (this._IsErrorMessageVisible == value)
                    return;

                this._IsErrorMessageVisible = value;
                this.OnPropertyChanged("IsErrorMessageVisible");
            }
        }



        /// <summary>
        /// JalvabexNavigation calls this before assigning the model as the page's BindingContext,
        /// so values set here are already in place when the bindings first read them.
        /// </summary>
        public virtual void Init(object data)
        {
        }



        protected virtual void DisposeModel()
        { 
        }



        /// <summary>
        /// Because this is async void, callers cannot await the pop. The modal flag picks both
        /// which stack's top page is notified and which stack is popped.
        /// </summary>
        public virtual async void PopCurrentPageFromModel(bool modal)
        {
            if (modal)
            {
                JalvabexBasePage ModalP = JalvabexNavigation.Instance.CurrentModalPage;
                if (ModalP != null)
                {
                    ModalP.OnPageBeingPoped();
                }
            }
            else
            {
                JalvabexBasePage NavP = JalvabexNavigation.Instance.CurrentNavigationPage;
                if (NavP != null)
                {
                    NavP.OnPageBeingPoped();
                }
            }

            Task PopTask = JalvabexNavigation.Instance.PopPage(modal);
            if (PopTask != null)
            {                
                // The loop polls every 15 ms until the pop finishes, so the method's continuation
                // ends only after the page is off the stack.
                while (!PopTask.IsCompleted)
                {
                    await Task.Delay(15);
                }
            }
        }



        #region INotifyPropertyChanged implementation

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;


        /// <summary>
        /// Adding and removing are lock-free: each loop builds a new combined delegate and retries
        /// the compare-exchange until no other thread has changed the field in between.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler xprev;
                do
                {
                    xprev = current;
                    PropertyChangedEventHandler xnext = (PropertyChangedEventHandler)Delegate.Combine(xprev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, xnext, xprev);
                }
                while ((object)current != (object)xprev);
            }
            remove
            {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler xprev;
                do
                {
                    xprev = current;
                    PropertyChangedEventHandler xnext = (PropertyChangedEventHandler)Delegate.Remove(xprev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, xnext, xprev);
                }
                while ((object)current != (object)xprev);
            }
        }



        public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying the field to a local first means that a handler removed by another thread
            // after this read cannot make the call hit null.
            PropertyChangedEventHandler changed = this._propertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
