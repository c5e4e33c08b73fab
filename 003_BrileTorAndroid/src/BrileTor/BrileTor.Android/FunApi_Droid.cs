/*
 * Drives a DVR or IP camera through the static calls of the LordaNo binding. InitializeLordaNo
 * must run first: it initializes the SDK and registers this object for results, keeping the user
 * ID that every later call needs. InitializeDevice logs in and starts the live stream, and the
 * stop, snapshot and recording calls act on the player ID that PlayVideo last stored.
 */
using System;
using System.IO;
using Com.Lib;
using Com.Video.Opengl;
using MineNo.Interfaces;
[assembly: Xamarin.Forms.Dependency(typeof(MineNo.Droid.FunApi_Droid))]

namespace MineNo.Droid
{
    /// <summary>
    /// The DVR/IP camera player over the LordaNo SDK binding (001)
    /// </summary>
    public class FunApi_Droid : Java.Lang.Object, IFunApi, ILordaNoResult
    {
        int userID;
        int playerID;
        string serialNumber;
        int channel;

        public string DefaultBaseDirectory { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "LordaNo"); } }

        /// <summary>
        /// Each read creates the folder, or does nothing if it already exists, so callers always
        /// get a folder that exists.
        /// </summary>
        public string DefaultVideosDirectory { get { return Directory.CreateDirectory(DefaultBaseDirectory + "/Videos").FullName; } }

        public string DefaultPicturesDirectory { get { return Directory.CreateDirectory(DefaultBaseDirectory + "/Pictures").FullName; } }

        public void InitializeLordaNo()
        {
            Com.Lib.LordaNo.MyInitNetSDK();
            userID = Com.Lib.LordaNo.RegUser(this);
        }

        public void InitializeDevice(string serialNumber, string deviceMac, string deviceName, string userName, string password, int channel)
        {
            this.serialNumber = serialNumber;
            this.channel = channel;
            Com.Lib.LordaNo.DevLogin(userID, serialNumber, userName, password, 0);
            // no renderer of StreamVideoControl calls PlayVideo: the live view starts once the device is logged in
            PlayVideo();
        }

        public void PlayVideo()
        {
            // The new player ID replaces any earlier one, so StopVideo and the media calls act
            // only on the latest stream.
            playerID = Com.Lib.LordaNo.MediaRealPlay(userID, serialNumber, channel, 0, new GLSurfaceView20(Android.App.Application.Context), 0);
        }

        public void StopVideo()
        {
            Com.Lib.LordaNo.MediaStop(playerID);
        }

        public void TakeSnapshot()
        {
            // Files are named by local time to the second, so two snapshots taken in the same
            // second get the same name.
            Com.Lib.LordaNo.MediaSnapImage(playerID, Path.Combine(DefaultPicturesDirectory, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg"), 0);
        }

        public void StartRecording()
        {
            Com.Lib.LordaNo.MediaStartRecord(playerID, Path.Combine(DefaultVideosDirectory, DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".mp4"), 0);
        }

        public void StopRecording()
        {
            Com.Lib.LordaNo.MediaStopRecord(playerID, 0);
        }

        public int OnLordaNoResult(Android.OS.Message msg, MsgContent content)
        {
            // Every result message from the SDK is answered with 0, and its content is not read.
            return 0;
        }
    }
}
