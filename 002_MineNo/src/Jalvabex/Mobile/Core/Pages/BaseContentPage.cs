/*
 * Generic page base that lazily builds a view model of type T and binds the page to it. The
 * constructor reads Model, so the view model exists before anything binds, and sets ClassId from
 * the overridable PageClassID.
 */
using Xamarin.Forms;

using Jalvabex.Mobile;
using Jalvabex.Mobile.Core.ViewModels;
using Jalvabex.Mobile.Views;

namespace Jalvabex.Mobile.Core.Pages
    {
    public class BaseContentPage<T> : MainBaseContentPage where T : BaseViewModel, new()
		{
        #region Localized Variables

        private T model = default(T);

        #endregion

        #region Properties

		public virtual string PageClassID
			{
			get
				{
				return "Jalvabex.Mobile.Core.Pages.BaseContentPage";
				}
			}

        public T Model
            {
            get 
                {
                // The first read creates and caches the instance; later reads return the same
                // object.
                if (this.model == null)
                    this.model = new T();

                return this.model;
                }
            }

        #endregion

        #region Destructor

        ~BaseContentPage()
            {
            this.model = default(T);
            }

        #endregion

        #region Constructors

		public BaseContentPage() : base()
			{
            this.BindingContext = this.Model;

			this.ClassId = this.PageClassID;

            this.CanClosePage = true;
            }

        #endregion

        }

    }
