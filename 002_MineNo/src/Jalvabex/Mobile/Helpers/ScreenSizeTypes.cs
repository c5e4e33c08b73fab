namespace Jalvabex.Mobile.Helpers
{
    /// <summary>
    /// Width class of the screen, as MobileDeviceHelper calculates it (Type1 &lt; 360, Type2 &lt; 414, Type3 &lt; 600, Type4 &lt; 768, Type5).
    /// The other names are the names the pages use for the same classes.
    /// </summary>
    public enum ScreenWidthTypes
    {
        /// <summary>
        /// Aliases share one value, so ToString on a value may give any of its names, and a switch
        /// cannot list two aliases of the same value.
        /// </summary>
        Unknown = 0,
        Type1 = 1, XSmall = 1, Mini = 1, Tiny = 1, Iphone4 = 1, small = 1,
        Type2 = 2, Small = 2, Standard = 2, IphoneBySize = 2, medium = 2,
        Type3 = 3, Medium = 3, Plus = 3,
        Type4 = 4, Large = 4, PhoneblT = 4, Big = 4, Giant = 4,
        Type5 = 5, XLarge = 5, TabletBase = 5, Huge = 5
    }

    /// <summary>
    /// Height class of the screen, as MobileDeviceHelper calculates it (Type1 &lt; 568, Type2 &lt; 640, Type3 &lt; 750, Type4 &lt; 1000, Type5).
    /// The other names are the names the pages use for the same classes.
    /// </summary>
    public enum ScreenHeightTypes
    {
        /// <summary>
        /// Same alias rule as ScreenWidthTypes: compare by value, not by name.
        /// </summary>
        Unknown = 0,
        Type1 = 1, XSmall = 1, ExtraSmall = 1, SmallPhone = 1, Low = 1,
        Type2 = 2, Small = 2, StandardPhone = 2, LessThen6 = 2,
        Type3 = 3, Medium = 3, StandardTablet = 3,
        Type4 = 4, Large = 4, LargeTablet = 4,
        Type5 = 5, XLarge = 5, ExtraLarge = 5, Desktop = 5
    }
}
