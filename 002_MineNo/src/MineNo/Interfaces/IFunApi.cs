/*
 * Declares the camera player that each platform provides: folders for saved media, SDK set-up,
 * binding to one device channel with its credentials, and play, snapshot and record controls.
 */
namespace MineNo.Interfaces
{
    /// <summary>
    /// Platform player of the DVR/IP camera SDK (LordaNo)
    /// </summary>
    public interface IFunApi
    {
        string DefaultBaseDirectory { get; }
        string DefaultVideosDirectory { get; }
        string DefaultPicturesDirectory { get; }
        void InitializeLordaNo();
        void PlayVideo();
        void StopVideo();
        void InitializeDevice(string serialNumber, string deviceMac, string deviceName, string userName, string password, int channel);
        void TakeSnapshot();
        void StartRecording();
        void StopRecording();
    }
}
