// Stand-in for MR.Gestures: StackLayout and Grid that report swipes (the text screen's `swipe <name> left|right`) and pans.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    public enum Direction
    {
        Left,
        Right,
        Up,
        Down,
    }

    public class SwipeEventArgs : EventArgs
    {
        public SwipeEventArgs(Direction direction)
        {
            Direction = direction;
        }

        public Direction Direction { get; }
    }

    public class PanEventArgs : EventArgs
    {
        public Point Center { get; set; }
        public Rectangle ViewPosition { get; set; }
    }

    public class StackLayout : Xamarin.Forms.StackLayout
    {
        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create("SwipedCommand", typeof(ICommand), typeof(StackLayout), null);

        public event EventHandler<SwipeEventArgs> Swiped;
        public event EventHandler<PanEventArgs> Panning;

        public ICommand SwipedCommand
        {
            get { return (ICommand)GetValue(SwipedCommandProperty); }
            set { SetValue(SwipedCommandProperty, value); }
        }

        public override bool OnSwipe(string direction)
        {
            var e = Gesture.Swipe(direction);
            Swiped?.Invoke(this, e);
            if (SwipedCommand != null && SwipedCommand.CanExecute(e))
            {
                SwipedCommand.Execute(e);
            }
            return true;
        }
    }

    public class Grid : Xamarin.Forms.Grid
    {
        public event EventHandler<SwipeEventArgs> Swiped;

        public override bool OnSwipe(string direction)
        {
            Swiped?.Invoke(this, Gesture.Swipe(direction));
            return true;
        }
    }

    static class Gesture
    {
        public static SwipeEventArgs Swipe(string direction) => new SwipeEventArgs((Direction)Enum.Parse(typeof(Direction), direction, true));
    }
}
