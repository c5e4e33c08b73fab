// Stand-in for Xamarin.Forms.Maps 2.x: Map (pins, region), Pin, PinType, Position, MapSpan, Distance.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms.Maps
{
    public partial struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = Math.Min(Math.Max(latitude, -90), 90);
            Longitude = Math.Min(Math.Max(longitude, -180), 180);
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public partial struct Distance
    {
        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }
        public double Kilometers => Meters / 1000;

        public static Distance FromMeters(double meters) => new Distance(meters);
        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);
    }

    public sealed partial class MapSpan
    {
        const double EarthCircumferenceKm = 40075.016;

        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 8.99322514995478E-09), 90);
            LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 8.99322514995478E-09), 180);
        }

        public Position Center { get; }
        public double LatitudeDegrees { get; }
        public double LongitudeDegrees { get; }
        public Distance Radius => Distance.FromKilometers(Math.Min(LatitudeDegrees, LongitudeDegrees) / 360 * EarthCircumferenceKm / 2);

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            // Unlike Xamarin.Forms, which widens the longitude span by the cosine of the center's
            // latitude, this stub gives both spans the same degrees: a 1 km radius gives 2 * 1 /
            // 40075.016 * 360, about 0.018 degrees each way, at any latitude.
            double degrees = 2 * radius.Kilometers / EarthCircumferenceKm * 360;
            return new MapSpan(center, degrees, degrees);
        }

        public MapSpan WithZoom(double zoomFactor) => new MapSpan(Center, LatitudeDegrees / zoomFactor, LongitudeDegrees / zoomFactor);
    }

    public enum PinType
    {
        Generic,
        Place,
        SavedPin,
        SearchResult
    }

    public partial class Pin
    {
        public string Label { get; set; }
        public string Address { get; set; }
        public Position Position { get; set; }
        public PinType Type { get; set; }
    }

    public partial class Map : View
    {
        public static readonly BindableProperty IsShowingUserProperty = BindableProperty.Create("IsShowingUser", typeof(bool), typeof(Map), false);

        public Map()
        {
        }

        public Map(MapSpan region)
        {
            MoveToRegion(region);
        }

        public bool IsShowingUser { get { return (bool)GetValue(IsShowingUserProperty); } set { SetValue(IsShowingUserProperty, value); } }
        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();
        public MapSpan VisibleRegion { get; private set; }

        public void MoveToRegion(MapSpan mapSpan)
        {
            // Here VisibleRegion changes at once, while in Xamarin.Forms the platform renderer
            // sets it after the map has moved.
            VisibleRegion = mapSpan ?? throw new ArgumentNullException(nameof(mapSpan));
            OnPropertyChanged(nameof(VisibleRegion));
        }

        public override string ScreenText => VisibleRegion == null ? Pins.Count + " pins"
            : string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####},{1:0.####} {2} pins", VisibleRegion.Center.Latitude, VisibleRegion.Center.Longitude, Pins.Count);
    }
}
