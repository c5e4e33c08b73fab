// Stand-in for Plugin.Geolocator: the phone's GPS, which reports the position it holds (a test may move it).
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
        // Where the phone is: Madrid, Puerta del Sol.
        public Position Position { get; set; } = new Position { Latitude = 40.4168, Longitude = -3.7038 };

        public double DesiredAccuracy { get; set; } = 100;

        public Task<Position> GetPositionAsync(int timeoutMilliseconds)
        {
            return Task.FromResult(new Position { Latitude = Position.Latitude, Longitude = Position.Longitude });
        }
    }
}
