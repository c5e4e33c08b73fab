/*
 * Single shared navigator that turns a page model type into its page, pushes and pops pages on a
 * Xamarin.Forms INavigation, and keeps a list of models in push order. Navigator must be set
 * before any other member is used, since every stack access goes through it. Each push through
 * PushPageFromModel adds a model and each PopPage removes the last one, for both modal and
 * non-modal pages. The list therefore stays in step with the stacks only if all pushes and pops go
 * through these methods.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics;

using Xamarin.Forms;
using Jalvabex.Mobile.Pages;


namespace Jalvabex.Mobile.PageModels
{
	public class JalvabexNavigation
	{
		private static readonly Lazy<JalvabexNavigation> _instance = new Lazy<JalvabexNavigation>(() => new JalvabexNavigation());		
		private INavigation pNavigator;
		/// <summary>
		/// One list serves both modal and non-modal pushes, and its last entry is the model of the
		/// most recently pushed page.
		/// </summary>
		private List<JalvabexBasePageModel> PageModelLists;




		private JalvabexNavigation()
		{
			PageModelLists = new List<JalvabexBasePageModel>();
		}



		public static JalvabexNavigation Instance
        {
			get
            {
				return _instance.Value;
			}
		}



		public INavigation Navigator
        {
            set
            {
                pNavigator = value;
            }
        }



        /// <summary>
        /// Returns the top of the modal stack, or null when that stack is empty or its top page is
        /// not a JalvabexBasePage.
        /// </summary>
        public JalvabexBasePage CurrentModalPage
        {
            get
            {
                if (pNavigator.ModalStack.Count > 0)
                {
                    return pNavigator.ModalStack[pNavigator.ModalStack.Count - 1] as JalvabexBasePage;
                }
                else
                {
                    return null;
                }
            }
        }



		public JalvabexBasePage CurrentNavigationPage
        {
			get
            {
				if (pNavigator.NavigationStack.Count > 0)
                {
					return pNavigator.NavigationStack[pNavigator.NavigationStack.Count - 1] as JalvabexBasePage;
				}
                else
                {
					return null;
				}
			}
		}



        public JalvabexBasePageModel PreviousPageModel
        {
            get
            {
                // Returns the second-to-last entry, the model under the current one; it needs at
                // least two entries and returns null otherwise.
                if(PageModelLists.Count > 1)
                {
                    return PageModelLists[PageModelLists.Count - 2];
                }
                return null;
            }
        }


        private string GetPageTypeName(Type pageModelType)
        {
            // Every occurrence in the full assembly-qualified name is replaced, namespace
            // included. Example: "Jalvabex.Mobile.PageModels.FooPageModel, App" becomes
            // "Jalvabex.Mobile.Pages.FooPage, App".
            return pageModelType.AssemblyQualifiedName.Replace("PageModel", "Page").Replace("ViewModel", "Page");
        }


        private Task PushPageFromModelPrivate(Type pageModelType, bool modal, object initData = null)
        {
            // Type.GetType returns null when no type has the derived name; then no page is
            // created, and the error branch logs and returns a completed task.
            Type pageType = Type.GetType(GetPageTypeName(pageModelType));
            Page page = (pageType != null) ? (Page)Activator.CreateInstance(pageType) : null;
            JalvabexBasePageModel viewModel = (JalvabexBasePageModel)Activator.CreateInstance(pageModelType);

            if ((page != null) && (viewModel != null))
            {
                // ClassId carries the model type name, so the check below can refuse to push the
                // same page directly on top of itself. Such a duplicate push returns a completed
                // task and leaves the list unchanged.
                page.ClassId = pageModelType.ToString();
                bool bOkToPush = false;

                if (modal)
                {
                    if (pNavigator.ModalStack.Count > 0)
                    {
                        bOkToPush = pNavigator.ModalStack[pNavigator.ModalStack.Count - 1].ClassId != page.ClassId;
                    }
                    else
                    {
                        bOkToPush = true;
                    }
                }
                else
                {
                    if (pNavigator.NavigationStack.Count > 0)
                    {
                        bOkToPush = pNavigator.NavigationStack[pNavigator.NavigationStack.Count - 1].ClassId != page.ClassId;
                    }
                    else
                    {
                        bOkToPush = true;
                    }
                }

                if (bOkToPush)
                {
                    // The model is recorded and initialised before binding, so the bindings read
                    // data that Init set; pushes are not animated.
                    PageModelLists.Add(viewModel);
                    viewModel.Init(initData);
                    page.BindingContext = viewModel;

                    if (modal)
                    {
                        return pNavigator.PushModalAsync(page, false);
                    }
                    else
                    {
                        return pNavigator.PushAsync(page, false);
                    }
                }
                else
                {
                    return Task.Delay(0);
                }
            }
            else
            {
                Debug.WriteLine("[App]--->PushPageFromModel: Error, no page found");
                return Task.Delay(0);
            }
        }


        public Task PushPageFromModel(Type pageModelType, bool modal, object initData = null)
        {
            return PushPageFromModelPrivate(pageModelType, modal, initData);
        }


        /// <summary>
        /// Unlike the non-generic overload, modal defaults to true here.
        /// </summary>
        public Task PushPageFromModel<T>(bool modal = true, object initData = null)
        {
            return PushPageFromModelPrivate(typeof(T), modal, initData);
        }


        public Task PopPage(bool modal)
        {            
            // The last model is removed whichever stack is popped; on an empty list only the
            // navigation pop happens.
            if (PageModelLists.Count > 0)
            {
                PageModelLists.RemoveAt(PageModelLists.Count - 1);
            }

            if (modal)
            {
                return pNavigator.PopModalAsync(false);
            }
            else
            {
                return pNavigator.PopAsync(false);
            }
        }



		/// <summary>
		/// No model is created or recorded here: the page is pushed as given, without animation,
		/// and the model list is left unchanged.
		/// </summary>
		public Task DeprecatedPushModalAsync(Page page)
        {
			return pNavigator.PushModalAsync(page, false);
		}



		public Task DeprecatedPopModalAsync()
        {
			return pNavigator.PopModalAsync(false);
		}
	}
}
