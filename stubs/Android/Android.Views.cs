// Stand-in for Mono.Android's view, graphics, sensor and OpenGL types the camera binding names (Android.Views, .Graphics, .Hardware, .Opengl).
using System;
using Android.Runtime;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }
    }

    public class SurfaceView : View
    {
        protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// In this stub MotionEvent has no members, unlike Android's, which carries the touch action,
    /// pointer coordinates and event time.
    /// </summary>
    public sealed class MotionEvent : Java.Lang.Object
    {
    }
}

namespace Android.Opengl
{
    public class GLSurfaceView : Android.Views.SurfaceView
    {
        protected GLSurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public interface IRenderer : IJavaObject
        {
            void OnDrawFrame(Javax.Microedition.Khronos.Opengles.IGL10 gl);

            void OnSurfaceChanged(Javax.Microedition.Khronos.Opengles.IGL10 gl, int width, int height);

            void OnSurfaceCreated(Javax.Microedition.Khronos.Opengles.IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config);
        }
    }
}

namespace Android.Graphics
{
    public class PointF : Java.Lang.Object
    {
    }

    public class SurfaceTexture : Java.Lang.Object
    {
    }
}

namespace Android.Hardware
{
    public interface ISensorEventListener : IJavaObject
    {
        void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy);

        void OnSensorChanged(SensorEvent e);
    }

    public sealed class Sensor : Java.Lang.Object
    {
    }

    public class SensorEvent : Java.Lang.Object
    {
    }

    public enum SensorStatus
    {
        Unreliable = 0,
        AccuracyHigh = 3,
    }
}
