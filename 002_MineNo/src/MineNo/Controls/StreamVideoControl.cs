/*
 * Empty Xamarin.Forms view with no members beyond a parameterless constructor.
 */
using Xamarin.Forms;

namespace MineNo.Controls
{
	public class StreamVideoControl : View
	{
		public StreamVideoControl ()
		{
		}
	}
}
