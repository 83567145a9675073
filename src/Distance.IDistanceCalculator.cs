/*
 * Connects the Java DistanceCalculator interface with .NET in both directions, on the same pattern
 * as the BeaconDataFactory binding. A calculator implemented in Java is reached through
 * IDistanceCalculatorInvoker, which looks up calculateDistance once and calls it with an int and a
 * double. Java reaches a calculator implemented in .NET through the delegate that
 * GetCalculateDistance_IDHandler builds once and caches.
 */
using System;
using Android.Runtime;

namespace QuabeLia.BoundBeacon.Distance {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.altbeacon.beacon.distance']/interface[@name='DistanceCalculator']"
	[Register ("org/altbeacon/beacon/distance/DistanceCalculator", "", "QuabeLia.BoundBeacon.Distance.IDistanceCalculatorInvoker")]
	public partial interface IDistanceCalculator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon.distance']/interface[@name='DistanceCalculator']/method[@name='calculateDistance' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("calculateDistance", "(ID)D", "GetCalculateDistance_IDHandler:QuabeLia.BoundBeacon.Distance.IDistanceCalculatorInvoker, QuabeLia.BoundBeacon")]
		double CalculateDistance (int txPower, double rssi);

	}

	[global::Android.Runtime.Register ("org/altbeacon/beacon/distance/DistanceCalculator", DoNotGenerateAcw=true)]
	internal partial class IDistanceCalculatorInvoker : global::Java.Lang.Object, IDistanceCalculator {

		static IntPtr java_class_ref {
			get { return JNIEnv.FindClass ("org/altbeacon/beacon/distance/DistanceCalculator", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDistanceCalculatorInvoker); }
		}

		public IDistanceCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Stays null until the handler is first requested, then holds the one delegate handed to
		/// Java.
		/// </summary>
		static Delegate? cb_calculateDistance_ID;
#pragma warning disable 0169
		static Delegate GetCalculateDistance_IDHandler ()
		{
			if (cb_calculateDistance_ID == null)
				cb_calculateDistance_ID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double, double>) n_CalculateDistance_ID);
			return cb_calculateDistance_ID;
		}

		/// <summary>
		/// Java enters here when it calls calculateDistance on the Java peer of a .NET
		/// implementation, such as the calculator Beacon.SetDistanceCalculator stored.
		/// </summary>
		static double n_CalculateDistance_ID (IntPtr jnienv, IntPtr native__this, int txPower, double rssi)
		{
			global::QuabeLia.BoundBeacon.Distance.IDistanceCalculator __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Distance.IDistanceCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value goes back to Java as it is. The Java side's Beacon also yields -1.0 when
			// no calculator is set, so a calculator that returns -1.0 looks the same to it as
			// having none.
			return __this.CalculateDistance (txPower, rssi);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per wrapper on the first call.
		/// </summary>
		IntPtr id_calculateDistance_ID;
		public unsafe double CalculateDistance (int txPower, double rssi)
		{
			if (id_calculateDistance_ID == IntPtr.Zero)
				id_calculateDistance_ID = JNIEnv.GetMethodID (java_class_ref, "calculateDistance", "(ID)D");
			// The order and kinds follow the signature (ID)D: txPower as a Java int, then rssi as
			// a double.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (txPower);
			__args [1] = new JValue (rssi);
			return JNIEnv.CallDoubleMethod (((global::Java.Lang.Object) this).Handle, id_calculateDistance_ID, __args);
		}

	}
}
