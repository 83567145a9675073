/*
 * Connects the Java BeaconDataFactory interface with .NET in both directions. Calls from .NET to a
 * factory implemented in Java go through IBeaconDataFactoryInvoker, the wrapper type named in the
 * interface's Register attribute. Its RequestBeaconData looks up the Java method once, packs the
 * two arguments and invokes the method on the wrapped handle. Calls from Java to a factory
 * implemented in .NET take the other path. The method's Register attribute names the handler
 * getter, whose cached delegate unwraps the Java handles into .NET peers and calls the
 * implementation. Both paths share the class reference that java_class_ref looks up once and keeps
 * in java_class_handle.
 */
using System;
using Android.Runtime;

namespace QuabeLia.BoundBeacon.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.altbeacon.beacon.client']/interface[@name='BeaconDataFactory']"
	[Register ("org/altbeacon/beacon/client/BeaconDataFactory", "", "QuabeLia.BoundBeacon.Client.IBeaconDataFactoryInvoker")]
	public partial interface IBeaconDataFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon.client']/interface[@name='BeaconDataFactory']/method[@name='requestBeaconData' and count(parameter)=2 and parameter[1][@type='org.altbeacon.beacon.Beacon'] and parameter[2][@type='org.altbeacon.beacon.BeaconDataNotifier']]"
		[Register ("requestBeaconData", "(Lorg/altbeacon/beacon/Beacon;Lorg/altbeacon/beacon/BeaconDataNotifier;)V", "GetRequestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_Handler:QuabeLia.BoundBeacon.Client.IBeaconDataFactoryInvoker, QuabeLia.BoundBeacon")]
		void RequestBeaconData (global::QuabeLia.BoundBeacon.Beacon? beacon, global::QuabeLia.BoundBeacon.IBeaconDataNotifier? notifier);

	}

	[global::Android.Runtime.Register ("org/altbeacon/beacon/client/BeaconDataFactory", DoNotGenerateAcw=true)]
	internal partial class IBeaconDataFactoryInvoker : global::Java.Lang.Object, IBeaconDataFactory {

		/// <summary>
		/// FindClass fills java_class_handle on the first read and returns that same handle
		/// afterwards, so every invoker instance shares one class reference.
		/// </summary>
		static IntPtr java_class_ref {
			get { return JNIEnv.FindClass ("org/altbeacon/beacon/client/BeaconDataFactory", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which .NET type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconDataFactoryInvoker); }
		}

		public IBeaconDataFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Built on the first request and reused for every later one.
		/// </summary>
		static Delegate? cb_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_;
#pragma warning disable 0169
		static Delegate GetRequestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_Handler ()
		{
			if (cb_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_ == null)
				cb_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_);
			return cb_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_;
		}

		/// <summary>
		/// Java enters here when Beacon.requestData calls requestBeaconData on the Java peer of a
		/// .NET factory. The beacon and notifier belong to the JNI frame, hence DoNotTransfer.
		/// </summary>
		static void n_RequestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_beacon, IntPtr native_notifier)
		{
			// native__this is the Java object whose method is running, so its peer is taken to
			// exist; the ! only silences the nullable warning.
			global::QuabeLia.BoundBeacon.Client.IBeaconDataFactory __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Client.IBeaconDataFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives null here, so the implementation must accept a null beacon or a
			// null notifier.
			global::QuabeLia.BoundBeacon.Beacon? beacon = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (native_beacon, JniHandleOwnership.DoNotTransfer);
			global::QuabeLia.BoundBeacon.IBeaconDataNotifier? notifier = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.IBeaconDataNotifier> (native_notifier, JniHandleOwnership.DoNotTransfer);
			__this.RequestBeaconData (beacon, notifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance cache: zero means the method ID has not yet been looked up on this
		/// wrapper.
		/// </summary>
		IntPtr id_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_;
		public unsafe void RequestBeaconData (global::QuabeLia.BoundBeacon.Beacon? beacon, global::QuabeLia.BoundBeacon.IBeaconDataNotifier? notifier)
		{
			if (id_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_ == IntPtr.Zero)
				id_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_ = JNIEnv.GetMethodID (java_class_ref, "requestBeaconData", "(Lorg/altbeacon/beacon/Beacon;Lorg/altbeacon/beacon/BeaconDataNotifier;)V");
			// The slots follow the order of the JNI signature, beacon first and then notifier.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (beacon);
			__args [1] = new JValue (notifier);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_requestBeaconData_Lorg_altbeacon_beacon_Beacon_Lorg_altbeacon_beacon_BeaconDataNotifier_, __args);
		}

	}
}
