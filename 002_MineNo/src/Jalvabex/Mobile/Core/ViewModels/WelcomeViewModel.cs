/*
 * Supplies bound text, indicator sizes and indicator color mappings for a welcome screen. InitPage
 * stores four caller-supplied strings and calls ShowPage1. ShowPage1 copies them into the
 * TextPagel properties and sizes and colors three indicator boxes, showing the first as selected
 * and the other two as unselected. Each bindable property setter returns early on an equal value;
 * otherwise it stores the value through the base class and raises PropertyChanged by name. The
 * swipe command is stored and exposed for binding.
 */
using System;

namespace Jalvabex.Mobile.Core.ViewModels
{
    using Helpers;
    using Xamarin.Forms;
    using Command = Xamarin.Forms.Command;
    using MR.Gestures;

    public class WelcomeViewModel : BaseViewModel
    {

        /// <summary>
        /// Text captured by InitPage; the cts_ fields hold the values ShowPage1 copies into the
        /// bound properties.
        /// </summary>
        private string cts_Page1_l1;
        private string cts_Page1_l2;
        private string cts_Page1_l3;
        private string cts_Page2_l1;
        private string cts_Page3_l1;
        private string cts_Page1_l4;

        /// <summary>
        /// The selected box size is 12 and the unselected size is 8, both set in the constructor.
        /// </summary>
        private int cts_selectedBoxsize;
        private int cts_unselectedBoxsize;
        private string cts_selectedCircleMapping;
        private string cts_unselectedCircleMapping;



        public WelcomeViewModel()
        {
            cts_selectedBoxsize = 12;
            cts_unselectedBoxsize = 8;
            // Both mappings are semicolon-separated pairs of the form color=color. The selected
            // mapping maps #FF0000 and #00FF00 to the customer light color, read once from
            // ResourceDictionaryHelper at construction; the unselected mapping maps both to white.
            cts_selectedCircleMapping =
                "#FF0000=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex + ";"
                + "#00FF00=" + ResourceDictionaryHelper.Instance.CustomerColorLightAsHex;
            cts_unselectedCircleMapping =
                "#FF0000=#FFFFFF;#00FF00=#FFFFFF";
        }

        private Command<SwipeEventArgs> _welcomeSwipeGesture;

        public Command<SwipeEventArgs> WelcomeSwipeGesture
        {
            get
            {
                return _welcomeSwipeGesture;
            }
            set
            {
                // Object.Equals accepts null on either side, so assigning null twice raises no
                // notification.
                if (Object.Equals(_welcomeSwipeGesture, value))
                {
                    return;
                }

                _welcomeSwipeGesture = value;

                OnPropertyChanged("WelcomeSwipeGesture");
            }
        }

        /// <summary>
        /// The parameters are only stored here, and ShowPage1 then pushes them into the bound
        /// properties.
        /// </summary>
        public void InitPage(string page1_l1, string Page1_l2, string Page1_l3, string Page1_l4)
        {
            cts_Page1_l1 = page1_l1;
            cts_Page1_l2 = Page1_l2;
            cts_Page1_l3 = Page1_l3;
            cts_Page1_l4 = Page1_l4;

            ShowPage1();
        }

        private string textPagel2;

        /// <summary>
        /// Backed by the textPage1_l4 field declared further down, not by a field named after this
        /// property.
        /// </summary>
        public string TextPagel1
        {
            get
            {
                return textPage1_l4;
            }
            set
            {
                // Ordinal comparison, so a change in letter case alone counts as a new value.
                if (string.Equals(textPage1_l4, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref textPage1_l4, value);

                OnPropertyChanged("TextPagel1");
            }
        }

        public string TextPagel2
        {
            get
            {
                return textPagel2;
            }
            set
            {
                if (string.Equals(textPagel2, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref textPagel2, value);

                OnPropertyChanged("TextPagel2");
            }
        }

        private string textPagel3;

        public string TextPagel3
        {
            get
            {
                return textPagel3;
            }
            set
            {
                if (string.Equals(textPagel3, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref textPagel3, value);

                OnPropertyChanged("TextPagel3");
            }
        }

        private string textPagel4;

        public string TextPagel4
        {
            get
            {
                return textPagel4;
            }
            set
            {
                if (string.Equals(textPagel4, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref textPagel4, value);

                OnPropertyChanged("TextPagel4");
            }
        }



        private int box1Size;

        public int Box1Size
        {
            get
            {
                return box1Size;
            }
            set
            {
                // Sizes compare by value, so repeating the same size skips both the store and the
                // notification.
                if (box1Size == value)
                {
                    return;
                }

                SetPropertyChanged(ref box1Size, value);

                OnPropertyChanged("Box1Size");
            }
        }


        private int box2Size;
        public int Box2Size
        {
            get
            {
                return box2Size;
            }
            set
            {
                if (box2Size == value)
                {
                    return;
                }

                SetPropertyChanged(ref box2Size, value);

                OnPropertyChanged("Box2Size");
            }
        }

        private int box3Size;
        public int Box3Size
        {
            get
            {
                return box3Size;
            }
            set
            {
                if (box3Size == value)
                {
                    return;
                }

                SetPropertyChanged(ref box3Size, value);

                OnPropertyChanged("Box3Size");
            }
        }

        private string circle1ColorMappingSelected;
        public string Circle1ColorMappingSelected
        {
            get
            {
                return circle1ColorMappingSelected;
            }
            set
            {
                if (string.Equals(circle1ColorMappingSelected, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref circle1ColorMappingSelected, value);

                OnPropertyChanged("Circle1ColorMappingSelected");
            }
        }

        private string circle2ColorMappingSelected;
        public string Circle2ColorMappingSelected
        {
            get
            {
                return circle2ColorMappingSelected;
            }
            set
            {
                if (string.Equals(circle2ColorMappingSelected, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref circle2ColorMappingSelected, value);

                OnPropertyChanged("Circle2ColorMappingSelected");
            }
        }

        private string circle3ColorMappingSelected;
        public string Circle3ColorMappingSelected
        {
            get
            {
                return circle3ColorMappingSelected;
            }
            set
            {
                if (string.Equals(circle3ColorMappingSelected, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetPropertyChanged(ref circle3ColorMappingSelected, value);

                OnPropertyChanged("Circle3ColorMappingSelected");
            }
        }


        // Page Movements

        private string textPage1_l4;

        /// <summary>
        /// Number of the page currently shown; ShowPage1 sets it to 1.
        /// </summary>
        private int currentPage;

        //
        // Pages
        //

        private void ShowPage1()
        {
            currentPage = 1;

            // The fourth line goes to the first text slot and lines one to three shift down. For
            // example, InitPage("a", "b", "c", "d") leaves TextPagel1 "d", TextPagel2 "a",
            // TextPagel3 "b" and TextPagel4 "c".
            TextPagel1 = cts_Page1_l4;

            TextPagel2 = cts_Page1_l1;
            TextPagel3 = cts_Page1_l2;
            TextPagel4 = cts_Page1_l3;

            // Box 1 gets the selected size and mapping, and boxes 2 and 3 get the unselected ones,
            // marking the first page as current.
            Box1Size = cts_selectedBoxsize;
            Circle1ColorMappingSelected = cts_selectedCircleMapping;

            Box2Size = cts_unselectedBoxsize;
            Circle2ColorMappingSelected = cts_unselectedCircleMapping;

            Box3Size = cts_unselectedBoxsize;
            Circle3ColorMappingSelected = cts_unselectedCircleMapping;
        }
    }
}
