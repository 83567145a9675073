/*
 * Wraps the Java Beacon class as a managed type that also implements IParcelable and
 * ISerializable. State can be reached in two ways that behave differently. Properties named after
 * Java fields read and write those fields through cached field IDs and run no Java code. Members
 * bound to Java methods call those methods and use the same exact-type-or-subclass dispatch as the
 * builder. Static members act on class-wide Java state shared by every Beacon: the creator, data
 * factory, distance calculator, hardware equality flag and distance calculation. Construction goes
 * through one of three protected constructors (empty, from a Parcel, or from another Beacon), or
 * through the Builder.
 */
using System;
using Android.Runtime;

namespace QuabeLia.BoundBeacon {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']"
	[global::Android.Runtime.Register ("org/altbeacon/beacon/Beacon", DoNotGenerateAcw = true)]
	public partial class Beacon : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.IO.ISerializable {


		/// <summary>
		/// Static field ID for the Java CREATOR field, filled on first access to Creator.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Static fields need GetStaticFieldID against the class, not an instance field ID.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					// GetStaticObjectField returns a local reference that GetObject adopts. A null
					// CREATOR comes back as null.
					global::Android.OS.IParcelableCreator? __ret = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		/// <summary>
		/// Static field ID for the Java beaconDataFactory field, shared by the getter and setter.
		/// </summary>
		static IntPtr beaconDataFactory_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='beaconDataFactory']"
		[Register ("beaconDataFactory")]
		protected static global::QuabeLia.BoundBeacon.Client.IBeaconDataFactory? BeaconDataFactory {
			get {
				if (beaconDataFactory_jfieldId == IntPtr.Zero)
					beaconDataFactory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "beaconDataFactory", "Lorg/altbeacon/beacon/client/BeaconDataFactory;");
					// The read is class-wide: it does not depend on any Beacon instance.
					global::QuabeLia.BoundBeacon.Client.IBeaconDataFactory? __ret = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Client.IBeaconDataFactory> (JNIEnv.GetStaticObjectField (class_ref, beaconDataFactory_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (beaconDataFactory_jfieldId == IntPtr.Zero)
					beaconDataFactory_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "beaconDataFactory", "Lorg/altbeacon/beacon/client/BeaconDataFactory;");
				// A temporary local reference for the new factory, released in the finally block.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Replaces the factory for the whole Java Beacon class, which affects every
					// instance, not only one object.
					JNIEnv.SetStaticField (class_ref, beaconDataFactory_jfieldId, local_value);
				} finally {
					// Releases the temporary local reference; the static field keeps its own
					// reference to the factory.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for mBeaconTypeCode, read and written as a plain Java int.
		/// </summary>
		static IntPtr mBeaconTypeCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mBeaconTypeCode']"
		[Register ("mBeaconTypeCode")]
		public int BeaconTypeCode {
			get {
				if (mBeaconTypeCode_jfieldId == IntPtr.Zero)
					mBeaconTypeCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mBeaconTypeCode", "I");
				try {
					// GetIntField reads the value straight from the object, so no Java getter runs
					// and no reference is made.
					int __ret = JNIEnv.GetIntField (Handle, mBeaconTypeCode_jfieldId);
					return __ret;
				} finally {
				}
			}
			set {
				if (mBeaconTypeCode_jfieldId == IntPtr.Zero)
					mBeaconTypeCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mBeaconTypeCode", "I");
				try {
					// Writes mBeaconTypeCode directly. Any checks a Java setter might make are
					// bypassed.
					JNIEnv.SetField (Handle, mBeaconTypeCode_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for mBluetoothAddress, typed as java.lang.String.
		/// </summary>
		static IntPtr mBluetoothAddress_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mBluetoothAddress']"
		[Register ("mBluetoothAddress")]
		public string? BluetoothAddress {
			get {
				if (mBluetoothAddress_jfieldId == IntPtr.Zero)
					mBluetoothAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "mBluetoothAddress", "Ljava/lang/String;");
				try {
					// The field's local reference is handed to GetString with TransferLocalRef, so
					// it is converted and released in one step. A null field yields null.
					return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mBluetoothAddress_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mBluetoothAddress_jfieldId == IntPtr.Zero)
					mBluetoothAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "mBluetoothAddress", "Ljava/lang/String;");
				// A Java string is made from the new value before the try block. A null value
				// stores null in the field.
				IntPtr jnew_str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mBluetoothAddress_jfieldId, jnew_str);
				} finally {
					// Only the temporary reference is dropped; the field keeps the string alive on
					// the Java side.
					JNIEnv.DeleteLocalRef (jnew_str);
				}
			}
		}

		/// <summary>
		/// Field ID for mBluetoothName, handled the same way as the address field.
		/// </summary>
		static IntPtr mBluetoothName_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mBluetoothName']"
		[Register ("mBluetoothName")]
		public string? BluetoothName {
			get {
				if (mBluetoothName_jfieldId == IntPtr.Zero)
					mBluetoothName_jfieldId = JNIEnv.GetFieldID (class_ref, "mBluetoothName", "Ljava/lang/String;");
				try {
					// Converts and releases the field's local reference in one step through
					// TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mBluetoothName_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mBluetoothName_jfieldId == IntPtr.Zero)
					mBluetoothName_jfieldId = JNIEnv.GetFieldID (class_ref, "mBluetoothName", "Ljava/lang/String;");
				// The local Java string is created outside the try block, so the finally block can
				// always delete it.
				IntPtr jnew_str = JNIEnv.NewString (value);
				try {
					// Writes the field directly, without calling any Java setter.
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mBluetoothName_jfieldId, jnew_str);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_str);
				}
			}
		}

		/// <summary>
		/// Field ID for mDataFields. The protected MDataFields property reads the raw field, while
		/// DataFields goes through Java's getDataFields.
		/// </summary>
		static IntPtr mDataFields_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mDataFields']"
		[Register ("mDataFields")]
		protected global::System.Collections.IList? MDataFields {
			get {
				if (mDataFields_jfieldId == IntPtr.Zero)
					mDataFields_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataFields", "Ljava/util/List;");
				try {
					// The non-generic JavaList wraps the field's list and takes over its local
					// reference. Elements come back untyped, unlike the Long list from DataFields.
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mDataFields_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mDataFields_jfieldId == IntPtr.Zero)
					mDataFields_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataFields", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle gives a local reference to a Java list for the managed
				// value, owned here until the finally block.
				IntPtr local_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mDataFields_jfieldId, local_value);
				} finally {
					// Releases the local list reference after the field holds its own.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for mDistance, a boxed java.lang.Double, so the property can be null. The
		/// Distance property returns a plain double from getDistance.
		/// </summary>
		static IntPtr mDistance_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mDistance']"
		[Register ("mDistance")]
		protected global::Java.Lang.Double? MDistance {
			get {
				if (mDistance_jfieldId == IntPtr.Zero)
					mDistance_jfieldId = JNIEnv.GetFieldID (class_ref, "mDistance", "Ljava/lang/Double;");
					// The boxed Double is wrapped from a local reference that GetObject adopts.
					global::Java.Lang.Double? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mDistance_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (mDistance_jfieldId == IntPtr.Zero)
					mDistance_jfieldId = JNIEnv.GetFieldID (class_ref, "mDistance", "Ljava/lang/Double;");
				// A temporary reference for the new Double, or zero for null, released in the
				// finally block.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mDistance_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for mExtraDataFields. Assigning ExtraDataFields writes the field directly;
		/// SetExtraDataFields calls the Java method instead.
		/// </summary>
		static IntPtr mExtraDataFields_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mExtraDataFields']"
		[Register ("mExtraDataFields")]
		public global::System.Collections.IList? ExtraDataFields {
			get {
				if (mExtraDataFields_jfieldId == IntPtr.Zero)
					mExtraDataFields_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtraDataFields", "Ljava/util/List;");
				try {
					// Wraps the field's Java list and adopts the local reference returned by
					// GetObjectField.
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mExtraDataFields_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mExtraDataFields_jfieldId == IntPtr.Zero)
					mExtraDataFields_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtraDataFields", "Ljava/util/List;");
				// Converts the managed list to a local Java list reference for the field write.
				IntPtr local_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mExtraDataFields_jfieldId, local_value);
				} finally {
					// The local reference is deleted in all cases, including when SetField throws.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for mIdentifiers. The list is exposed here without element types; Id1, Id2, Id3
		/// and GetIdentifier go through Java methods instead.
		/// </summary>
		static IntPtr mIdentifiers_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mIdentifiers']"
		[Register ("mIdentifiers")]
		public global::System.Collections.IList? Identifiers {
			get {
				if (mIdentifiers_jfieldId == IntPtr.Zero)
					mIdentifiers_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifiers", "Ljava/util/List;");
				try {
					// Returns a non-generic wrapper over the Java list held in mIdentifiers.
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mIdentifiers_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mIdentifiers_jfieldId == IntPtr.Zero)
					mIdentifiers_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifiers", "Ljava/util/List;");
				// A local Java list reference for the assignment, released after SetField.
				IntPtr local_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mIdentifiers_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int mManufacturer field.
		/// </summary>
		static IntPtr mManufacturer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mManufacturer']"
		[Register ("mManufacturer")]
		public int Manufacturer {
			get {
				if (mManufacturer_jfieldId == IntPtr.Zero)
					mManufacturer_jfieldId = JNIEnv.GetFieldID (class_ref, "mManufacturer", "I");
				try {
					// Reads the primitive field directly, with no reference bookkeeping.
					int __ret = JNIEnv.GetIntField (Handle, mManufacturer_jfieldId);
					return __ret;
				} finally {
				}
			}
			set {
				if (mManufacturer_jfieldId == IntPtr.Zero)
					mManufacturer_jfieldId = JNIEnv.GetFieldID (class_ref, "mManufacturer", "I");
				try {
					// Stores the int straight into the Java field.
					JNIEnv.SetField (Handle, mManufacturer_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for mMultiFrameBeacon. The MultiFrameBeacon property reads the field, while
		/// IsMultiFrameBeacon calls Java's isMultiFrameBeacon, which a Java or managed override may
		/// answer differently.
		/// </summary>
		static IntPtr mMultiFrameBeacon_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mMultiFrameBeacon']"
		[Register ("mMultiFrameBeacon")]
		public bool MultiFrameBeacon {
			get {
				if (mMultiFrameBeacon_jfieldId == IntPtr.Zero)
					mMultiFrameBeacon_jfieldId = JNIEnv.GetFieldID (class_ref, "mMultiFrameBeacon", "Z");
				try {
					// GetBooleanField reads the Java boolean directly.
					bool __ret = JNIEnv.GetBooleanField (Handle, mMultiFrameBeacon_jfieldId);
					return __ret;
				} finally {
				}
			}
			set {
				if (mMultiFrameBeacon_jfieldId == IntPtr.Zero)
					mMultiFrameBeacon_jfieldId = JNIEnv.GetFieldID (class_ref, "mMultiFrameBeacon", "Z");
				try {
					// Writes the flag without running any Java code.
					JNIEnv.SetField (Handle, mMultiFrameBeacon_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the mParserIdentifier string field.
		/// </summary>
		static IntPtr mParserIdentifier_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mParserIdentifier']"
		[Register ("mParserIdentifier")]
		public string? ParserIdentifier {
			get {
				if (mParserIdentifier_jfieldId == IntPtr.Zero)
					mParserIdentifier_jfieldId = JNIEnv.GetFieldID (class_ref, "mParserIdentifier", "Ljava/lang/String;");
				try {
					// Converts the field's string and releases its local reference in the same
					// call.
					return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mParserIdentifier_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (mParserIdentifier_jfieldId == IntPtr.Zero)
					mParserIdentifier_jfieldId = JNIEnv.GetFieldID (class_ref, "mParserIdentifier", "Ljava/lang/String;");
				// A local Java string for the new value, deleted in the finally block.
				IntPtr jnew_str = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mParserIdentifier_jfieldId, jnew_str);
				} finally {
					JNIEnv.DeleteLocalRef (jnew_str);
				}
			}
		}

		/// <summary>
		/// Field ID for mRssi. Assigning Rssi writes the field only, whereas SetRssi calls Java's
		/// setRssi, so anything that method does beyond storing the value is skipped here.
		/// </summary>
		static IntPtr mRssi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mRssi']"
		[Register ("mRssi")]
		public int Rssi {
			get {
				if (mRssi_jfieldId == IntPtr.Zero)
					mRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "mRssi", "I");
				try {
					// Reads the stored int directly from the Java object.
					int __ret = JNIEnv.GetIntField (Handle, mRssi_jfieldId);
					return __ret;
				} finally {
				}
			}
			set {
				if (mRssi_jfieldId == IntPtr.Zero)
					mRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "mRssi", "I");
				try {
					// Direct field write, bypassing Java's setRssi.
					JNIEnv.SetField (Handle, mRssi_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the int mServiceUuid field.
		/// </summary>
		static IntPtr mServiceUuid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mServiceUuid']"
		[Register ("mServiceUuid")]
		public int ServiceUuid {
			get {
				if (mServiceUuid_jfieldId == IntPtr.Zero)
					mServiceUuid_jfieldId = JNIEnv.GetFieldID (class_ref, "mServiceUuid", "I");
				try {
					// Reads mServiceUuid without calling any Java getter.
					int __ret = JNIEnv.GetIntField (Handle, mServiceUuid_jfieldId);
					return __ret;
				} finally {
				}
			}
			set {
				if (mServiceUuid_jfieldId == IntPtr.Zero)
					mServiceUuid_jfieldId = JNIEnv.GetFieldID (class_ref, "mServiceUuid", "I");
				try {
					// Writes mServiceUuid straight into the object.
					JNIEnv.SetField (Handle, mServiceUuid_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the int mTxPower field. CalculateDistance takes a txPower value as its
		/// first argument.
		/// </summary>
		static IntPtr mTxPower_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='mTxPower']"
		[Register ("mTxPower")]
		public int TxPower {
			get {
				if (mTxPower_jfieldId == IntPtr.Zero)
					mTxPower_jfieldId = JNIEnv.GetFieldID (class_ref, "mTxPower", "I");
				try {
					// Direct read of the stored transmit power value.
					int __ret = JNIEnv.GetIntField (Handle, mTxPower_jfieldId);
					return __ret;
				} finally {
				}
			}
			set {
				if (mTxPower_jfieldId == IntPtr.Zero)
					mTxPower_jfieldId = JNIEnv.GetFieldID (class_ref, "mTxPower", "I");
				try {
					// Direct write of the stored transmit power value.
					JNIEnv.SetField (Handle, mTxPower_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static field ID for sDistanceCalculator. This property writes the field directly, while
		/// SetDistanceCalculator goes through the Java static method.
		/// </summary>
		static IntPtr sDistanceCalculator_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/field[@name='sDistanceCalculator']"
		[Register ("sDistanceCalculator")]
		public static global::QuabeLia.BoundBeacon.Distance.IDistanceCalculator? DistanceCalculator {
			get {
				if (sDistanceCalculator_jfieldId == IntPtr.Zero)
					sDistanceCalculator_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sDistanceCalculator", "Lorg/altbeacon/beacon/distance/DistanceCalculator;");
					// Returns the class-wide calculator wrapped from an adopted local reference,
					// or null if none is set.
					global::QuabeLia.BoundBeacon.Distance.IDistanceCalculator? __ret = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Distance.IDistanceCalculator> (JNIEnv.GetStaticObjectField (class_ref, sDistanceCalculator_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			set {
				if (sDistanceCalculator_jfieldId == IntPtr.Zero)
					sDistanceCalculator_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sDistanceCalculator", "Lorg/altbeacon/beacon/distance/DistanceCalculator;");
				// A temporary reference for the new calculator, released after SetStaticField.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Changes the calculator for every Beacon at once, since the field is static
					// on the Java class.
					JNIEnv.SetStaticField (class_ref, sDistanceCalculator_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Global reference to the Java Beacon class, cached by FindClass on first use and reused
		/// for every ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Returns the cached handle after the first resolution.
				return JNIEnv.FindClass ("org/altbeacon/beacon/Beacon", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that subclass calls are pinned to when they take the non-virtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Compared with GetType() in every instance member to detect a managed subclass.
			get { return typeof (Beacon); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java Beacon; transfer tells the base how to
		/// treat the given reference.
		/// </summary>
		protected Beacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the parameterless Java constructor, used only for exact Beacon instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/constructor[@name='Beacon' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe Beacon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this managed peer is only
			// being attached, so no new object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass maps to its own Java type, so the class is resolved from
				// GetType() and the constructor from the "()V" signature.
				if (GetType () != typeof (Beacon)) {
					// SetHandle runs between allocation and the Java constructor, so calls the
					// constructor makes back into managed code find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazily resolved constructor ID for the plain Beacon path.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java Beacon constructor on the object already attached to this wrapper.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
						class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that reads a Beacon from a Parcel.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Parcel_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/constructor[@name='Beacon' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe Beacon (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed before the type check because both the subclass path and
				// the plain path pass them on.
				JValue* __args = stackalloc JValue [1];
				// JValue(@in) borrows the parcel's handle; no reference is made here that would
				// need deleting.
				__args [0] = new JValue (@in);
				// A subclass is created through its own Java type with the same Parcel signature
				// and arguments.
				if (GetType () != typeof (Beacon)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Parcel;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Parcel;)V", __args);
					return;
				}

				// The Parcel constructor ID is resolved once, on the first plain Beacon built this
				// way.
				if (id_ctor_Landroid_os_Parcel_ == IntPtr.Zero)
					id_ctor_Landroid_os_Parcel_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Parcel;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Parcel_, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Parcel constructor, with the same argument array,
				// on the already attached object.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
						class_ref, id_ctor_Landroid_os_Parcel_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes another Beacon.
		/// </summary>
		static IntPtr id_ctor_Lorg_altbeacon_beacon_Beacon_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/constructor[@name='Beacon' and count(parameter)=1 and parameter[1][@type='org.altbeacon.beacon.Beacon']]"
		[Register (".ctor", "(Lorg/altbeacon/beacon/Beacon;)V", "")]
		protected unsafe Beacon (global::QuabeLia.BoundBeacon.Beacon? otherBeacon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// JValue borrows otherBeacon's handle; a null otherBeacon reaches Java as null.
				__args [0] = new JValue (otherBeacon);
				// Subclasses go through the signature-based overload so their own Java type is
				// created.
				if (GetType () != typeof (Beacon)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/altbeacon/beacon/Beacon;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/altbeacon/beacon/Beacon;)V", __args);
					return;
				}

				// Resolved against class_ref with the exact constructor signature.
				if (id_ctor_Lorg_altbeacon_beacon_Beacon_ == IntPtr.Zero)
					id_ctor_Lorg_altbeacon_beacon_Beacon_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/altbeacon/beacon/Beacon;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_altbeacon_beacon_Beacon_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java copy constructor on this peer's
				// object.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
						class_ref, id_ctor_Lorg_altbeacon_beacon_Beacon_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to getDataFields on a Beacon backed by a managed
		/// subclass.
		/// </summary>
		static System.Delegate? cb_getDataFields;
#pragma warning disable 0169
		static System.Delegate GetGetDataFieldsHandler ()
		{
			if (cb_getDataFields == null)
				cb_getDataFields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataFields);
			return cb_getDataFields;
		}

		/// <summary>
		/// Entry point from Java. It reads the managed DataFields, which may be overridden, and
		/// returns a new local Java list reference.
		/// </summary>
		static IntPtr n_GetDataFields (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList<Long>.ToLocalJniHandle makes the reference that Java receives as the method
			// result.
			return global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (__this.DataFields);
		}
#pragma warning restore 0169

		static IntPtr id_getDataFields;
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Long> DataFields {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getDataFields' and count(parameter)=0]"
			[Register ("getDataFields", "()Ljava/util/List;", "GetGetDataFieldsHandler")]
			get {
				// Cached ID for the getter, distinct from the mDataFields field ID.
				if (id_getDataFields == IntPtr.Zero)
					id_getDataFields = JNIEnv.GetMethodID (class_ref, "getDataFields", "()Ljava/util/List;");
				try {

					// For an exact Beacon, a virtual call to Java's getDataFields. For a subclass,
					// a non-virtual call, so an override calling base does not loop through the
					// Java peer. The list wrapper adopts the returned local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDataFields), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataFields", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate so Java calls to getDistance reach a managed override.
		/// </summary>
		static System.Delegate? cb_getDistance;
#pragma warning disable 0169
		static System.Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDistance);
			return cb_getDistance;
		}

		static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Distance value to Java as a plain double.
			return __this.Distance;
		}
#pragma warning restore 0169

		static IntPtr id_getDistance;
		public virtual unsafe double Distance {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getDistance' and count(parameter)=0]"
			[Register ("getDistance", "()D", "GetGetDistanceHandler")]
			get {
				// Cached ID for getDistance, which returns a primitive double, unlike the boxed
				// mDistance field.
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()D");
				try {
					// The primitive result comes back directly, with no reference handling.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method IDs for the hardware equality getter and setter, each cached on its own
		/// first use.
		/// </summary>
		static IntPtr id_getHardwareEqualityEnforced;
		static IntPtr id_setHardwareEqualityEnforced_Z;
		/// <summary>
		/// Static Java state: the value is shared by every Beacon. The empty connector in the
		/// Register attributes means there is no managed override path.
		/// </summary>
		public static unsafe bool HardwareEqualityEnforced {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getHardwareEqualityEnforced' and count(parameter)=0]"
			[Register ("getHardwareEqualityEnforced", "()Z", "")]
			get {
				if (id_getHardwareEqualityEnforced == IntPtr.Zero)
					id_getHardwareEqualityEnforced = JNIEnv.GetStaticMethodID (class_ref, "getHardwareEqualityEnforced", "()Z");
			try {
				// A static call on class_ref needs no threshold check, since no instance or
				// subclass is involved.
				return JNIEnv.CallStaticBooleanMethod( class_ref, id_getHardwareEqualityEnforced);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setHardwareEqualityEnforced' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHardwareEqualityEnforced", "(Z)V", "")]
			set {
				if (id_setHardwareEqualityEnforced_Z == IntPtr.Zero)
					id_setHardwareEqualityEnforced_Z = JNIEnv.GetStaticMethodID (class_ref, "setHardwareEqualityEnforced", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is packed as a JNI boolean for the static setter.
				__args [0] = new JValue (value);
				// Changes the setting for the whole Java class.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setHardwareEqualityEnforced_Z, __args);
			} finally {
			}
			}
		}

#pragma warning disable 0414
		static System.Delegate? cb_getId1;
#pragma warning restore 0414

#pragma warning disable 0169
		static System.Delegate GetGetId1Handler ()
		{
			if (cb_getId1 == null)
				cb_getId1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId1);
			return cb_getId1;
		}

		/// <summary>
		/// Java's getId1 reaches the managed Id1 getter here; a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetId1 (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Id1);
		}
#pragma warning restore 0169

		static IntPtr id_getId1;
		public virtual unsafe global::QuabeLia.BoundBeacon.Identifier? Id1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getId1' and count(parameter)=0]"
			[Register ("getId1", "()Lorg/altbeacon/beacon/Identifier;", "GetGetId1Handler")]
			get {
				// Cached ID for getId1.
				if (id_getId1 == IntPtr.Zero)
					id_getId1 = JNIEnv.GetMethodID (class_ref, "getId1", "()Lorg/altbeacon/beacon/Identifier;");
				try {

					// A null Identifier from Java comes back as null, which is why Id1 is
					// nullable. Subclasses take the non-virtual branch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getId1), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId1", "()Lorg/altbeacon/beacon/Identifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0414
		/// <summary>
		/// Callback delegate for getId2, with the same warning suppression as getId1.
		/// </summary>
		static System.Delegate? cb_getId2;
#pragma warning restore 0414

#pragma warning disable 0169
		static System.Delegate GetGetId2Handler ()
		{
			if (cb_getId2 == null)
				cb_getId2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId2);
			return cb_getId2;
		}

		static IntPtr n_GetId2 (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Id2 to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Id2);
		}
#pragma warning restore 0169

		static IntPtr id_getId2;
		public virtual unsafe global::QuabeLia.BoundBeacon.Identifier? Id2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getId2' and count(parameter)=0]"
			[Register ("getId2", "()Lorg/altbeacon/beacon/Identifier;", "GetGetId2Handler")]
			get {
				// Cached ID for getId2, separate from the other identifier getters.
				if (id_getId2 == IntPtr.Zero)
					id_getId2 = JNIEnv.GetMethodID (class_ref, "getId2", "()Lorg/altbeacon/beacon/Identifier;");
				try {

					// Same dispatch and null handling as Id1.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getId2), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId2", "()Lorg/altbeacon/beacon/Identifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0414
		/// <summary>
		/// Callback delegate for getId3.
		/// </summary>
		static System.Delegate? cb_getId3;
#pragma warning restore 0414

#pragma warning disable 0169
		static System.Delegate GetGetId3Handler ()
		{
			if (cb_getId3 == null)
				cb_getId3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId3);
			return cb_getId3;
		}

		static IntPtr n_GetId3 (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed Id3 back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Id3);
		}
#pragma warning restore 0169

		static IntPtr id_getId3;
		public virtual unsafe global::QuabeLia.BoundBeacon.Identifier? Id3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getId3' and count(parameter)=0]"
			[Register ("getId3", "()Lorg/altbeacon/beacon/Identifier;", "GetGetId3Handler")]
			get {
				// Cached ID for getId3.
				if (id_getId3 == IntPtr.Zero)
					id_getId3 = JNIEnv.GetMethodID (class_ref, "getId3", "()Lorg/altbeacon/beacon/Identifier;");
				try {

					// Virtual for an exact Beacon, non-virtual for a managed subclass; a null Java
					// result gives null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getId3), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId3", "()Lorg/altbeacon/beacon/Identifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for isExtraBeaconData.
		/// </summary>
		static System.Delegate? cb_isExtraBeaconData;
#pragma warning disable 0169
		static System.Delegate GetIsExtraBeaconDataHandler ()
		{
			if (cb_isExtraBeaconData == null)
				cb_isExtraBeaconData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExtraBeaconData);
			return cb_isExtraBeaconData;
		}

		static bool n_IsExtraBeaconData (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool from the managed getter is returned to Java directly.
			return __this.IsExtraBeaconData;
		}
#pragma warning restore 0169

		static IntPtr id_isExtraBeaconData;
		public virtual unsafe bool IsExtraBeaconData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='isExtraBeaconData' and count(parameter)=0]"
			[Register ("isExtraBeaconData", "()Z", "GetIsExtraBeaconDataHandler")]
			get {
				// Cached ID for isExtraBeaconData.
				if (id_isExtraBeaconData == IntPtr.Zero)
					id_isExtraBeaconData = JNIEnv.GetMethodID (class_ref, "isExtraBeaconData", "()Z");
				try {
					// The boolean result needs no reference bookkeeping.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isExtraBeaconData);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExtraBeaconData", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for isMultiFrameBeacon, which is separate from the raw
		/// MultiFrameBeacon field property.
		/// </summary>
		static System.Delegate? cb_isMultiFrameBeacon;
#pragma warning disable 0169
		static System.Delegate GetIsMultiFrameBeaconHandler ()
		{
			if (cb_isMultiFrameBeacon == null)
				cb_isMultiFrameBeacon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultiFrameBeacon);
			return cb_isMultiFrameBeacon;
		}

		static bool n_IsMultiFrameBeacon (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the managed IsMultiFrameBeacon result to Java.
			return __this.IsMultiFrameBeacon;
		}
#pragma warning restore 0169

		static IntPtr id_isMultiFrameBeacon;
		public virtual unsafe bool IsMultiFrameBeacon {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='isMultiFrameBeacon' and count(parameter)=0]"
			[Register ("isMultiFrameBeacon", "()Z", "GetIsMultiFrameBeaconHandler")]
			get {
				// Cached ID for the Java method, not the field.
				if (id_isMultiFrameBeacon == IntPtr.Zero)
					id_isMultiFrameBeacon = JNIEnv.GetMethodID (class_ref, "isMultiFrameBeacon", "()Z");
				try {
					// Exact Beacon calls virtually; a subclass calls Beacon's Java implementation
					// directly.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isMultiFrameBeacon);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMultiFrameBeacon", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMeasurementCount.
		/// </summary>
		static System.Delegate? cb_getMeasurementCount;
#pragma warning disable 0169
		static System.Delegate GetGetMeasurementCountHandler ()
		{
			if (cb_getMeasurementCount == null)
				cb_getMeasurementCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMeasurementCount);
			return cb_getMeasurementCount;
		}

		static int n_GetMeasurementCount (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed MeasurementCount to Java as an int.
			return __this.MeasurementCount;
		}
#pragma warning restore 0169

		static IntPtr id_getMeasurementCount;
		public virtual unsafe int MeasurementCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getMeasurementCount' and count(parameter)=0]"
			[Register ("getMeasurementCount", "()I", "GetGetMeasurementCountHandler")]
			get {
				// Cached ID for getMeasurementCount.
				if (id_getMeasurementCount == IntPtr.Zero)
					id_getMeasurementCount = JNIEnv.GetMethodID (class_ref, "getMeasurementCount", "()I");
				try {
					// The int result is returned without conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getMeasurementCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeasurementCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getPacketCount. The setter below has its own delegate.
		/// </summary>
		static System.Delegate? cb_getPacketCount;
#pragma warning disable 0169
		static System.Delegate GetGetPacketCountHandler ()
		{
			if (cb_getPacketCount == null)
				cb_getPacketCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPacketCount);
			return cb_getPacketCount;
		}

		static int n_GetPacketCount (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's getPacketCount reaches the managed PacketCount getter here.
			return __this.PacketCount;
		}

		/// <summary>
		/// Callback delegate for setPacketCount. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static System.Delegate? cb_setPacketCount_I;
#pragma warning restore 0169
		static System.Delegate GetSetPacketCount_IHandler ()
		{
			if (cb_setPacketCount_I == null)
				cb_setPacketCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPacketCount_I);
			return cb_setPacketCount_I;
		}

		/// <summary>
		/// Java's setPacketCount reaches the managed setter here, which may be overridden in a
		/// subclass.
		/// </summary>
		static void n_SetPacketCount_I (IntPtr jnienv, IntPtr native__this, int packetCount)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PacketCount = packetCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_getPacketCount;
		static IntPtr id_setPacketCount_I;
		public virtual unsafe int PacketCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getPacketCount' and count(parameter)=0]"
			[Register ("getPacketCount", "()I", "GetGetPacketCountHandler")]
			get {
				// Resolved on the first read of PacketCount.
				if (id_getPacketCount == IntPtr.Zero)
					id_getPacketCount = JNIEnv.GetMethodID (class_ref, "getPacketCount", "()I");
				try {
					// The usual threshold dispatch for the getter.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getPacketCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPacketCount", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setPacketCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPacketCount", "(I)V", "GetSetPacketCount_IHandler")]
			set {
				// Resolved on the first write of PacketCount.
				if (id_setPacketCount_I == IntPtr.Zero)
					id_setPacketCount_I = JNIEnv.GetMethodID (class_ref, "setPacketCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The new count is passed as a JNI int.
					__args [0] = new JValue (value);
					// For a subclass, the non-virtual call keeps an overriding setter that calls
					// base from looping through the Java peer.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPacketCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPacketCount", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRunningAverageRssi.
		/// </summary>
		static System.Delegate? cb_getRunningAverageRssi;
#pragma warning disable 0169
		static System.Delegate GetGetRunningAverageRssiHandler ()
		{
			if (cb_getRunningAverageRssi == null)
				cb_getRunningAverageRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetRunningAverageRssi);
			return cb_getRunningAverageRssi;
		}

		static double n_GetRunningAverageRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed running average to Java as a double.
			return __this.RunningAverageRssi;
		}

		/// <summary>
		/// Beacon's own callback for setRunningAverageRssi. It is a void Action, unlike the
		/// builder's field of the same name, which returns the builder.
		/// </summary>
		static System.Delegate? cb_setRunningAverageRssi_D;
#pragma warning restore 0169
		static System.Delegate GetSetRunningAverageRssi_DHandler ()
		{
			if (cb_setRunningAverageRssi_D == null)
				cb_setRunningAverageRssi_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetRunningAverageRssi_D);
			return cb_setRunningAverageRssi_D;
		}

		static void n_SetRunningAverageRssi_D (IntPtr jnienv, IntPtr native__this, double rssi)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Applies the value Java passed through the managed setter.
			__this.RunningAverageRssi = rssi;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the getter and setter of the running average.
		/// </summary>
		static IntPtr id_getRunningAverageRssi;
		static IntPtr id_setRunningAverageRssi_D;
		public virtual unsafe double RunningAverageRssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getRunningAverageRssi' and count(parameter)=0]"
			[Register ("getRunningAverageRssi", "()D", "GetGetRunningAverageRssiHandler")]
			get {
				if (id_getRunningAverageRssi == IntPtr.Zero)
					id_getRunningAverageRssi = JNIEnv.GetMethodID (class_ref, "getRunningAverageRssi", "()D");
				try {
					// A primitive double result, with the same dispatch rule as other members.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getRunningAverageRssi);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRunningAverageRssi", "()D"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setRunningAverageRssi' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setRunningAverageRssi", "(D)V", "GetSetRunningAverageRssi_DHandler")]
			set {
				if (id_setRunningAverageRssi_D == IntPtr.Zero)
					id_setRunningAverageRssi_D = JNIEnv.GetMethodID (class_ref, "setRunningAverageRssi", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The double is packed as a JNI double for the "(D)V" setter.
					__args [0] = new JValue (value);
					// Virtual for an exact Beacon, non-virtual for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setRunningAverageRssi_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRunningAverageRssi", "(D)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static ID for calculateDistance. The empty connector leaves no managed override
		/// path.
		/// </summary>
		static IntPtr id_calculateDistance_ID;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='calculateDistance' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("calculateDistance", "(ID)Ljava/lang/Double;", "")]
		protected static unsafe global::Java.Lang.Double? CalculateDistance (int txPower, double bestRssiAvailable)
		{
			if (id_calculateDistance_ID == IntPtr.Zero)
				id_calculateDistance_ID = JNIEnv.GetStaticMethodID (class_ref, "calculateDistance", "(ID)Ljava/lang/Double;");
			try {
				// Two JValue slots, filled in the order of the "(ID)" signature: the int txPower
				// first, then the double rssi.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (txPower);
				__args [1] = new JValue (bestRssiAvailable);
				// The result is a boxed Double adopted from a local reference. A null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.CallStaticObjectMethod  (class_ref, id_calculateDistance_ID, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getIdentifier(int).
		/// </summary>
		static System.Delegate? cb_getIdentifier_I;
#pragma warning disable 0169
		static System.Delegate GetGetIdentifier_IHandler ()
		{
			if (cb_getIdentifier_I == null)
				cb_getIdentifier_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetIdentifier_I);
			return cb_getIdentifier_I;
		}

		static IntPtr n_GetIdentifier_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's index to the managed GetIdentifier and returns its result as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetIdentifier (i));
		}
#pragma warning restore 0169

		static IntPtr id_getIdentifier_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='getIdentifier' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIdentifier", "(I)Lorg/altbeacon/beacon/Identifier;", "GetGetIdentifier_IHandler")]
		public virtual unsafe global::QuabeLia.BoundBeacon.Identifier? GetIdentifier (int i)
		{
			// Cached ID for getIdentifier with its int parameter.
			if (id_getIdentifier_I == IntPtr.Zero)
				id_getIdentifier_I = JNIEnv.GetMethodID (class_ref, "getIdentifier", "(I)Lorg/altbeacon/beacon/Identifier;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The index is passed unchanged; what happens for an out-of-range index is left to
				// the Java method.
				__args [0] = new JValue (i);

				// Subclasses call Beacon's Java implementation directly; a null result comes back
				// as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getIdentifier_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Identifier> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "(I)Lorg/altbeacon/beacon/Identifier;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for requestData, a void method taking a notifier.
		/// </summary>
		static System.Delegate? cb_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_;
#pragma warning disable 0169
		static System.Delegate GetRequestData_Lorg_altbeacon_beacon_BeaconDataNotifier_Handler ()
		{
			if (cb_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_ == null)
				cb_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestData_Lorg_altbeacon_beacon_BeaconDataNotifier_);
			return cb_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_;
		}

		static void n_RequestData_Lorg_altbeacon_beacon_BeaconDataNotifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notifier)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The notifier handle is borrowed from the JNI frame and resolved to its managed
			// interface wrapper.
			global::QuabeLia.BoundBeacon.IBeaconDataNotifier notifier = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.IBeaconDataNotifier> (native_notifier, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestData (notifier);
		}
#pragma warning restore 0169

		static IntPtr id_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='requestData' and count(parameter)=1 and parameter[1][@type='org.altbeacon.beacon.BeaconDataNotifier']]"
		[Register ("requestData", "(Lorg/altbeacon/beacon/BeaconDataNotifier;)V", "GetRequestData_Lorg_altbeacon_beacon_BeaconDataNotifier_Handler")]
		public virtual unsafe void RequestData (global::QuabeLia.BoundBeacon.IBeaconDataNotifier? notifier)
		{
			// Cached ID for requestData.
			if (id_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_ == IntPtr.Zero)
				id_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_ = JNIEnv.GetMethodID (class_ref, "requestData", "(Lorg/altbeacon/beacon/BeaconDataNotifier;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue borrows the notifier's handle, so no local reference is made and the
				// finally block frees nothing.
				__args [0] = new JValue (notifier);

				// A void call with the usual threshold choice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_requestData_Lorg_altbeacon_beacon_BeaconDataNotifier_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestData", "(Lorg/altbeacon/beacon/BeaconDataNotifier;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached static ID for setDistanceCalculator. Unlike the DistanceCalculator property, this
		/// calls the Java method rather than writing the field.
		/// </summary>
		static IntPtr id_setDistanceCalculator_Lorg_altbeacon_beacon_distance_DistanceCalculator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setDistanceCalculator' and count(parameter)=1 and parameter[1][@type='org.altbeacon.beacon.distance.DistanceCalculator']]"
		[global::Android.Runtime.Register ("setDistanceCalculator", "(Lorg/altbeacon/beacon/distance/DistanceCalculator;)V", "")]
		public static unsafe void SetDistanceCalculator (global::QuabeLia.BoundBeacon.Distance.IDistanceCalculator? dc)
		{
			if (id_setDistanceCalculator_Lorg_altbeacon_beacon_distance_DistanceCalculator_ == IntPtr.Zero)
				id_setDistanceCalculator_Lorg_altbeacon_beacon_distance_DistanceCalculator_ = JNIEnv.GetStaticMethodID (class_ref, "setDistanceCalculator", "(Lorg/altbeacon/beacon/distance/DistanceCalculator;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue borrows dc's handle; a null dc reaches Java as null.
				__args [0] = new JValue (dc);
				// A static call on class_ref, with no per-instance dispatch.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDistanceCalculator_Lorg_altbeacon_beacon_distance_DistanceCalculator_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Beacon's callback for setExtraDataFields. It is an Action because this Java overload
		/// returns void.
		/// </summary>
		static System.Delegate? cb_setExtraDataFields_Ljava_util_List_;
#pragma warning disable 0169
		static System.Delegate GetSetExtraDataFields_Ljava_util_List_Handler ()
		{
			if (cb_setExtraDataFields_Ljava_util_List_ == null)
				cb_setExtraDataFields_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraDataFields_Ljava_util_List_);
			return cb_setExtraDataFields_Ljava_util_List_;
		}

		static void n_SetExtraDataFields_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fields)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java list as an IList of Long values without adopting it.
			global::System.Collections.Generic.IList<global::Java.Lang.Long>? fields = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_fields, JniHandleOwnership.DoNotTransfer)!;
			__this.SetExtraDataFields (fields);
		}
#pragma warning restore 0169

		static IntPtr id_setExtraDataFields_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setExtraDataFields' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
		[Register ("setExtraDataFields", "(Ljava/util/List;)V", "GetSetExtraDataFields_Ljava_util_List_Handler")]
		public virtual unsafe void SetExtraDataFields (global::System.Collections.Generic.IList<global::Java.Lang.Long>? fields)
		{
			// Cached ID for the void "(Ljava/util/List;)V" method, which is distinct from the
			// builder's method.
			if (id_setExtraDataFields_Ljava_util_List_ == IntPtr.Zero)
				id_setExtraDataFields_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setExtraDataFields", "(Ljava/util/List;)V");
			// A local Java list reference for the call, made before the try block so the finally
			// block always frees it.
			IntPtr native_fields = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (fields);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_fields);

				// Exact Beacon calls virtually; a subclass calls non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setExtraDataFields_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraDataFields", "(Ljava/util/List;)V"), __args);
			} finally {
				// Releases the list's local reference after the call.
				JNIEnv.DeleteLocalRef (native_fields);
			}
		}

		/// <summary>
		/// Callback delegate for Beacon's void setRssi.
		/// </summary>
		static System.Delegate? cb_setRssi_I;
#pragma warning disable 0169
		static System.Delegate GetSetRssi_IHandler ()
		{
			if (cb_setRssi_I == null)
				cb_setRssi_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRssi_I);
			return cb_setRssi_I;
		}

		static void n_SetRssi_I (IntPtr jnienv, IntPtr native__this, int rssi)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's rssi to the managed SetRssi, which may be overridden.
			__this.SetRssi (rssi);
		}
#pragma warning restore 0169

		static IntPtr id_setRssi_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setRssi' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRssi", "(I)V", "GetSetRssi_IHandler")]
		public virtual unsafe void SetRssi (int rssi)
		{
			// Cached ID for setRssi "(I)V". It runs Java's method, unlike assigning the Rssi
			// property.
			if (id_setRssi_I == IntPtr.Zero)
				id_setRssi_I = JNIEnv.GetMethodID (class_ref, "setRssi", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (rssi);

				// The usual dispatch rule, so an override calling base does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setRssi_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRssi", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setRssiMeasurementCount.
		/// </summary>
		static System.Delegate? cb_setRssiMeasurementCount_I;
#pragma warning disable 0169
		static System.Delegate GetSetRssiMeasurementCount_IHandler ()
		{
			if (cb_setRssiMeasurementCount_I == null)
				cb_setRssiMeasurementCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRssiMeasurementCount_I);
			return cb_setRssiMeasurementCount_I;
		}

		static void n_SetRssiMeasurementCount_I (IntPtr jnienv, IntPtr native__this, int rssiMeasurementCount)
		{
			global::QuabeLia.BoundBeacon.Beacon __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the count to the managed SetRssiMeasurementCount.
			__this.SetRssiMeasurementCount (rssiMeasurementCount);
		}
#pragma warning restore 0169

		static IntPtr id_setRssiMeasurementCount_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='setRssiMeasurementCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRssiMeasurementCount", "(I)V", "GetSetRssiMeasurementCount_IHandler")]
		public virtual unsafe void SetRssiMeasurementCount (int rssiMeasurementCount)
		{
			// Cached ID for setRssiMeasurementCount.
			if (id_setRssiMeasurementCount_I == IntPtr.Zero)
				id_setRssiMeasurementCount_I = JNIEnv.GetMethodID (class_ref, "setRssiMeasurementCount", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (rssiMeasurementCount);

				// Virtual for an exact Beacon, non-virtual for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setRssiMeasurementCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRssiMeasurementCount", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Answers the Parcelable query in managed code without calling Java.
		/// </summary>
		public int DescribeContents ()
		{
			// Zero reports no special contents, such as file descriptors, in the parceled data.
			return 0;
		}

		/// <summary>
		/// Cached ID for writeToParcel. The empty connector leaves no Java-to-managed override path
		/// for this method.
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.altbeacon.beacon']/class[@name='Beacon']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? p, global::Android.OS.ParcelableWriteFlags f)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// JValue borrows the Parcel's handle; no reference is made that would need
				// deleting.
				__args [0] = new JValue (p);
				// The flags travel as the plain int that Java's writeToParcel takes.
				__args [1] = new JValue ((int) f);
				// There is no GetType check here: the call is always a virtual JNI call to the
				// Java object's writeToParcel.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			} finally {
			}
		}
	}
}
