/*
 * Wraps the Java Beacon$Builder class as Beacon.Builder: managed calls become JNI calls on the
 * wrapped Java object, and Java calls to overridable methods come back into managed overrides.
 * Every instance method takes the same path. On first use it looks up and caches a JNI method ID,
 * then packs its argument into a stackalloc'd JValue array. It calls virtually when the object is
 * exactly Builder, and non-virtually on the Java class when the object belongs to a managed
 * subclass. Each setter returns a Builder, so calls chain until Build yields a Beacon. The class
 * reference, the IDs and the callback delegates are static caches shared by all instances and
 * filled lazily.
 */
using System;
using Android.Runtime;

namespace QuabeLia.BoundBeacon {

	public partial class Beacon {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']"
		[global::Android.Runtime.Register ("org/altbeacon/beacon/Beacon$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {


			/// <summary>
			/// JNI field ID for the Java mBeacon field. Zero means it has not been looked up yet,
			/// and both accessors fill it, so either may run first.
			/// </summary>
			static IntPtr mBeacon_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/field[@name='mBeacon']"
			[Register ("mBeacon")]
			protected QuabeLia.BoundBeacon.Beacon? MBeacon {
				get {
					// The ID is resolved on first access only. If two threads arrive together,
					// both may do the lookup, and both store the same ID.
					if (mBeacon_jfieldId == IntPtr.Zero)
						mBeacon_jfieldId = JNIEnv.GetFieldID (class_ref, "mBeacon", "Lorg/altbeacon/beacon/Beacon;");
					try {
						// GetObjectField returns a local reference. TransferLocalRef hands it to
						// GetObject, which wraps it or reuses an existing managed peer for that
						// Java object. A null field comes back as null.
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mBeacon_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (mBeacon_jfieldId == IntPtr.Zero)
						mBeacon_jfieldId = JNIEnv.GetFieldID (class_ref, "mBeacon", "Lorg/altbeacon/beacon/Beacon;");
					// Makes a local reference the setter owns, so it can be released in the
					// finally block whether or not SetField succeeds.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The write goes straight into the Java field. No Java setter method runs.
						JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mBeacon_jfieldId, local_value);
					} finally {
						// Only the temporary local reference is released. The Java field holds its
						// own reference, so the stored Beacon stays reachable from the Java side.
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			/// <summary>
			/// Global reference to the Java Beacon$Builder class, cached after the first class_ref
			/// read. It is separate from the handle the outer Beacon class keeps for its own Java
			/// class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass returns the cached handle once java_class_handle is set; otherwise
					// it resolves the class and stores the handle. Every field and method lookup
					// in this class goes through this one reference.
					return JNIEnv.FindClass ("org/altbeacon/beacon/Beacon$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark where this bound type ends. Each method
			/// compares GetType() with ThresholdType to decide between a virtual and a non-virtual
			/// JNI call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Used when the runtime wraps a Java object that already exists. transfer says whether
			/// this wrapper adopts the given reference or only borrows it.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the parameterless Java constructor. It is cached only on the path where the
			/// managed type is exactly Builder.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/constructor[@name='Beacon.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the Java object was created first and the runtime is
				// only attaching this managed peer. In that case no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass maps to its own Java type rather than Beacon$Builder. So
					// this path lets StartCreateInstance resolve the class from GetType() and the
					// constructor from the "()V" signature.
					if (GetType () != typeof (Builder)) {
						// Construction is split in two. StartCreateInstance allocates the Java
						// object, and SetHandle registers this peer before FinishCreateInstance
						// runs the Java constructor. That way, a call from the constructor back
						// into managed code can already find this instance.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The constructor ID is resolved once against class_ref and reused for every
					// later plain Builder.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Beacon$Builder constructor on the object that
					// SetHandle has already attached to this wrapper.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
							class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Delegate through which Java reaches a managed override of Build. It is created once
			/// and reused for every registration.
			/// </summary>
			static System.Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Build names this method. The runtime calls it when binding
			/// Java's build to managed code for a managed subclass, and the null check keeps a
			/// single delegate.
			/// </summary>
			static System.Delegate GetBuildHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_Build in the runtime's handling for
				// exceptions crossing the JNI boundary, rather than exposing n_Build to JNI
				// directly.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point from Java. native__this belongs to the JNI frame, so it is looked up
			/// with DoNotTransfer. The Beacon that comes back becomes a new local reference, which
			/// Java receives as the return value.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Virtual dispatch here reaches the most derived managed Build, so an override
				// defined in a managed subclass is the one that runs.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lorg/altbeacon/beacon/Beacon;", "GetBuildHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon Build ()
			{
				// id_build is cached against class_ref and serves only the virtual branch. The
				// subclass branch looks the ID up against ThresholdClass on every call.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lorg/altbeacon/beacon/Beacon;");
				try {

					// For an exact Builder, a virtual JNI call runs Java's build. For a managed
					// subclass, the Java peer sends build back to n_Build, so a virtual call would
					// re-enter the managed override that may have called base.Build.
					// CallNonvirtualObjectMethod pins the call to the Beacon$Builder
					// implementation and avoids that loop.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lorg/altbeacon/beacon/Beacon;")), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to copyBeaconFields on an object backed by a
			/// managed subclass. It follows the same lazy pattern as the build callback.
			/// </summary>
			static System.Delegate? cb_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_;
#pragma warning disable 0169
			static System.Delegate GetCopyBeaconFields_Lorg_altbeacon_beacon_Beacon_Handler ()
			{
				if (cb_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_ == null)
					cb_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CopyBeaconFields_Lorg_altbeacon_beacon_Beacon_);
				return cb_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_;
			}

			/// <summary>
			/// Both incoming handles are borrowed from the JNI frame: the builder and the Beacon
			/// argument. Neither is adopted, and only the returned Builder gets a new local
			/// reference.
			/// </summary>
			static IntPtr n_CopyBeaconFields_Lorg_altbeacon_beacon_Beacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_beacon)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Beacon argument becomes its managed wrapper before the override sees it. If
				// a peer already exists for that Java object, GetObject returns that peer.
				global::QuabeLia.BoundBeacon.Beacon beacon = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (native_beacon, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CopyBeaconFields (beacon));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='copyBeaconFields' and count(parameter)=1 and parameter[1][@type='org.altbeacon.beacon.Beacon']]"
			[Register ("copyBeaconFields", "(Lorg/altbeacon/beacon/Beacon;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetCopyBeaconFields_Lorg_altbeacon_beacon_Beacon_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder CopyBeaconFields (global::QuabeLia.BoundBeacon.Beacon beacon)
			{
				// The ID is keyed by the full JNI signature, so it picks the overload that takes a
				// Beacon and returns a Beacon$Builder.
				if (id_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_ == IntPtr.Zero)
					id_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_ = JNIEnv.GetMethodID (class_ref, "copyBeaconFields", "(Lorg/altbeacon/beacon/Beacon;)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					// One JValue slot on the stack matches the single parameter in the signature.
					// The slot is gone when the method returns, so nothing needs freeing.
					JValue* __args = stackalloc JValue [1];
					// JValue(beacon) stores the wrapper's existing handle without making a new
					// reference. That is why, unlike the string and list setters, this method
					// deletes nothing in its finally block.
					__args [0] = new JValue (beacon);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Dispatch follows the same rule as Build. The returned local reference is
					// adopted by GetObject, which yields the existing managed peer if Java returns
					// this same builder.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_copyBeaconFields_Lorg_altbeacon_beacon_Beacon_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyBeaconFields", "(Lorg/altbeacon/beacon/Beacon;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setBeaconTypeCode coming from Java. It is typed with an int
			/// parameter to match the "(I)" signature.
			/// </summary>
			static System.Delegate? cb_setBeaconTypeCode_I;
#pragma warning disable 0169
			static System.Delegate GetSetBeaconTypeCode_IHandler ()
			{
				if (cb_setBeaconTypeCode_I == null)
					cb_setBeaconTypeCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBeaconTypeCode_I);
				return cb_setBeaconTypeCode_I;
			}

			/// <summary>
			/// The int arrives by value from Java and is passed through to the managed override
			/// unchanged.
			/// </summary>
			static IntPtr n_SetBeaconTypeCode_I (IntPtr jnienv, IntPtr native__this, int beaconTypeCode)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetBeaconTypeCode (beaconTypeCode));
			}
#pragma warning restore 0169

			static IntPtr id_setBeaconTypeCode_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setBeaconTypeCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBeaconTypeCode", "(I)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetBeaconTypeCode_IHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetBeaconTypeCode (int beaconTypeCode)
			{
				// The ID is cached on first call. The signature string must match the Java
				// declaration exactly, or the lookup fails.
				if (id_setBeaconTypeCode_I == IntPtr.Zero)
					id_setBeaconTypeCode_I = JNIEnv.GetMethodID (class_ref, "setBeaconTypeCode", "(I)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// An int is copied into the JValue directly. No JNI reference is involved, so
					// the finally block has nothing to release.
					__args [0] = new JValue (beaconTypeCode);

					// Exact Builder gets a virtual call; a managed subclass gets a non-virtual
					// call on ThresholdClass, for the reason given at Build.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBeaconTypeCode_I, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBeaconTypeCode", "(I)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setBluetoothAddress. The string parameter
			/// travels as an IntPtr handle.
			/// </summary>
			static System.Delegate? cb_setBluetoothAddress_Ljava_lang_String_;
#pragma warning disable 0169
			static System.Delegate GetSetBluetoothAddress_Ljava_lang_String_Handler ()
			{
				if (cb_setBluetoothAddress_Ljava_lang_String_ == null)
					cb_setBluetoothAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBluetoothAddress_Ljava_lang_String_);
				return cb_setBluetoothAddress_Ljava_lang_String_;
			}

			static IntPtr n_SetBluetoothAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothAddress)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString with DoNotTransfer copies the Java string into a managed string and
				// leaves the borrowed reference for JNI to release. A null Java string becomes
				// null.
				string? bluetoothAddress = JNIEnv.GetString (native_bluetoothAddress, JniHandleOwnership.DoNotTransfer);
				// The Builder returned by the override is turned into a new local reference for
				// Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBluetoothAddress (bluetoothAddress));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setBluetoothAddress_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setBluetoothAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBluetoothAddress", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetBluetoothAddress_Ljava_lang_String_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetBluetoothAddress (string? bluetoothAddress)
			{
				// The ID is cached by its signature, which takes a java.lang.String and returns
				// the builder type.
				if (id_setBluetoothAddress_Ljava_lang_String_ == IntPtr.Zero)
					id_setBluetoothAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBluetoothAddress", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// The Java string is created before the try block, so the finally block can always
				// delete it, including when the JNI call throws.
				IntPtr native_bluetoothAddress = JNIEnv.NewString (bluetoothAddress);
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue carries the raw string handle. Ownership stays with this method until
					// the DeleteLocalRef below.
					__args [0] = new JValue (native_bluetoothAddress);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Same virtual-or-non-virtual choice as every other builder method. The result
					// is adopted from the returned local reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBluetoothAddress_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBluetoothAddress", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// The temporary local reference is dropped right after the call. If the Java
					// builder keeps the string, it holds its own reference to it.
					JNIEnv.DeleteLocalRef (native_bluetoothAddress);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setBluetoothName, following the string-handle
			/// pattern of the address setter.
			/// </summary>
			static System.Delegate? cb_setBluetoothName_Ljava_lang_String_;
#pragma warning disable 0169
			static System.Delegate GetSetBluetoothName_Ljava_lang_String_Handler ()
			{
				if (cb_setBluetoothName_Ljava_lang_String_ == null)
					cb_setBluetoothName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBluetoothName_Ljava_lang_String_);
				return cb_setBluetoothName_Ljava_lang_String_;
			}

			static IntPtr n_SetBluetoothName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The name is copied out of the borrowed Java string. A null reference gives a
				// null managed string.
				string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBluetoothName (name));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setBluetoothName_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setBluetoothName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBluetoothName", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetBluetoothName_Ljava_lang_String_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetBluetoothName (string? name)
			{
				// The ID is cached on first use and shared by every Builder instance.
				if (id_setBluetoothName_Ljava_lang_String_ == IntPtr.Zero)
					id_setBluetoothName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBluetoothName", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// NewString runs outside the try block. If it throws, there is no reference yet
				// that would need deleting.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_name);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Managed subclasses take the non-virtual path, so a base call from an
					// override does not loop back into the override through its Java peer.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBluetoothName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBluetoothName", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Frees the local string reference made for the call, keeping the local
					// reference table from growing across many chained setter calls.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setDataFields with a java.util.List.
			/// </summary>
			static System.Delegate? cb_setDataFields_Ljava_util_List_;
#pragma warning disable 0169
			static System.Delegate GetSetDataFields_Ljava_util_List_Handler ()
			{
				if (cb_setDataFields_Ljava_util_List_ == null)
					cb_setDataFields_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataFields_Ljava_util_List_);
				return cb_setDataFields_Ljava_util_List_;
			}

			static IntPtr n_SetDataFields_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataFields)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// FromJniHandle wraps the borrowed Java list as an IList of Java Long values
				// without taking over the reference.
				global::System.Collections.Generic.IList<global::Java.Lang.Long>? dataFields = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_dataFields, JniHandleOwnership.DoNotTransfer)!;
				// The returned builder is marshalled back as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDataFields (dataFields));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setDataFields_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setDataFields' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
			[Register ("setDataFields", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetDataFields_Ljava_util_List_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetDataFields (global::System.Collections.Generic.IList<global::Java.Lang.Long>? dataFields)
			{
				// The signature uses the erased java.util.List type. The Long element type exists
				// only on the managed side.
				if (id_setDataFields_Ljava_util_List_ == IntPtr.Zero)
					id_setDataFields_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDataFields", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// JavaList<Long>.ToLocalJniHandle turns the managed list into a local reference to
				// a Java list, which this method must delete afterwards.
				IntPtr native_dataFields = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (dataFields);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_dataFields);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// The type check decides between virtual and non-virtual dispatch, as at
					// Build.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setDataFields_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataFields", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Only the local reference is released here. Any list the Java builder stored
					// stays reachable through Java's own reference.
					JNIEnv.DeleteLocalRef (native_dataFields);
				}
			}

			/// <summary>
			/// Callback delegate for setExtraDataFields on the builder. It is a Func because this
			/// Java method returns the builder, unlike the void method of the same name on Beacon.
			/// </summary>
			static System.Delegate? cb_setExtraDataFields_Ljava_util_List_;
#pragma warning disable 0169
			static System.Delegate GetSetExtraDataFields_Ljava_util_List_Handler ()
			{
				if (cb_setExtraDataFields_Ljava_util_List_ == null)
					cb_setExtraDataFields_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtraDataFields_Ljava_util_List_);
				return cb_setExtraDataFields_Ljava_util_List_;
			}

			static IntPtr n_SetExtraDataFields_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraDataFields)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The extra data fields arrive as a borrowed Java list and are wrapped, not
				// adopted.
				global::System.Collections.Generic.IList<global::Java.Lang.Long>? extraDataFields = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_extraDataFields, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetExtraDataFields (extraDataFields));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setExtraDataFields_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setExtraDataFields' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
			[Register ("setExtraDataFields", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetExtraDataFields_Ljava_util_List_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetExtraDataFields (global::System.Collections.Generic.IList<global::Java.Lang.Long>? extraDataFields)
			{
				// This ID belongs to Beacon$Builder's method and is separate from the one Beacon
				// caches for its own setExtraDataFields.
				if (id_setExtraDataFields_Ljava_util_List_ == IntPtr.Zero)
					id_setExtraDataFields_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setExtraDataFields", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// Conversion happens before the try block, so the finally block deletes exactly
				// the reference made here.
				IntPtr native_extraDataFields = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (extraDataFields);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_extraDataFields);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Exact Builder calls virtually; a subclass calls non-virtually on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setExtraDataFields_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraDataFields", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Releases the list's local reference whether the call returned or threw.
					JNIEnv.DeleteLocalRef (native_extraDataFields);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setId1 with a string.
			/// </summary>
			static System.Delegate? cb_setId1_Ljava_lang_String_;
#pragma warning disable 0169
			static System.Delegate GetSetId1_Ljava_lang_String_Handler ()
			{
				if (cb_setId1_Ljava_lang_String_ == null)
					cb_setId1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId1_Ljava_lang_String_);
				return cb_setId1_Ljava_lang_String_;
			}

			static IntPtr n_SetId1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id1String)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The identifier text is copied from the borrowed Java string. What the text must
				// look like is decided by the Java side, not here.
				string? id1String = JNIEnv.GetString (native_id1String, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetId1 (id1String));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setId1_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setId1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId1", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetId1_Ljava_lang_String_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetId1 (string? id1String)
			{
				// Cached once and keyed by name and signature. setId2 and setId3 keep their own
				// separate IDs.
				if (id_setId1_Ljava_lang_String_ == IntPtr.Zero)
					id_setId1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId1", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// The managed string becomes a Java string local reference. A null id1String
				// reaches Java as null.
				IntPtr native_id1String = JNIEnv.NewString (id1String);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_id1String);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Virtual dispatch for an exact Builder, non-virtual for managed subclasses.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setId1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId1", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// The string reference is deleted after Java has used it.
					JNIEnv.DeleteLocalRef (native_id1String);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setId2, mirroring the setId1 callback.
			/// </summary>
			static System.Delegate? cb_setId2_Ljava_lang_String_;
#pragma warning disable 0169
			static System.Delegate GetSetId2_Ljava_lang_String_Handler ()
			{
				if (cb_setId2_Ljava_lang_String_ == null)
					cb_setId2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId2_Ljava_lang_String_);
				return cb_setId2_Ljava_lang_String_;
			}

			static IntPtr n_SetId2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id2String)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The borrowed Java string is read into managed memory, and JNI keeps ownership of
				// the reference.
				string? id2String = JNIEnv.GetString (native_id2String, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetId2 (id2String));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setId2_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setId2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId2", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetId2_Ljava_lang_String_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetId2 (string? id2String)
			{
				// ID cached separately from setId1 and setId3, since each is a distinct Java
				// method.
				if (id_setId2_Ljava_lang_String_ == IntPtr.Zero)
					id_setId2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId2", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// Created ahead of the try block so the finally block never deletes a reference
				// that does not exist.
				IntPtr native_id2String = JNIEnv.NewString (id2String);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_id2String);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Same dispatch rule as the other setters. The return value is adopted from a
					// local reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setId2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId2", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Releases the temporary Java string for id2String.
					JNIEnv.DeleteLocalRef (native_id2String);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setId3.
			/// </summary>
			static System.Delegate? cb_setId3_Ljava_lang_String_;
#pragma warning disable 0169
			static System.Delegate GetSetId3_Ljava_lang_String_Handler ()
			{
				if (cb_setId3_Ljava_lang_String_ == null)
					cb_setId3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetId3_Ljava_lang_String_);
				return cb_setId3_Ljava_lang_String_;
			}

			static IntPtr n_SetId3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id3String)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The string argument is converted without taking over the JNI reference.
				string? id3String = JNIEnv.GetString (native_id3String, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetId3 (id3String));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setId3_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setId3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId3", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetId3_Ljava_lang_String_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetId3 (string? id3String)
			{
				// Lazily cached method ID for setId3.
				if (id_setId3_Ljava_lang_String_ == IntPtr.Zero)
					id_setId3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId3", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// NewString makes the local reference that the finally block releases.
				IntPtr native_id3String = JNIEnv.NewString (id3String);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_id3String);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// A managed subclass takes the non-virtual branch to avoid re-entering its own
					// override.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setId3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId3", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Deletes the temporary id3String reference.
					JNIEnv.DeleteLocalRef (native_id3String);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setIdentifiers, whose list holds Identifier
			/// objects rather than Long values.
			/// </summary>
			static System.Delegate? cb_setIdentifiers_Ljava_util_List_;
#pragma warning disable 0169
			static System.Delegate GetSetIdentifiers_Ljava_util_List_Handler ()
			{
				if (cb_setIdentifiers_Ljava_util_List_ == null)
					cb_setIdentifiers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIdentifiers_Ljava_util_List_);
				return cb_setIdentifiers_Ljava_util_List_;
			}

			static IntPtr n_SetIdentifiers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifiers)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java list is wrapped as an IList of managed Identifier wrappers. Each
				// element is resolved through the bindings as it is accessed.
				global::System.Collections.Generic.IList<global::QuabeLia.BoundBeacon.Identifier>? identifiers = global::Android.Runtime.JavaList<global::QuabeLia.BoundBeacon.Identifier>.FromJniHandle (native_identifiers, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIdentifiers (identifiers));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setIdentifiers_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setIdentifiers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.altbeacon.beacon.Identifier&gt;']]"
			[Register ("setIdentifiers", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetIdentifiers_Ljava_util_List_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetIdentifiers (global::System.Collections.Generic.IList<global::QuabeLia.BoundBeacon.Identifier>? identifiers)
			{
				// The signature again uses the erased java.util.List; the Identifier element type
				// is known only to the managed wrapper.
				if (id_setIdentifiers_Ljava_util_List_ == IntPtr.Zero)
					id_setIdentifiers_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setIdentifiers", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// Gives the Java method a local list reference built from the managed list, which
				// this method owns until the finally block.
				IntPtr native_identifiers = global::Android.Runtime.JavaList<global::QuabeLia.BoundBeacon.Identifier>.ToLocalJniHandle (identifiers);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_identifiers);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Dispatch follows the rule shared by every builder method.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setIdentifiers_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIdentifiers", "(Ljava/util/List;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Drops the local reference to the identifier list after the call.
					JNIEnv.DeleteLocalRef (native_identifiers);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setManufacturer, typed with an int parameter.
			/// </summary>
			static System.Delegate? cb_setManufacturer_I;
#pragma warning disable 0169
			static System.Delegate GetSetManufacturer_IHandler ()
			{
				if (cb_setManufacturer_I == null)
					cb_setManufacturer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetManufacturer_I);
				return cb_setManufacturer_I;
			}

			static IntPtr n_SetManufacturer_I (IntPtr jnienv, IntPtr native__this, int manufacturer)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The int passes through unchanged, and the returned builder is marshalled as a
				// new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetManufacturer (manufacturer));
			}
#pragma warning restore 0169

			static IntPtr id_setManufacturer_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setManufacturer' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setManufacturer", "(I)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetManufacturer_IHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetManufacturer (int manufacturer)
			{
				// Cached lookup of setManufacturer with its int signature.
				if (id_setManufacturer_I == IntPtr.Zero)
					id_setManufacturer_I = JNIEnv.GetMethodID (class_ref, "setManufacturer", "(I)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// A primitive argument needs no cleanup, so the finally block is empty.
					__args [0] = new JValue (manufacturer);

					// Virtual call for an exact Builder, non-virtual for a subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setManufacturer_I, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setManufacturer", "(I)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setMultiFrameBeacon. The bool parameter in the delegate type
			/// matches the Java "(Z)" boolean.
			/// </summary>
			static System.Delegate? cb_setMultiFrameBeacon_Z;
#pragma warning disable 0169
			static System.Delegate GetSetMultiFrameBeacon_ZHandler ()
			{
				if (cb_setMultiFrameBeacon_Z == null)
					cb_setMultiFrameBeacon_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetMultiFrameBeacon_Z);
				return cb_setMultiFrameBeacon_Z;
			}

			static IntPtr n_SetMultiFrameBeacon_Z (IntPtr jnienv, IntPtr native__this, bool multiFrameBeacon)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The flag is forwarded to the managed override, and its Builder result goes back
				// to Java.
				return JNIEnv.ToLocalJniHandle (__this.SetMultiFrameBeacon (multiFrameBeacon));
			}
#pragma warning restore 0169

			static IntPtr id_setMultiFrameBeacon_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setMultiFrameBeacon' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMultiFrameBeacon", "(Z)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetMultiFrameBeacon_ZHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetMultiFrameBeacon (bool multiFrameBeacon)
			{
				// Cached lookup keyed on the boolean signature.
				if (id_setMultiFrameBeacon_Z == IntPtr.Zero)
					id_setMultiFrameBeacon_Z = JNIEnv.GetMethodID (class_ref, "setMultiFrameBeacon", "(Z)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is stored in the JValue as a JNI boolean.
					__args [0] = new JValue (multiFrameBeacon);

					// Same dispatch choice as the other setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setMultiFrameBeacon_Z, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMultiFrameBeacon", "(Z)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setParserIdentifier.
			/// </summary>
			static System.Delegate? cb_setParserIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
			static System.Delegate GetSetParserIdentifier_Ljava_lang_String_Handler ()
			{
				if (cb_setParserIdentifier_Ljava_lang_String_ == null)
					cb_setParserIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParserIdentifier_Ljava_lang_String_);
				return cb_setParserIdentifier_Ljava_lang_String_;
			}

			static IntPtr n_SetParserIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The parser id string is copied from the borrowed Java reference. A null
				// reference gives null.
				string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetParserIdentifier (id));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_setParserIdentifier_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setParserIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setParserIdentifier", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetParserIdentifier_Ljava_lang_String_Handler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetParserIdentifier (string? id)
			{
				// Lazily cached method ID.
				if (id_setParserIdentifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setParserIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setParserIdentifier", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;");
				// Java string local reference, created before the try block so it is always
				// released.
				IntPtr native_id = JNIEnv.NewString (id);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_id);


					global::QuabeLia.BoundBeacon.Beacon.Builder __ret;
					// Exact Builder calls virtually; a subclass calls Beacon$Builder's
					// implementation directly.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setParserIdentifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__ret = global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParserIdentifier", "(Ljava/lang/String;)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __ret;
				} finally {
					// Deletes the temporary Java string for the parser id.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}

			/// <summary>
			/// Callback delegate for setRssi on the builder. Its Func type returns the builder
			/// handle, unlike Beacon's own void setRssi callback.
			/// </summary>
			static System.Delegate? cb_setRssi_I;
#pragma warning disable 0169
			static System.Delegate GetSetRssi_IHandler ()
			{
				if (cb_setRssi_I == null)
					cb_setRssi_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetRssi_I);
				return cb_setRssi_I;
			}

			static IntPtr n_SetRssi_I (IntPtr jnienv, IntPtr native__this, int rssi)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The rssi value is forwarded as is, and the resulting Builder is handed back as a
				// local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetRssi (rssi));
			}
#pragma warning restore 0169

			static IntPtr id_setRssi_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setRssi' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRssi", "(I)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetRssi_IHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetRssi (int rssi)
			{
				// Cached ID for the builder's setRssi. Beacon keeps a separate ID for its "(I)V"
				// method of the same name.
				if (id_setRssi_I == IntPtr.Zero)
					id_setRssi_I = JNIEnv.GetMethodID (class_ref, "setRssi", "(I)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int goes straight into the JValue; no reference cleanup is needed.
					__args [0] = new JValue (rssi);

					// The usual threshold check picks virtual or non-virtual dispatch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRssi_I, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRssi", "(I)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for setRunningAverageRssi with a double parameter, distinct from
			/// Beacon's void method of the same name.
			/// </summary>
			static System.Delegate? cb_setRunningAverageRssi_D;
#pragma warning disable 0169
			static System.Delegate GetSetRunningAverageRssi_DHandler ()
			{
				if (cb_setRunningAverageRssi_D == null)
					cb_setRunningAverageRssi_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetRunningAverageRssi_D);
				return cb_setRunningAverageRssi_D;
			}

			static IntPtr n_SetRunningAverageRssi_D (IntPtr jnienv, IntPtr native__this, double rssi)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The double reaches the override unchanged, and the Builder result is returned as
				// a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetRunningAverageRssi (rssi));
			}
#pragma warning restore 0169

			static IntPtr id_setRunningAverageRssi_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setRunningAverageRssi' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setRunningAverageRssi", "(D)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetRunningAverageRssi_DHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetRunningAverageRssi (double rssi)
			{
				// The "(D)" part of the signature must match a Java double parameter for the
				// lookup to succeed.
				if (id_setRunningAverageRssi_D == IntPtr.Zero)
					id_setRunningAverageRssi_D = JNIEnv.GetMethodID (class_ref, "setRunningAverageRssi", "(D)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The double is packed into the JValue as a JNI double.
					__args [0] = new JValue (rssi);

					// Same dispatch rule as every other builder method.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRunningAverageRssi_D, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRunningAverageRssi", "(D)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setServiceUuid, which takes an int.
			/// </summary>
			static System.Delegate? cb_setServiceUuid_I;
#pragma warning disable 0169
			static System.Delegate GetSetServiceUuid_IHandler ()
			{
				if (cb_setServiceUuid_I == null)
					cb_setServiceUuid_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetServiceUuid_I);
				return cb_setServiceUuid_I;
			}

			static IntPtr n_SetServiceUuid_I (IntPtr jnienv, IntPtr native__this, int serviceUuid)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The serviceUuid int is forwarded to the managed override and the Builder result
				// returned.
				return JNIEnv.ToLocalJniHandle (__this.SetServiceUuid (serviceUuid));
			}
#pragma warning restore 0169

			static IntPtr id_setServiceUuid_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setServiceUuid' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setServiceUuid", "(I)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetServiceUuid_IHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetServiceUuid (int serviceUuid)
			{
				// Cached once, then reused by every Builder instance.
				if (id_setServiceUuid_I == IntPtr.Zero)
					id_setServiceUuid_I = JNIEnv.GetMethodID (class_ref, "setServiceUuid", "(I)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// A primitive int argument, so the finally block releases nothing.
					__args [0] = new JValue (serviceUuid);

					// Virtual call for an exact Builder, non-virtual for a managed subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setServiceUuid_I, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setServiceUuid", "(I)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to setTxPower, the last setter in the chain.
			/// </summary>
			static System.Delegate? cb_setTxPower_I;
#pragma warning disable 0169
			static System.Delegate GetSetTxPower_IHandler ()
			{
				if (cb_setTxPower_I == null)
					cb_setTxPower_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTxPower_I);
				return cb_setTxPower_I;
			}

			static IntPtr n_SetTxPower_I (IntPtr jnienv, IntPtr native__this, int txPower)
			{
				global::QuabeLia.BoundBeacon.Beacon.Builder __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The txPower int passes through unchanged, and the resulting Builder goes back to
				// Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetTxPower (txPower));
			}
#pragma warning restore 0169

			static IntPtr id_setTxPower_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon.Builder']/method[@name='setTxPower' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTxPower", "(I)Lorg/altbeacon/beacon/Beacon$Builder;", "GetSetTxPower_IHandler")]
			public virtual unsafe global::QuabeLia.BoundBeacon.Beacon.Builder SetTxPower (int txPower)
			{
				// Lazily cached method ID for setTxPower.
				if (id_setTxPower_I == IntPtr.Zero)
					id_setTxPower_I = JNIEnv.GetMethodID (class_ref, "setTxPower", "(I)Lorg/altbeacon/beacon/Beacon$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is copied into the single JValue slot.
					__args [0] = new JValue (txPower);

					// Same threshold dispatch as the rest of the builder. The returned builder
					// lets calls continue chaining, up to Build.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setTxPower_I, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Java.Lang.Object.GetObject<QuabeLia.BoundBeacon.Beacon.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTxPower", "(I)Lorg/altbeacon/beacon/Beacon$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

		}
	}
}
