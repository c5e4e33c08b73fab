// Stand-in for Plugin.Geolocator: the phone's GPS, which reports where the phone is (the Android stand-in's location provider; the text screen's `gps` moves it).
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        Task<Position> GetPositionAsync(int timeoutMilliseconds);
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        public static IGeolocator Current { get; } = new GeolocatorImplementation();
    }

    public class GeolocatorImplementation : IGeolocator
    {
        public double DesiredAccuracy { get; set; } = 100;

        public Task<Position> GetPositionAsync(int timeoutMilliseconds)
        {
            var fix = Android.Gms.Location.LocationServices.FusedLocationApi.GetLastLocation(null);
            return Task.FromResult(new Position { Latitude = fix.Latitude, Longitude = fix.Longitude });
        }
    }
}
