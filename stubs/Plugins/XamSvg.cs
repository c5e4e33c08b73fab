// Stand-in for XamSvg (XamSvg.XamForms.SvgImage and XamSvg.Shared.Config): an image view that holds the name of its SVG resource; a tap on it is a click.
using System;
using System.Reflection;
using Xamarin.Forms;

namespace XamSvg.Shared
{
    public static class Config
    {
        public static Assembly ResourceAssembly { get; set; }
    }
}

namespace XamSvg.XamForms
{
    public class SvgImage : View
    {
        public static readonly BindableProperty SvgProperty = BindableProperty.Create("Svg", typeof(string), typeof(SvgImage), null);
        public static readonly BindableProperty ColorMappingProperty = BindableProperty.Create("ColorMapping", typeof(string), typeof(SvgImage), null);

        public event EventHandler<EventArgs> Clicked;

        public string Svg
        {
            get { return (string)GetValue(SvgProperty); }
            set { SetValue(SvgProperty, value); }
        }

        public string ColorMapping
        {
            get { return (string)GetValue(ColorMappingProperty); }
            set { SetValue(ColorMappingProperty, value); }
        }

        public string ColorMappingSelected { get; set; }

        public bool IsSelected { get; set; }

        // What the text screen shows for the image: the SVG's name, e.g. "svg:Images.WiFiSignal"; `tap` on it clicks it (else its tap gestures run).
        public override string ScreenText => "svg:" + (Svg ?? "").Replace("res:", "").Replace(".svg", "");

        public override bool OnTap()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
            return Clicked != null;
        }
    }
}

// The code imports this namespace without naming anything in it.
namespace XamSvg.Forms
{
    static class NamespaceMarker
    {
    }
}
