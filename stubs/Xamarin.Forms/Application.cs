// Stand-in for Xamarin.Forms 2.x Application: Current, MainPage (setting it shows the page), Resources, Properties and the OnStart/OnSleep/OnResume life cycle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public partial class Application : Element
    {
        Page mainPage;

        public Application()
        {
            Current = this;
            AppNavigation.Instance.Reset();
        }

        public static Application Current { get; set; }

        public Page MainPage
        {
            get { return mainPage; }
            set
            {
                // Null is accepted in this stub, unlike Xamarin.Forms, whose MainPage setter
                // throws ArgumentNullException for it.
                if (mainPage == value)
                    return;
                OnPropertyChanging();
                mainPage = value;
                AppNavigation.Instance.SetRoot(value);
                OnPropertyChanged();
            }
        }

        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public ResourceDictionary Resources
        {
            get { return OwnResources ?? SetOwnResources(new ResourceDictionary()); }
            set { SetOwnResources(value); }
        }

        protected internal override IEnumerable<Element> LogicalChildren =>
            AppNavigation.Instance.NavigationStack.Concat(AppNavigation.Instance.ModalStack);

        protected virtual void OnStart()
        {
        }

        protected virtual void OnSleep()
        {
        }

        protected virtual void OnResume()
        {
        }

        internal void SendStart() => OnStart();
        internal void SendSleep() => OnSleep();
        internal void SendResume() => OnResume();
    }
}
