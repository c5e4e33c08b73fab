/*
 * Binds an abstract Java animation class to managed code through JNI, so each managed instance
 * holds a handle to a Java peer. Calls travel in both directions. Managed methods look up and
 * cache JNI field or method IDs on first use, then invoke the Java side. Static n_ callbacks
 * receive calls from Java, find the managed peer and run its members, which may be managed
 * overrides. The nested listener interface has two managed forms: an invoker that forwards calls
 * to a Java object implementing it, and an implementor that turns Java callbacks into EventHandler
 * invocations carrying a sender and, for updates, a double.
 */
using System;
using Android.Runtime;
using Com.Selvilia.Vrsoft;
using Java.Interop;
using Java.Lang;

namespace Com.Selvilia.Vrsoft
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']"
	[Register ("com/selvilia/vrsoft/GrandAnimation", DoNotGenerateAcw=true)]
	public abstract class GrandAnimation : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java field behind MListener; it stays zero until the first
		/// get or set resolves it, and both accessors then reuse it.
		/// </summary>
		static IntPtr id_mListener;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/field[@name='mListener']"
		[Register ("mListener")]
		protected global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener MListener {
			// Reads the Java field's current object and wraps it as the listener interface;
			// TransferLocalRef hands the local reference from GetObjectField to the wrapper, which
			// then takes over releasing it.
			get {
				if (id_mListener == IntPtr.Zero)
					id_mListener = JNIEnv.GetFieldID (class_ref, "mListener", "Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mListener);
				return global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_mListener == IntPtr.Zero)
					id_mListener = JNIEnv.GetFieldID (class_ref, "mListener", "Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;");
				// The value is turned into a local reference only for this call, while the Java
				// field keeps its own reference; the finally block deletes the local reference
				// even when SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mListener, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Receives the class reference that FindClass fills in on first use of class_ref, so later
		/// reads return it without searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/selvilia/vrsoft/GrandAnimation", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type of this
		/// binding level. The methods below compare GetType() with ThresholdType to choose between
		/// a virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GrandAnimation); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class how to treat
		/// ownership of that reference.
		/// </summary>
		protected GrandAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/constructor[@name='GrandAnimation' and count(parameter)=1 and parameter[1][@type='com.selvilia.vrsoft.GrandAnimation.GrandAnimationListener']]"
		[Register (".ctor", "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V", "")]
		public unsafe GrandAnimation (global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is zero here unless a peer is already
			// attached; in that case construction stops and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// A managed subclass needs a Java peer of its own runtime type, so that Java-side
				// overrides reach managed code. For that case the object is created from GetType()
				// with the same constructor signature, not from class_ref.
				if (GetType () != typeof (GrandAnimation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the object and
					// SetHandle takes over its local reference; FinishCreateInstance then runs the
					// Java constructor with the listener argument.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V", __args);
					return;
				}

				// The constructor ID is resolved once and kept in the static field for every later
				// instance of this exact type.
				if (id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_ == IntPtr.Zero)
					id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/selvilia/vrsoft/GrandAnimation$GrandAnimationListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_selvilia_vrsoft_GrandAnimation_GrandAnimationListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The callback delegate is built once and kept in this static field, so it stays
		/// referenced while Java may call through it.
		/// </summary>
		static Delegate cb_hasStarted;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HasStarted names this method as its connector; it supplies the
		/// delegate that Java calls for hasStarted.
		/// </summary>
		static Delegate GetHasStartedHandler ()
		{
			if (cb_hasStarted == null)
				cb_hasStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasStarted);
			return cb_hasStarted;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the caller's reference untouched while the
		/// managed peer for native__this is found; the answer then comes from that peer's
		/// HasStarted, which may be a subclass override.
		/// </summary>
		static bool n_HasStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasStarted;
		}
#pragma warning restore 0169

		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Connector for cancel, built the same way as GetHasStartedHandler; the delegate takes no
		/// arguments and returns nothing.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for finish; its cache field cb_finish is declared next to Finish further down.
		/// </summary>
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for start; the delegate passes the two doubles and the int through unchanged.
		/// </summary>
		static Delegate GetStart_DDIHandler ()
		{
			if (cb_start_DDI == null)
				cb_start_DDI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, int>) n_Start_DDI);
			return cb_start_DDI;
		}

		static void n_Start_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0, p1, p2);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for updateValue, which carries a single double.
		/// </summary>
		static Delegate GetUpdateValue_DHandler ()
		{
			if (cb_updateValue_D == null)
				cb_updateValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_UpdateValue_D);
			return cb_updateValue_D;
		}

		/// <summary>
		/// Forwards the double from Java to the peer's UpdateValue, which may be a managed
		/// override.
		/// </summary>
		static void n_UpdateValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::Com.Selvilia.Vrsoft.GrandAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateValue (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract at this level; GrandAnimationDecelerate and GrandAnimationInvoker supply the
		/// JNI calls for it, as they do for Cancel and Start.
		/// </summary>
		public abstract bool HasStarted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='hasStarted' and count(parameter)=0]"
			[Register ("hasStarted", "()Z", "GetHasStartedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public abstract void Cancel ();

		/// <summary>
		/// id_finish caches the JNI method ID used by Finish; cb_finish caches the delegate built
		/// by GetFinishHandler.
		/// </summary>
		static IntPtr id_finish;
		static Delegate cb_finish;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		protected virtual void Finish ()
		{
			// The ID taken from class_ref serves the case where the instance's type is this
			// binding itself.
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			try {

				// When GetType() is the binding type, the call is virtual and Java dispatches to
				// the real implementation. For a managed subclass the call is nonvirtual on
				// ThresholdClass. An override that calls base.Finish() therefore runs this class's
				// Java method instead of coming back into itself through the Java override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finish);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finish", "()V"));
			} finally {
			}
		}

		static Delegate cb_start_DDI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='start' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
		[Register ("start", "(DDI)V", "GetStart_DDIHandler")]
		public abstract void Start (double p0, double p1, int p2);

		static IntPtr id_updateValue_D;
		static Delegate cb_updateValue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/class[@name='GrandAnimation']/method[@name='updateValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("updateValue", "(D)V", "GetUpdateValue_DHandler")]
		protected virtual unsafe void UpdateValue (double value)
		{
			// The method ID is cached on first use, as in Finish.
			if (id_updateValue_D == IntPtr.Zero)
				id_updateValue_D = JNIEnv.GetMethodID (class_ref, "updateValue", "(D)V");
			try {
				// A single JValue on the stack carries the double; it lives until this method
				// returns, which is long enough for the synchronous JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Same dispatch choice as Finish. The ID for the nonvirtual path is looked up on
				// every call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateValue_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateValue", "(D)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvilia.vrsoft']/interface[@name='GrandAnimation.GrandAnimationListener']"
		[Register ("com/selvilia/vrsoft/GrandAnimation$GrandAnimationListener", "", "Com.Selvilia.Vrsoft.GrandAnimation/IGrandAnimationListenerInvoker")]
		public interface IGrandAnimationListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/interface[@name='GrandAnimation.GrandAnimationListener']/method[@name='onGrandAnimationFinished' and count(parameter)=0]"
			[Register ("onGrandAnimationFinished", "()V", "GetOnGrandAnimationFinishedHandler:Com.Selvilia.Vrsoft.GrandAnimation/IGrandAnimationListenerInvoker, LordaNo")]
			void OnGrandAnimationFinished ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvilia.vrsoft']/interface[@name='GrandAnimation.GrandAnimationListener']/method[@name='onGrandAnimationUpdate' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("onGrandAnimationUpdate", "(D)V", "GetOnGrandAnimationUpdate_DHandler:Com.Selvilia.Vrsoft.GrandAnimation/IGrandAnimationListenerInvoker, LordaNo")]
			void OnGrandAnimationUpdate (double p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so managed code can call it.
		/// Each call goes through JNI to the object's own class.
		/// </summary>
		[global::Android.Runtime.Register ("com/selvilia/vrsoft/GrandAnimation$GrandAnimationListener", DoNotGenerateAcw=true)]
		internal class IGrandAnimationListenerInvoker : global::Java.Lang.Object, IGrandAnimationListener {

			/// <summary>
			/// Reference to the interface's Java class; Validate uses it to check handles before
			/// they are wrapped.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/selvilia/vrsoft/GrandAnimation$GrandAnimationListener");

			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class, so method IDs
			/// resolve against that class; Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IGrandAnimationListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for handle as the interface; new hides the inherited
			/// GetObject.
			/// </summary>
			public static new IGrandAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGrandAnimationListener> (handle, transfer);
			}

			/// <summary>
			/// Validate runs before the base constructor takes the handle. A Java object that does
			/// not implement the interface is rejected with an InvalidCastException naming its
			/// class, and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.selvilia.vrsoft.GrandAnimation.GrandAnimationListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and then zeros it, so a repeated Dispose does
				// not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGrandAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which does not outlive the current
				// native frame. A global copy is therefore kept for later calls, and the local
				// reference is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onGrandAnimationFinished;
#pragma warning disable 0169
			/// <summary>
			/// Connector that lets Java calls reach OnGrandAnimationFinished on the managed object
			/// registered for the Java instance.
			/// </summary>
			static Delegate GetOnGrandAnimationFinishedHandler ()
			{
				if (cb_onGrandAnimationFinished == null)
					cb_onGrandAnimationFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGrandAnimationFinished);
				return cb_onGrandAnimationFinished;
			}

			/// <summary>
			/// Finds the managed object for native__this as the interface, without taking over the
			/// reference, and calls its OnGrandAnimationFinished.
			/// </summary>
			static void n_OnGrandAnimationFinished (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnGrandAnimationFinished ();
			}
#pragma warning restore 0169

			/// <summary>
			/// This is an instance field, not a static one, because the ID belongs to the class_ref
			/// of this particular wrapped object.
			/// </summary>
			IntPtr id_onGrandAnimationFinished;
			public void OnGrandAnimationFinished ()
			{
				if (id_onGrandAnimationFinished == IntPtr.Zero)
					id_onGrandAnimationFinished = JNIEnv.GetMethodID (class_ref, "onGrandAnimationFinished", "()V");
				// Virtual JNI call, so the Java object's own implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onGrandAnimationFinished);
			}

			static Delegate cb_onGrandAnimationUpdate_D;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onGrandAnimationUpdate; the delegate passes one double.
			/// </summary>
			static Delegate GetOnGrandAnimationUpdate_DHandler ()
			{
				if (cb_onGrandAnimationUpdate_D == null)
					cb_onGrandAnimationUpdate_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnGrandAnimationUpdate_D);
				return cb_onGrandAnimationUpdate_D;
			}

			static void n_OnGrandAnimationUpdate_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Selvilia.Vrsoft.GrandAnimation.IGrandAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnGrandAnimationUpdate (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, for the same reason as id_onGrandAnimationFinished.
			/// </summary>
			IntPtr id_onGrandAnimationUpdate_D;
			public unsafe void OnGrandAnimationUpdate (double p0)
			{
				if (id_onGrandAnimationUpdate_D == IntPtr.Zero)
					id_onGrandAnimationUpdate_D = JNIEnv.GetMethodID (class_ref, "onGrandAnimationUpdate", "(D)V");
				// The double travels in a one-element JValue array on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onGrandAnimationUpdate_D, __args);
			}

		}

		// Metadata.xml XPath java/interface reference: path="/api/package[@name='mono.com.selvilia.vrsoft']/class[@name='GrandAnimation_GrandAnimationListenerImplementor']"
		[Register ("mono/com/selvilia/vrsoft/GrandAnimation_GrandAnimationListenerImplementor")]
		internal sealed class IGrandAnimationListenerImplementor : global::Java.Lang.Object, IGrandAnimationListener {
			/// <summary>
			/// Class reference for the Java peer class that carries this implementor's callbacks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("mono/com/selvilia/vrsoft/GrandAnimation_GrandAnimationListenerImplementor");

			/// <summary>
			/// Passed as the sender argument of every event raised from the callbacks below.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java peer through its no-argument constructor and takes over the local
			/// reference, then finishes construction and stores sender. Handlers are assigned
			/// afterwards through the public fields.
			/// </summary>
			public IGrandAnimationListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/selvilia/vrsoft/GrandAnimation_GrandAnimationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// This is a public field, not an event, so the owner assigns or combines handlers
			/// directly. When it is null, a callback from Java is ignored.
			/// </summary>
			public EventHandler OnGrandAnimationFinishedHandler;

			public void OnGrandAnimationFinished ()
			{
				// The handler is copied to a local before the null check. A handler removed on
				// another thread after the check is then still a valid delegate to call.
				var __h = OnGrandAnimationFinishedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Handler for updates; the double from Java reaches subscribers as
			/// GrandAnimationUpdateEventArgs.P0.
			/// </summary>
			public EventHandler<GrandAnimationUpdateEventArgs> OnGrandAnimationUpdateHandler;

			public void OnGrandAnimationUpdate (double p0)
			{
				var __h = OnGrandAnimationUpdateHandler;
				// Each call allocates new event args holding p0; for example, an update of 0.5
				// gives subscribers P0 == 0.5.
				if (__h != null)
					__h (sender, new GrandAnimationUpdateEventArgs (p0));
			}

			/// <summary>
			/// True only when both handler fields are null, which lets a caller tell that this
			/// implementor no longer forwards anything.
			/// </summary>
			internal static bool __IsEmpty (IGrandAnimationListenerImplementor value)
			{
				return value.OnGrandAnimationFinishedHandler == null && value.OnGrandAnimationUpdateHandler == null;
			}
		}

		/// <summary>
		/// Event args that hold one double: p0 is set once in the constructor and read through P0.
		/// </summary>
		public class GrandAnimationUpdateEventArgs : global::System.EventArgs {

			public GrandAnimationUpdateEventArgs (double p0)
			{
				this.p0 = p0;
			}

			double p0;
			public double P0 {
				get { return p0; }
			}
		}
	}
}
