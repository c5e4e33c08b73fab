/*
 * Builds pieces of the main device list and of the dimmer and curtain controls. The label
 * factories return styled labels bound to Description, Status and Messages on the binding context,
 * and a size routine splits the screen width into three columns. The dimmer code converts a touch
 * on a round dial into a level from 1 to 100, and a level back into a thumb position; both
 * directions use DEG_DIMMER_MARGIN so that they agree. The SVG methods return fixed markup,
 * prefixed with "string:", that contains placeholder tokens.
 */
using Jalvabex.Foundation.Services;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Core.Controls;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.Models;
using Xamarin.Forms;

namespace Jalvabex.Mobile.Core.Utilities
{
    public static class MainPageHelper
    {
        /// <summary>
        /// Degrees of dead zone on each side of the bottom of the dial, which leaves a usable arc
        /// of 360 - 2 × 28 = 304 degrees. Both dimmer conversions depend on this value.
        /// </summary>
        private const int DEG_DIMMER_MARGIN = 28;

        public static Label CreateDescriptionLabel(int width)
        {
            // InputTransparent lets touches pass through the label to whatever lies beneath it,
            // and the font size is set two below the label type's default.
            SolidLabelMedium Label = new SolidLabelMedium() { InputTransparent = true };
            Label.FontSize -= 2;
            Label.TextColor = MineNolication.GrayColorForLabels;
            Label.FontAttributes = FontAttributes.Bold;
            Label.WidthRequest = width;
            Label.LineBreakMode = LineBreakMode.TailTruncation;
            Label.SetBinding(Xamarin.Forms.Label.TextProperty, "Description");
            return Label;
        }

        public static Label CreateStatusLabel(int width)
        {
            SolidLabelSmall Label = new SolidLabelSmall() { InputTransparent = true };
            Label.FontSize -= 2;
            Label.WidthRequest = width;
            Label.LineBreakMode = LineBreakMode.TailTruncation;
            Label.TextColor = MineNolication.GrayColorForLabelsDetails;
            Label.SetBinding(Xamarin.Forms.Label.TextProperty, "Status");
            return Label;
        }

        public static Label CreateMessagesLabel(int width)
        {
            SolidLabelMicro Label = new SolidLabelMicro()
            {
                InputTransparent = true,
                WidthRequest = width,
                LineBreakMode = LineBreakMode.TailTruncation,
                TextColor = MineNolication.GrayColorForLabelsDetails
            };
            Label.SetBinding(Xamarin.Forms.Label.TextProperty, "Messages");
            return Label;
        }

        /// <summary>
        /// Column 1's width depends on the screen width class, column 3 is 10 wider than column 1,
        /// and column 2 takes the rest. A standard phone 375 wide gives 60, 245 and 70. A tablet
        /// uses only 60% of the width, so a width of 1024 in the TabletBase class gives 90, 424 and
        /// 100.
        /// </summary>
        public static void GetSizesForMainScreenListView(out int widthColumn1, out int widthColumn2, out int widthColumn3, out int cellHeight)
        {
            cellHeight = MineNolication.MainPageListViewItemHeight;
            switch (MobileDeviceHelper.Instance.ScreenWidthType)
            {
                case ScreenWidthTypes.Mini:
                    widthColumn1 = 55;
                    break;
                case ScreenWidthTypes.Standard:
                    widthColumn1 = 60;
                    break;
                case ScreenWidthTypes.Plus:
                    widthColumn1 = 70;
                    break;
                case ScreenWidthTypes.PhoneblT:
                    widthColumn1 = 80;
                    break;
                case ScreenWidthTypes.TabletBase:
                    widthColumn1 = 90;
                    break;
                default:
                    widthColumn1 = 60;
                    break;
            }
            int ScreenWidth = System.Convert.ToInt32(MobileDeviceHelper.Instance.ScreenWidthSize);
            widthColumn3 = widthColumn1 + 10;
            widthColumn2 = (MineNolication.IsTablet == true ? System.Convert.ToInt32(ScreenWidth * 0.60) : ScreenWidth) - widthColumn1 - widthColumn3;
        }

        public static string IsTabletIsPhoneDescription()
        {
            if (MineNolication.IsTablet)
            {
                return StringResources.Instance.Common.Tablet;
            }
            return StringResources.Instance.Common.Smartphone;
        }

        /// <summary>
        /// Endpoint types not listed here get the default icon.
        /// </summary>
        public static string GetDeviceIconName(EndpointType endpointType)
        {
            switch (endpointType)
            {
                case EndpointType.Thermostat:
                    return "res:Images.Devices.Thermostat.svg";
                case EndpointType.CurtainController:
                    return "res:Images.Devices.Curtain.svg";
                case EndpointType.Appliance:
                    return "res:Images.Devices.Switch.svg";
                case EndpointType.Dimmer:
                    return "res:Images.Devices.Dimmer.svg";
                case EndpointType.IASSensor:
                    return "res:Images.Devices.Sensor.svg";
                case EndpointType.DoorLock:
                    return "res:Images.Devices.DoorLock.svg";
                case EndpointType.Camera:
                    return "res:Images.Devices.Camera.svg";
                case EndpointType.SafeLock:
                    return "res:Images.Devices.Safelock.svg";
                default:
                    return "res:Images.Devices.Default.svg";
            }
        }

        /// <summary>
        /// The markup holds the literal tokens TRACKER_WIDTH, TRACKER_COLOR and CIRCLE_POSX, which
        /// this class never replaces. The text is only valid SVG once they have been substituted.
        /// </summary>
        public static string GetCurtainSvgImgFromString()
        {
            return
                 "string:<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?><svg id=\"Capa_1\" xml:space=\"preserve\" viewBox=\"0 0 79.625 10.410197\" height=\"12.813\" width=\"98\" version=\"1.1\" y=\"0px\" x=\"0px\"><path id=\"path4264\" stroke=\"#d2d2d2\" stroke-width=\".24375\" fill=\"none\" d=\"m.39609 5.2051h78.833\"/><path id=\"path4264-4\" d=\"m0.396 5.2051hTRACKER_WIDTH\" stroke=\"TRACKER_COLOR\" stroke-width=\".81250\" fill=\"none\"/><circle id=\"path4139\" opacity=\".98\" stroke-width=\".28536\" stroke-linecap=\"round\" stroke=\"#d2d2d2\" cy=\"5.2000\" cx=\"CIRCLE_POSX\" r=\"3.5136\" fill=\"#fff\"/></svg>";
        }

        /// <summary>
        /// Maps a horizontal touch to a percentage of the image width, clamped to 0–100. For
        /// example, x 50 on a 200-wide image gives 25, and x 250 gives 100.
        /// </summary>
        public static int Dimmer_GetTrackerPossitionAfterMouseMove(double imgWidth, double mousePos_X)
        {
            int Ret = System.Convert.ToInt32((mousePos_X * 100 / imgWidth));
            if (Ret < 0)
            {
                Ret = 0;
            }
            else if (Ret > 100)
            {
                Ret = 100;
            }
            return Ret;
        }
        /// <summary>
        /// Like the curtain markup, this contains POSX and POSY tokens that must be substituted
        /// before it is valid SVG.
        /// </summary>
        public static string GetDimmerSvgImgFromString()
        {
            return
                 "string:<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n<svg id=\"svg4136\" height=\"70.8\" viewBox=\"0 0 70.8003 70.8003\" width=\"70.8\" version=\"1.1\">\n<path id=\"path4138\" d=\"m49.236 67.994 3.9467 1.6305.5136-.2965.5227-3.941c9.959-6.264 16.58-17.351 16.58-29.987 0-19.551-15.849-35.4-35.4-35.4s-35.4 15.849-35.4 35.4c0 12.49 6.4686 23.469 16.238 29.77l.5284 3.9844.5137.2965 3.916-1.6177c4.3481 1.9071 9.152 2.9675 14.204 2.9675 4.9093 0 9.585-.9997 13.835-2.8063zm-3.814-52.262c10.862 5.535 15.181 18.827 9.646 29.69-5.535 10.862-18.827 15.181-29.689 9.646-10.863-5.535-15.181-18.827-9.647-29.689 5.535-10.863 18.827-15.181 29.69-9.647z\" fill=\"#d2d2d2\" fill-rule=\"evenodd\"/>\n<circle id=\"path4139\" stroke-width=\".93896\" stroke-linecap=\"round\" stroke=\"#c8c8c8\" cy=\"POSY\" cx=\"POSX\" r=\"5.7805\" fill=\"#fff\"/>\n</svg>";
        }

        private static double DegreeToRadian(double angle)
        {
            return System.Math.PI * angle / 180.0;
        }

        public static int Dimmer_GetDimmerPossitionAfterMouseMove(double imgDialWidth, double imgDialHeight, double mousePos_X, double mousePos_Y)
        {
            try
            {
                // Moves the origin to the centre of the dial, with y pointing up.
                mousePos_X = mousePos_X - imgDialWidth / 2;
                mousePos_Y = (imgDialHeight / 2) - mousePos_Y;

                // The arguments are passed as (x, y) rather than (y, x), so the angle is measured
                // clockwise from straight up.
                double Ret = System.Math.Atan2(mousePos_X, mousePos_Y); // Radianes
                Ret = Ret / 2 / System.Math.PI * 360;

                if (Ret < 0)
                {
                    Ret = 360 + Ret;
                }
                // After the angle is normalized to 0–360, adding 180 makes 0 point straight down,
                // which is where the dead zone sits.
                Ret += 180;

                if (Ret > 360)
                    Ret -= 360;
                if (Ret > 360)
                    Ret -= 360;

                // Points within 28 degrees of the bottom clamp to the ends of the range. Just left
                // of the bottom gives 1, and just right of it or straight down gives 100.
                if (Ret < DEG_DIMMER_MARGIN)
                    Ret = DEG_DIMMER_MARGIN;
                if (Ret > (360 - DEG_DIMMER_MARGIN))
                    Ret = 360 - DEG_DIMMER_MARGIN;

                // Maps 28–332 degrees linearly onto 1–100. Touching straight up gives 180 degrees,
                // and (180 - 28) / 304 × 99 = 49.5, which Math.Round takes to the even 50, so the
                // level is 51. Touching the right edge gives 270 degrees and level 80.
                return System.Convert.ToInt32(System.Math.Round((Ret - DEG_DIMMER_MARGIN) / (360 - DEG_DIMMER_MARGIN * 2) * 99) + 1);
            }
            catch (System.Exception)
            {
                // Any failure returns 0, a value the normal path cannot produce.
                return 0;
            }
        }

        /// <summary>
        /// Inverts the touch mapping for a fixed 71 × 71 image, with the thumb 29 units from the
        /// centre and y growing downward. The degree step uses integer division, so level 51 gives
        /// 50 × 304 / 99 = 153; adding 28 gives 181, and adding 180 then subtracting 360 gives 1
        /// degree, which puts the thumb near the top at x ≈ 36.0, y ≈ 6.5. The same pair is
        /// returned through both the out parameters and the tuple.
        /// </summary>
        public static System.Tuple<double, double> Dimmer_GetImageThumbPossition(int dimValue, out double x, out double y)
        {
            try
            {
                double ImgWidth = 71;
                double ImgHeight = 71;

                double Radio = ImgHeight / 2 - 6.5;
                double DimDeg = (dimValue - 1) * (360 - DEG_DIMMER_MARGIN * 2) / 99 + DEG_DIMMER_MARGIN;
                DimDeg += 180;
                if (DimDeg > 360)
                {
                    DimDeg -= 360;
                }
                x = ImgWidth / 2 + System.Math.Sin(DegreeToRadian(DimDeg)) * Radio;
                y = ImgHeight / 2 - System.Math.Cos(DegreeToRadian(DimDeg)) * Radio;

                return new System.Tuple<double, double>(x, y);
            }
            catch (System.Exception)
            {
                x = 0;
                y = 0;
                return new System.Tuple<double, double>(x, y);
            }
        }
    }
}
