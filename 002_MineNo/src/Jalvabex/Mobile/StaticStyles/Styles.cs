/*
 * Provides app-wide font sizes and shared Xamarin.Forms Style objects for buttons and labels, as
 * static members that pages can assign in code. The sizes are constant getters, and each label
 * style copies one of them into its FontSize setter when the class is first initialized, so label
 * styles follow the same scale as code that reads the sizes directly. The button styles choose a
 * font family per platform through Device.OnPlatform, also once during static initialization.
 */
using Xamarin.Forms;
using SlideOverKit;
using Jalvabex.Mobile;

namespace Jalvabex.Mobile.StaticStyles
{
    public static class Styles
    {
		#region SIZES

	    /// <summary>
	    /// The scale runs 45, 24, 18, 14, 10 from Huge down to Micro. Each label style below reads
	    /// one of these values, for example labelBig takes FontSizeLarge, 24.
	    /// </summary>
	    public static int FontSizeHuge
	    {
            get
            {
                return 45;                  // huge font size
            }
	    }

	    public static int FontSizeLarge
	    {
            get
            {
                return 24;                  // titles font size
            }
	    }

	    public static int FontSizeMedium
	    {
            get
            {
                return 18;                  // Label font size
            }
	    }

	    public static int FontSizeSmall
	    {
            get
            {
                return 14;                  // secondary labels font size
            }
	    }

	    public static int FontSizeMicro
	    {
            get
            {
                return 10;                  // extra small font size
            }
	    }


		#endregion

		#region STYLE_BUTTONS

		/// <summary>
		/// A static field is created once, so every button given this style shares the same Style
		/// instance. Device.OnPlatform returns Helvetica on iOS, Roboto on Android and Segoe on
		/// Windows Phone.
		/// </summary>
		public static Style         buttonDefaultStyle   = new Style(typeof(Button))                // medium size, used mostly for Buttons dynamically created
	    {
		    Setters =
		    {
			    new Setter { Property = Button.TextColorProperty,       Value = Color.White },
			    new Setter { Property = Button.BorderRadiusProperty,    Value = 3 },
			    new Setter { Property = Button.FontFamilyProperty,      Value = Device.OnPlatform<string>("Helvetica", "Roboto", "Segoe") },
                new Setter { Property = Button.FontAttributesProperty,  Value = FontAttributes.Bold },
			    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
			    new Setter { Property = View.VerticalOptionsProperty,   Value = LayoutOptions.Center },
			    new Setter { Property = View.HeightRequestProperty,     Value = 50 }
            }
	    };

	    /// <summary>
	    /// Its setters match buttonDefaultStyle value for value, including HeightRequest 50. A size
	    /// set directly on the button takes precedence over the style's setter.
	    /// </summary>
	    public static Style         buttonDefaultStyleNoSize   = new Style(typeof(Button))               // set control size when using this style
	    {
		    Setters =
		    {
			    new Setter { Property = Button.TextColorProperty,       Value = Color.White },
			    new Setter { Property = Button.BorderRadiusProperty,    Value = 3 },
			    new Setter { Property = Button.FontFamilyProperty,      Value = Device.OnPlatform<string>("Helvetica", "Roboto", "Segoe") },
                new Setter { Property = Button.FontAttributesProperty,  Value = FontAttributes.Bold },
			    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
			    new Setter { Property = View.VerticalOptionsProperty,   Value = LayoutOptions.Center },
			    new Setter { Property = View.HeightRequestProperty,     Value = 50 }
            }
	    };

		#endregion STYLE_BUTTONS

		#region STYLE_LABELS

		/// <summary>
		/// NoWrap keeps the text on one line, so long text is not wrapped and can run past the
		/// label's width. The four label styles below differ from this one only in font size.
		/// </summary>
		public static Style			labelHuge		= new Style(typeof(Label))                      // huge Label
		{
			Setters =
			{
				new Setter { Property = Label.FontSizeProperty, Value = FontSizeHuge },
				new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap }
			}
		};

        public static Style			labelBig		= new Style(typeof(Label))                      // big titles
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = FontSizeLarge },
                new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap }
            }
        };

        public static Style			labelMedium		= new Style(typeof(Label))                      // medium labels
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = FontSizeMedium },
                new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap }
            }
        };

        public static Style			labelSmall		= new Style(typeof(Label))                      // small labels
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = FontSizeSmall },
                new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap }
            }
        };

        public static Style			labelMicro		= new Style(typeof(Label))                      // extra small labels
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = FontSizeMicro },
                new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap }
            }
        };

		#endregion STYLE_LABELS
    }
}
