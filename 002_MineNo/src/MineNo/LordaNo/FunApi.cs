using MineNo.Interfaces;
using Xamarin.Forms;

namespace MineNo.LordaNo
{
    /// <summary>
    /// Lazy singleton that forwards every call to the platform IFunApi from DependencyService.
    /// Because the constructor is private, Singleton is the only way to obtain it.
    /// </summary>
    public class FunApi : IFunApi
    {
        private static FunApi _instance;

        private IFunApi _nativeInstance;


        /// <summary>
        /// Directorio por default base donde se guardaran los archivos de audio,picture y video
        /// </summary>
        public string DefaultBaseDirectory { get { return _nativeInstance.DefaultBaseDirectory; } }

        /// <summary>
        /// Ruta completa donde se guardaran los videos, example : Player.DefaultBaseDirectory + @"/Videos"
        /// </summary>
        public string DefaultVideosDirectory { get { return _nativeInstance.DefaultVideosDirectory; } }

        /// <summary>
        /// Ruta completa donde se guardaran los pictures, example: Player.DefaultBaseDirectory + @"/Pictures"
        /// </summary>
        public string DefaultPicturesDirectory { get { return _nativeInstance.DefaultPicturesDirectory; } }

        private FunApi() { }

        public static FunApi Singleton()
        {
            // The native instance is resolved only once, on the first call. Unlike BLEInterface, a
            // null result is never looked up again for this instance.
            if (_instance == null)
            {
                _instance = new FunApi();
                _instance._nativeInstance = DependencyService.Get<IFunApi>();
            }
            return _instance;
        }

        public void InitializeLordaNo()
        {
            _nativeInstance.InitializeLordaNo();
        }

        public void PlayVideo()
        {
            _nativeInstance.PlayVideo();
        }

        public void StopVideo()
        {
            _nativeInstance.StopVideo();
        }

        /// <summary>
        /// All values are passed through unchanged. The channel is not shifted here, unlike the
        /// DVRDevice constructor, which subtracts one.
        /// </summary>
        public void InitializeDevice(string serialNumber, string deviceMac, string deviceName, string userName, string password, int channel)
        {
            _nativeInstance.InitializeDevice(serialNumber, deviceMac, deviceName, userName, password, channel);
        }

        /// <summary>
        /// Captura y guarda un pantallazo, que posteriormente puede verse en Sala multimedia
        /// </summary>
        public void TakeSnapshot()
        {
            // Delegates wholly to the native side. Where the image is saved is decided there, with
            // DefaultPicturesDirectory exposed here for reading.
            _nativeInstance.TakeSnapshot();
        }

        /// <summary>
        /// Comienza a guardar un video, que podra verse en Sala multimedia. Se debe llamar a StopRecording para parar la grabación de un video.
        /// </summary>
        public void StartRecording()
        {
            _nativeInstance.StartRecording();
        }

        /// <summary>
        /// Para la grabación de un video
        /// </summary>
        public void StopRecording()
        {
            _nativeInstance.StopRecording();
        }
    }
}
