/*
 * Classifies the device screen into width and height size bands and derives layout values from
 * those bands, through one lazily created shared instance. The app sets AppScreenWidth and
 * AppScreenHeight, and the size properties take the shorter side as the width and the longer side
 * as the height, so the result is the same in portrait and landscape. Every derived value is
 * computed on first read and cached in a field, with -1 or Unknown marking it as not yet computed.
 * The two app sizes must therefore be set before any getter runs, and later changes to them are
 * ignored.
 */
using System;
using Xamarin.Forms;


namespace Jalvabex.Mobile.Helpers
{
    public class MobileDeviceHelper
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode is thread-safe, so only one instance is built even
        /// when several threads read Instance for the first time at once.
        /// </summary>
        private static readonly Lazy<MobileDeviceHelper> _instance = new Lazy<MobileDeviceHelper>(() => new MobileDeviceHelper());
        private ScreenWidthTypes screenWidthType;
        private ScreenHeightTypes screenHeightType;
        private double screenWidth;
        private double screenHeight;
        private double padValueHorizontal;
        private double entryWidthRequestForFullScreenWidth;


        /// <summary>
        /// The constructor is private, so Instance is the only way to get the object; -1.0 and
        /// Unknown mark each cached value as not yet computed.
        /// </summary>
        private MobileDeviceHelper()
        {
            screenWidthType = ScreenWidthTypes.Unknown;
            screenHeightType = ScreenHeightTypes.Unknown;
            screenWidth = -1.0;
            screenHeight = -1.0;
            padValueHorizontal = -1.0;
            entryWidthRequestForFullScreenWidth = -1.0;
        }

        public static MobileDeviceHelper Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        /// <summary>
        /// This is write-only from outside and is read only by the size getters below; it holds the
        /// raw app width in whatever orientation the app reported it.
        /// </summary>
        public double AppScreenWidth { private get; set; }

        public double AppScreenHeight { private get; set; }

        public double ScreenWidthSize
        {
            get
            {
                // Example: AppScreenWidth 812 and AppScreenHeight 375 (landscape) give 375 here,
                // the same as portrait 375 by 812. If the app sizes are still 0 on the first read,
                // 0 is cached and kept.
                if (screenWidth == -1.0)
                {
                    if (AppScreenWidth > AppScreenHeight)
                    {
                        screenWidth = AppScreenHeight;
                    }
                    else
                    {
                        screenWidth = AppScreenWidth;
                    }
                }

                return screenWidth;
            }
        }

        public double ScreenHeightSize
        {
            get
            {
                // This mirrors ScreenWidthSize but keeps the longer side; when both sides are
                // equal, both getters return that same value.
                if (screenHeight == -1.0)
                {
                    if (AppScreenWidth > AppScreenHeight)
                    {
                        screenHeight = AppScreenWidth;
                    }
                    else
                    {
                        screenHeight = AppScreenHeight;
                    }
                }

                return screenHeight;
            }
        }

        /// <summary>
        /// The short side is mapped to five bands, each with an inclusive lower bound: below 360,
        /// 360 up to 414, 414 up to 600, 600 up to 768, and 768 or more. Example: 375 falls in
        /// Type2 and 414 in Type3.
        /// </summary>
        private ScreenWidthTypes CalculateScreenWidthType()
        {
            double size = ScreenWidthSize;

            if (size < 360)
            {
                return ScreenWidthTypes.Type1;
            }
            else if ((size >= 360) && (size < 414))
            {
                return ScreenWidthTypes.Type2;
            }
            else if ((size >= 414) && (size < 600))
            {
                return ScreenWidthTypes.Type3;
            }
            else if ((size >= 600) && (size < 768))
            {
                return ScreenWidthTypes.Type4;
            }
            else if (size >= 768)
            {
                return ScreenWidthTypes.Type5;
            }
            else
            {
                // Unknown is reached only when the size fails every comparison, as NaN does.
                return ScreenWidthTypes.Unknown;
            }
        }

        /// <summary>
        /// The long side uses the same banding with bounds 568, 640, 750 and 1000. Example: 667
        /// gives Type3 and 568 gives Type2.
        /// </summary>
        private ScreenHeightTypes CalculateScreenHeightType()
        {
            double size = ScreenHeightSize;

            if (size < 568)
            {
                return ScreenHeightTypes.Type1;
            }
            else if ((size >= 568) && (size < 640))
            {
                return ScreenHeightTypes.Type2;
            }
            else if ((size >= 640) && (size < 750))
            {
                return ScreenHeightTypes.Type3;
            }
            else if ((size >= 750) && (size < 1000))
            {
                return ScreenHeightTypes.Type4;
            }
            else if (size >= 1000)
            {
                return ScreenHeightTypes.Type5;
            }
            else
            {
                return ScreenHeightTypes.Unknown;
            }
        }

        public ScreenWidthTypes ScreenWidthType
        {
            get
            {
                // A computed Unknown cannot be told apart from the not-yet-computed marker, so in
                // that case the band is recalculated on every read.
                if (screenWidthType == ScreenWidthTypes.Unknown)
                {
                    screenWidthType = CalculateScreenWidthType();
                }

                return screenWidthType;
            }
        }

        public ScreenHeightTypes ScreenHeightType
        {
            get
            {
                if (screenHeightType == ScreenHeightTypes.Unknown)
                {
                    screenHeightType = CalculateScreenHeightType();
                }

                return screenHeightType;
            }
        }

        /// <summary>
        /// True when the short side is under 414.
        /// </summary>
        public bool ScreenWidthTypeIsType1orType2()
        {
            return (ScreenWidthType == ScreenWidthTypes.Type1) || (ScreenWidthType == ScreenWidthTypes.Type2);
        }

        /// <summary>
        /// True when the short side is under 600.
        /// </summary>
        public bool ScreenWidthTypeIsType1orType2orIsType3()
        {
            return ((ScreenWidthType == ScreenWidthTypes.Type1) || (ScreenWidthType == ScreenWidthTypes.Type2) || (ScreenWidthType == ScreenWidthTypes.Type3));
        }

        /// <summary>
        /// True when the long side is under 640.
        /// </summary>
        public bool ScreenHeightTypeIsType1orType2()
        {
            return (ScreenHeightType == ScreenHeightTypes.Type1) || (ScreenHeightType == ScreenHeightTypes.Type2);
        }

        public double PaddingHorizontalValue
        {
            get
            {
                // Padding grows by 10 per band, from 10 for Type1 to 40 for Type4; Type5 and
                // Unknown fall to the default of 50.
                if (padValueHorizontal == -1.0)
                {
                    switch (ScreenWidthType)
                    {
                        case ScreenWidthTypes.Type1:
                            padValueHorizontal = 10.0;
                            break;

                        case ScreenWidthTypes.Type2:
                            padValueHorizontal = 20.0;
                            break;

                        case ScreenWidthTypes.Type3:
                            padValueHorizontal = 30.0;
                            break;

                        case ScreenWidthTypes.Type4:
                            padValueHorizontal = 40.0;
                            break;

                        default:
                            padValueHorizontal = 50.0;
                            break;
                    }
                }

                return padValueHorizontal;
            }
        }

        /// <summary>
        /// Left and right use the same cached horizontal padding; top and bottom default to 20
        /// unless the caller passes other values.
        /// </summary>
        public Thickness GetDefaultPadding(double topPadding = 20.0, double bottomPadding = 20.0)
        {
            return new Thickness(PaddingHorizontalValue, topPadding, PaddingHorizontalValue, bottomPadding);
        }

        public double EntryWidthRequestForFullScreenWidth
        {
            get
            {
                if (entryWidthRequestForFullScreenWidth == -1.0)
                {
                    // A band-dependent margin is subtracted from the short side. Example: a width
                    // of 375 is Type2 and gives 355, and a width of 800 is Type5 and gives 700.
                    // Unknown uses the same margin of 30 as Type3.
                    switch (ScreenWidthType)
                    {
                        case ScreenWidthTypes.Type1:
                            entryWidthRequestForFullScreenWidth = ScreenWidthSize - 10.0;
                            break;

                        case ScreenWidthTypes.Type2:
                            entryWidthRequestForFullScreenWidth = ScreenWidthSize - 20.0;
                            break;

                        case ScreenWidthTypes.Type3:
                            entryWidthRequestForFullScreenWidth = ScreenWidthSize - 30.0;
                            break;

                        case ScreenWidthTypes.Type4:
                            entryWidthRequestForFullScreenWidth = ScreenWidthSize - 50.0;
                            break;

                        case ScreenWidthTypes.Type5:
                            entryWidthRequestForFullScreenWidth = ScreenWidthSize - 100.0;
                            break;

                        default:
                            entryWidthRequestForFullScreenWidth = ScreenWidthSize - 30.0;
                            break;
                    }
                }

                return entryWidthRequestForFullScreenWidth;
            }
        }
    }
}
