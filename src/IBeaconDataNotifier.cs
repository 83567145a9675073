/*
 * Binds the Java BeaconDataNotifier interface, which declares no members here, so .NET code can
 * pass notifier objects through JNI, as IBeaconDataFactory.RequestBeaconData does. A Java notifier
 * with no .NET peer arrives wrapped in IBeaconDataNotifierInvoker. That wrapper only records its
 * handle and its Java class, which is found once and cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace QuabeLia.BoundBeacon {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.altbeacon.beacon']/interface[@name='BeaconDataNotifier']"
	[Register ("org/altbeacon/beacon/BeaconDataNotifier", "", "QuabeLia.BoundBeacon.IBeaconDataNotifierInvoker")]
	public partial interface IBeaconDataNotifier : IJavaObject {
	}

	[global::Android.Runtime.Register ("org/altbeacon/beacon/BeaconDataNotifier", DoNotGenerateAcw=true)]
	internal partial class IBeaconDataNotifierInvoker : global::Java.Lang.Object, IBeaconDataNotifier {

		static IntPtr java_class_ref {
			get { return JNIEnv.FindClass ("org/altbeacon/beacon/BeaconDataNotifier", ref java_class_handle); }
		}
		static IntPtr java_class_handle;

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeaconDataNotifierInvoker); }
		}

		public IBeaconDataNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
