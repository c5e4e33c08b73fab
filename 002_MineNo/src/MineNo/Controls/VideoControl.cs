/*
 * Lets callers ask a view to play a video file by raising VideoFilePlayed with the file path
 * wrapped in VideoEventArgs.
 */
using System;

using Xamarin.Forms;

namespace MineNo.Controls
{
	public class VideoControl:View
	{
		public delegate void VideoEventHandler(object sender, VideoEventArgs e);

		public event VideoEventHandler VideoFilePlayed; 

		public void PlayVideo(string path)
		{
			// With no subscribers the call does nothing.
			if (this.VideoFilePlayed != null) {
				VideoEventArgs args = new VideoEventArgs (path);
				this.VideoFilePlayed (this, args);
			}
		}
	}
	public class VideoEventArgs:EventArgs
	{
		public string StringParam { get; set; }

		public VideoEventArgs(string aux)
		{
			StringParam = aux;
		}
	}
}
