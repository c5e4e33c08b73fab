// Stand-in for the Xamarin.Forms 2.x value types and enums (Color, Thickness, LayoutOptions, GridLength, Rectangle, Point, Keyboard, Easing and friends).
using System;
using System.Globalization;

namespace Xamarin.Forms
{
    public partial struct Color
    {
        bool isDefault;

        public Color(double r, double g, double b, double a)
        {
            R = Clamp(r); G = Clamp(g); B = Clamp(b); A = Clamp(a); isDefault = false;
        }

        public Color(double r, double g, double b) : this(r, g, b, 1) { }

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }
        public bool IsDefault => isDefault;

        /// <summary>
        /// The default color in this stub reports 0 for R, G, B and A. In Xamarin.Forms, the
        /// default color reports -1 for each component.
        /// </summary>
        public static Color Default => new Color { isDefault = true };
        public static readonly Color Transparent = new Color(1, 1, 1, 0);
        public static readonly Color Black = new Color(0, 0, 0);
        public static readonly Color White = new Color(1, 1, 1);
        public static readonly Color Gray = FromHex("#808080");
        public static readonly Color LightGray = FromHex("#D3D3D3");
        public static readonly Color Silver = FromHex("#C0C0C0");
        public static readonly Color Red = FromHex("#FF0000");
        public static readonly Color Pink = FromHex("#FFC0CB");

        static double Clamp(double v) => v < 0 ? 0 : v > 1 ? 1 : v;

        public static Color FromRgb(int r, int g, int b) => new Color(r / 255.0, g / 255.0, b / 255.0);
        public static Color FromRgb(double r, double g, double b) => new Color(r, g, b);

        public static Color FromHex(string hex)
        {
            if (string.IsNullOrEmpty(hex))
                return Default;
            string h = hex.TrimStart('#');
            if (h.Length == 3 || h.Length == 4)
            {
                string full = "";
                foreach (char c in h)
                    full += new string(c, 2);
                h = full;
            }
            if (h.Length == 6)
                h = "FF" + h;
            if (h.Length != 8 || !uint.TryParse(h, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint v))
                return Default;
            return new Color(((v >> 16) & 0xFF) / 255.0, ((v >> 8) & 0xFF) / 255.0, (v & 0xFF) / 255.0, (v >> 24) / 255.0);
        }

        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        public override bool Equals(object obj) => obj is Color c && c.isDefault == isDefault && c.R == R && c.G == G && c.B == B && c.A == A;
        public override int GetHashCode() => HashCode.Combine(R, G, B, A, isDefault);

        /// <summary>
        /// The stub returns "Default" or "#AARRGGBB" here, with each component truncated to an
        /// integer from 0 to 255. Xamarin.Forms instead returns a bracketed list of A, R, G, B,
        /// Hue, Saturation and Luminosity.
        /// </summary>
        public override string ToString()
        {
            if (isDefault)
                return "Default";
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", (int)(A * 255), (int)(R * 255), (int)(G * 255), (int)(B * 255));
        }
    }

    public partial struct Thickness
    {
        public Thickness(double uniform) : this(uniform, uniform, uniform, uniform) { }
        public Thickness(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical) { }
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public double HorizontalThickness => Left + Right;
        public double VerticalThickness => Top + Bottom;

        public static implicit operator Thickness(double uniform) => new Thickness(uniform);
        public static bool operator ==(Thickness a, Thickness b) => a.Equals(b);
        public static bool operator !=(Thickness a, Thickness b) => !a.Equals(b);
        public override bool Equals(object obj) => obj is Thickness t && t.Left == Left && t.Top == Top && t.Right == Right && t.Bottom == Bottom;
        public override int GetHashCode() => HashCode.Combine(Left, Top, Right, Bottom);
    }

    public enum LayoutAlignment
    {
        Start = 0,
        Center = 1,
        End = 2,
        Fill = 3
    }

    public partial struct LayoutOptions
    {
        public LayoutOptions(LayoutAlignment alignment, bool expands)
        {
            Alignment = alignment; Expands = expands;
        }

        public LayoutAlignment Alignment { get; set; }
        public bool Expands { get; set; }

        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);

        public static bool operator ==(LayoutOptions a, LayoutOptions b) => a.Equals(b);
        public static bool operator !=(LayoutOptions a, LayoutOptions b) => !a.Equals(b);
        public override bool Equals(object obj) => obj is LayoutOptions o && o.Alignment == Alignment && o.Expands == Expands;
        public override int GetHashCode() => HashCode.Combine(Alignment, Expands);
    }

    public enum GridUnitType
    {
        Absolute,
        Star,
        Auto
    }

    public partial struct GridLength
    {
        public GridLength(double value) : this(value, GridUnitType.Absolute) { }
        /// <summary>
        /// This stub accepts any value. The Xamarin.Forms constructor throws ArgumentException when
        /// the value is negative or not a number.
        /// </summary>
        public GridLength(double value, GridUnitType type)
        {
            Value = value; GridUnitType = type;
        }

        public double Value { get; }
        public GridUnitType GridUnitType { get; }
        public bool IsAbsolute => GridUnitType == GridUnitType.Absolute;
        public bool IsStar => GridUnitType == GridUnitType.Star;
        public bool IsAuto => GridUnitType == GridUnitType.Auto;

        public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
        public static GridLength Star => new GridLength(1, GridUnitType.Star);

        public static implicit operator GridLength(double absoluteValue) => new GridLength(absoluteValue);
        public override bool Equals(object obj) => obj is GridLength g && g.Value == Value && g.GridUnitType == GridUnitType;
        public override int GetHashCode() => HashCode.Combine(Value, GridUnitType);
        public override string ToString() => IsAuto ? "Auto" : IsStar ? Value + "*" : Value.ToString(CultureInfo.InvariantCulture);
    }

    public partial struct Point
    {
        public Point(double x, double y)
        {
            X = x; Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public partial struct Rectangle
    {
        public Rectangle(double x, double y, double width, double height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        /// <summary>
        /// This gives bare comma-separated values, such as "1,2,3,4". Xamarin.Forms instead labels
        /// each value with X, Y, Width and Height inside braces.
        /// </summary>
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", X, Y, Width, Height);
    }

    [Flags]
    public enum FontAttributes
    {
        None = 0,
        Bold = 1,
        Italic = 2
    }

    public enum NamedSize
    {
        Default,
        Micro,
        Small,
        Medium,
        Large
    }

    public enum TextAlignment
    {
        Start,
        Center,
        End
    }

    public enum LineBreakMode
    {
        NoWrap,
        WordWrap,
        CharacterWrap,
        HeadTruncation,
        TailTruncation,
        MiddleTruncation
    }

    public enum Aspect
    {
        AspectFit,
        AspectFill,
        Fill
    }

    public enum StackOrientation
    {
        Vertical,
        Horizontal
    }

    public enum SeparatorVisibility
    {
        Default,
        None
    }

    [Flags]
    public enum AbsoluteLayoutFlags
    {
        None = 0,
        XProportional = 1,
        YProportional = 2,
        WidthProportional = 4,
        HeightProportional = 8,
        PositionProportional = 3,
        SizeProportional = 12,
        All = 15
    }

    public partial class Keyboard
    {
        readonly string name;

        Keyboard(string name)
        {
            this.name = name;
        }

        public static Keyboard Default { get; } = new Keyboard("Default");
        public static Keyboard Email { get; } = new Keyboard("Email");
        public static Keyboard Numeric { get; } = new Keyboard("Numeric");

        public override string ToString() => name;
    }

    public partial class Easing
    {
        readonly Func<double, double> function;

        /// <summary>
        /// A null function is stored without a check here and only fails later, when Ease calls it.
        /// The Xamarin.Forms constructor throws ArgumentNullException at once.
        /// </summary>
        public Easing(Func<double, double> easingFunc)
        {
            function = easingFunc;
        }

        public double Ease(double v) => function(v);

        public static readonly Easing Linear = new Easing(x => x);
        public static readonly Easing SinOut = new Easing(x => Math.Sin(x * Math.PI * 0.5));
        public static readonly Easing CubicIn = new Easing(x => x * x * x);
    }
}
