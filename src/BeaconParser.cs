/*
 * Exposes a Java beacon-layout parser to C# by holding a JNI handle to a Java object and
 * forwarding each member to it. Properties named after Java fields read and write those fields
 * directly through field IDs, while methods and getter properties call Java methods through method
 * IDs; both kinds of ID are looked up once and kept in static fields. A call is virtual when the
 * object is exactly this type, and nonvirtual on the Java class when it is a managed subclass.
 * Each virtual member is paired with a static n_ callback and a handler factory, so Java can call
 * into a managed override. Strings and arrays are copied across the boundary, and their temporary
 * local references are released in finally blocks.
 */
using System;
using Android.Runtime;

namespace QuabeLia.BoundBeacon
{
	/// <summary>
	/// Wraps the Java parser class. DoNotGenerateAcw tells the Android build not to emit a Java
	/// callable wrapper, because the Java class already exists. The Register names here and on each
	/// member must match the Java class, field and method names and JNI signatures exactly, or the
	/// lookups below fail at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("org/altbeacon/beacon/BeaconParser", DoNotGenerateAcw = true)]
	public class BeaconParser : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// <para>Exception thrown when a beacon layout does not have required fields </para>
		/// </summary>
		/// <java-name>org/altbeacon/beacon/BeaconParser$BeaconLayoutException</java-name>
		[global::Android.Runtime.RegisterAttribute("org/altbeacon/beacon/BeaconParser$BeaconLayoutException", DoNotGenerateAcw = true)]
		public class BeaconLayoutException : global::Java.Lang.RuntimeException
		{
			/// <summary>
			/// Holds the JNI class reference for the nested Java exception once it has been found.
			/// The new modifier hides the inherited static of the same name, so this type resolves
			/// its own Java class and not the base exception's class.
			/// </summary>
			internal new static global::System.IntPtr java_class_handle;

			/// <summary>
			/// FindClass fills java_class_handle through the ref parameter on first use and returns
			/// the stored handle after that, so the class name is resolved only once per process.
			/// </summary>
			internal new static global::System.IntPtr class_ref {
				get {
					// The dollar sign in the name is the JNI spelling of a nested Java class; it
					// must stay in step with the Register attribute above this class.
					return global::Android.Runtime.JNIEnv.FindClass ("org/altbeacon/beacon/BeaconParser$BeaconLayoutException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Method ID of the Java (String) constructor. It stays zero until the first direct
			/// construction of this exact type and is then reused by every later instance.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			/// <summary>
			/// <para>Creates a new runtime exception with the specified detail message.</para>
			/// </summary>
			/// <java-name>org/altbeacon/beacon/BeaconParser$BeaconLayoutException</java-name>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BeaconLayoutException (string? s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this wrapper, so
				// creating a second one would leave the first orphaned; the constructor stops
				// here.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Copies the message into a new Java string held as a local reference, which the
				// finally block releases after the Java constructor has run.
				var native_s = global::Android.Runtime.JNIEnv.NewString (s);
				// JNI signature of the Java constructor: one String argument, void return. It is
				// used both to find the constructor and to create subclass instances.
				const string __id = "(Ljava/lang/String;)V";
				try {
					// One JValue slot on the stack carries the single string argument to the Java
					// constructor; slot 0 holds the local reference from NewString.
					var __r = stackalloc JValue [1];
					__r [0] = new JValue (native_s);
					// For a managed subclass, GetType() differs from this type. The instance is
					// then created from the subclass's own Java peer class, so Java-side overrides
					// can reach the managed code.
					if (GetType () != typeof (BeaconParser.BeaconLayoutException)) {
						// StartCreateInstance allocates the Java object, and TransferLocalRef
						// hands the returned local reference to the wrapper, which takes ownership
						// of it.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __r),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs the Java constructor on the object that was
						// just allocated; the two-step split lets the handle be set before any
						// Java constructor code can call back into managed code.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __r);
						// Returning here keeps the exact-type path below from creating a second
						// Java object.
						return;
					}

					// The constructor ID is looked up lazily against class_ref and cached, so
					// later constructions skip the JNI lookup.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// The exact-type path allocates through the cached class and constructor ID
					// instead of by managed type, using the same ownership transfer as the
					// subclass path.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __r),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java String constructor with the message argument, which completes
					// the object that the handle now refers to.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __r);
				} finally {
					// Runs even if construction throws, so the temporary Java string is never
					// leaked; the Java exception keeps its own reference to the message.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_s);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java exception object. transfer says whether
			/// the wrapper takes over the given reference or only borrows it.
			/// </summary>
			protected BeaconLayoutException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Members use ThresholdClass to pick the Java class for nonvirtual calls; it points at
			/// the nested exception class, not the base runtime exception.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The runtime compares GetType() with this to tell whether the object is a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BeaconParser.BeaconLayoutException); }
			}
		}

		/// <summary>
		/// <para>This is the standard layout used by AltBeacon-compatible transmitters.</para>
		/// </summary>
		/// <java-name>ALTBEACON_LAYOUT</java-name>
		[global::Android.Runtime.RegisterAttribute("ALTBEACON_LAYOUT")]
		public const global::System.String AltbeaconLayout = "m:2-3=beac,i:4-19,i:20-21,i:22-23,p:24-24,d:25-25";
		/// <summary>
		/// <para>This is the layout used for Eddystone telemetry packets</para>
		/// </summary>
		/// <java-name>EDDYSTONE_TLM_LAYOUT</java-name>
		[global::Android.Runtime.RegisterAttribute("EDDYSTONE_TLM_LAYOUT")]
		public const global::System.String EddystoneTlmLayout = "x,s:0-1=feaa,m:2-2=20,d:3-3,d:4-5,d:6-7,d:8-11,d:12-15";
		/// <summary>
		/// <para>This is the layout used for Eddystone-UID beacons</para>
		/// </summary>
		/// <java-name>EDDYSTONE_UID_LAYOUT</java-name>
		[global::Android.Runtime.RegisterAttribute("EDDYSTONE_UID_LAYOUT")]
		public const global::System.String EddystoneUidLayout = "s:0-1=feaa,m:2-2=00,p:3-3:-41,i:4-13,i:14-19";
		/// <summary>
		/// <para>This is the layout used for Eddystone-URL beacons</para>
		/// </summary>
		/// <java-name>EDDYSTONE_URL_LAYOUT</java-name>
		[global::Android.Runtime.RegisterAttribute("EDDYSTONE_URL_LAYOUT")]
		public const global::System.String EddystoneUrlLayout = "s:0-1=feaa,m:2-2=10,p:3-3:-41,i:4-21v";
		/// <summary>
		/// <para>This is the layout used for URIBeacon beacons</para>
		/// </summary>
		/// <java-name>URI_BEACON_LAYOUT</java-name>
		[global::Android.Runtime.RegisterAttribute("URI_BEACON_LAYOUT")]
		public const global::System.String UriBeaconLayout = "s:0-1=fed8,m:2-2=00,p:3-3:-41,i:4-21v";

		/// <summary>
		/// Field ID of the Java extraParsers list, looked up on first access through either
		/// accessor and shared by all instances.
		/// </summary>
		static IntPtr extraParsers_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly, without calling any Java getter or setter. The
		/// getter builds a fresh managed list wrapper from the field's current value on every
		/// access.
		/// </summary>
		[global::Android.Runtime.Register ("extraParsers")]
		protected global::System.Collections.IList? ExtraParsers {
			get {
				// Both accessors test and fill the same static ID, so whichever runs first pays
				// for the lookup.
				if (extraParsers_jfieldId == IntPtr.Zero)
					extraParsers_jfieldId = JNIEnv.GetFieldID (class_ref, "extraParsers", "Ljava/util/List;");
				// GetObjectField returns a new local reference, or zero when the Java field is
				// null.
				var __ret = JNIEnv.GetObjectField (base.Handle, extraParsers_jfieldId);
				// TransferLocalRef lets JavaList take over the local reference returned by
				// GetObjectField, so the getter has nothing to release itself.
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (extraParsers_jfieldId == IntPtr.Zero)
					extraParsers_jfieldId = JNIEnv.GetFieldID (class_ref, "extraParsers", "Ljava/util/List;");
				// Converts the managed list into a Java list local reference that the finally
				// block deletes once the field holds its own reference.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					// SetField stores the reference into the Java object's field; Java keeps the
					// list reachable through that field after the local reference is gone.
					JNIEnv.SetField (base.Handle, extraParsers_jfieldId, native_value);
				} finally {
					// Releasing the local reference in finally keeps the local reference table
					// from filling up when the setter is called many times on one thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Java Boolean that holds the PDU overflow setting; see
		/// SetAllowPduOverflow for the method that changes it through Java.
		/// </summary>
		static IntPtr mAllowPduOverflow_jfieldId;

		[global::Android.Runtime.Register ("mAllowPduOverflow")]
		protected global::Java.Lang.Boolean? MAllowPduOverflow {
			get {
				if (mAllowPduOverflow_jfieldId == IntPtr.Zero)
					mAllowPduOverflow_jfieldId = JNIEnv.GetFieldID (class_ref, "mAllowPduOverflow", "Ljava/lang/Boolean;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mAllowPduOverflow_jfieldId);
				// GetObject wraps the returned reference as a Java Boolean object, or yields null
				// when the field is null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mAllowPduOverflow_jfieldId == IntPtr.Zero)
					mAllowPduOverflow_jfieldId = JNIEnv.GetFieldID (class_ref, "mAllowPduOverflow", "Ljava/lang/Boolean;");
				// ToLocalJniHandle produces a fresh local reference to the Boolean, which is
				// deleted right after the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mAllowPduOverflow_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the Java string holding the layout text.
		/// </summary>
		static IntPtr mBeaconLayout_jfieldId;

		[global::Android.Runtime.Register ("mBeaconLayout")]
		protected string? MBeaconLayout {
			get {
				if (mBeaconLayout_jfieldId == IntPtr.Zero)
					mBeaconLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mBeaconLayout", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (base.Handle, mBeaconLayout_jfieldId);
				// GetString copies the Java string into a managed string and frees the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mBeaconLayout_jfieldId == IntPtr.Zero)
					mBeaconLayout_jfieldId = JNIEnv.GetFieldID (class_ref, "mBeaconLayout", "Ljava/lang/String;");
				// NewString creates a temporary Java copy of the managed string for SetField.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mBeaconLayout_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Java Integer for the dBm correction.
		/// </summary>
		static IntPtr mDBmCorrection_jfieldId;

		[global::Android.Runtime.Register ("mDBmCorrection")]
		protected global::Java.Lang.Integer? MDBmCorrection {
			get {
				if (mDBmCorrection_jfieldId == IntPtr.Zero)
					mDBmCorrection_jfieldId = JNIEnv.GetFieldID (class_ref, "mDBmCorrection", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mDBmCorrection_jfieldId);
				// A null Java Integer comes back as a null wrapper, so callers must check before
				// unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mDBmCorrection_jfieldId == IntPtr.Zero)
					mDBmCorrection_jfieldId = JNIEnv.GetFieldID (class_ref, "mDBmCorrection", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mDBmCorrection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of data field end offsets; it is read together with the matching
		/// start-offset list below.
		/// </summary>
		static IntPtr mDataEndOffsets_jfieldId;

		[global::Android.Runtime.Register ("mDataEndOffsets")]
		public global::System.Collections.IList? DataEndOffsets {
			get {
				if (mDataEndOffsets_jfieldId == IntPtr.Zero)
					mDataEndOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataEndOffsets", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mDataEndOffsets_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mDataEndOffsets_jfieldId == IntPtr.Zero)
					mDataEndOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataEndOffsets", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mDataEndOffsets_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of per-data-field endianness flags.
		/// </summary>
		static IntPtr mDataLittleEndianFlags_jfieldId;

		[global::Android.Runtime.Register ("mDataLittleEndianFlags")]
		protected global::System.Collections.IList? MDataLittleEndianFlags {
			get {
				if (mDataLittleEndianFlags_jfieldId == IntPtr.Zero)
					mDataLittleEndianFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataLittleEndianFlags", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mDataLittleEndianFlags_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mDataLittleEndianFlags_jfieldId == IntPtr.Zero)
					mDataLittleEndianFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataLittleEndianFlags", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mDataLittleEndianFlags_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of data field start offsets.
		/// </summary>
		static IntPtr mDataStartOffsets_jfieldId;

		[global::Android.Runtime.Register ("mDataStartOffsets")]
		public global::System.Collections.IList? DataStartOffsets {
			get {
				if (mDataStartOffsets_jfieldId == IntPtr.Zero)
					mDataStartOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataStartOffsets", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mDataStartOffsets_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mDataStartOffsets_jfieldId == IntPtr.Zero)
					mDataStartOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mDataStartOffsets", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mDataStartOffsets_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Boolean extra-frame flag.
		/// </summary>
		static IntPtr mExtraFrame_jfieldId;

		[global::Android.Runtime.Register ("mExtraFrame")]
		protected global::Java.Lang.Boolean? MExtraFrame {
			get {
				if (mExtraFrame_jfieldId == IntPtr.Zero)
					mExtraFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtraFrame", "Ljava/lang/Boolean;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mExtraFrame_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mExtraFrame_jfieldId == IntPtr.Zero)
					mExtraFrame_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtraFrame", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mExtraFrame_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the manufacturer-code array. Its JNI type is an int array ("[I"), not a
		/// List, so it goes through JavaArray instead of JavaList.
		/// </summary>
		static IntPtr mHardwareAssistManufacturers_jfieldId;

		[global::Android.Runtime.Register ("mHardwareAssistManufacturers")]
		protected global::System.Collections.Generic.IList<int>? MHardwareAssistManufacturers {
			get {
				if (mHardwareAssistManufacturers_jfieldId == IntPtr.Zero)
					mHardwareAssistManufacturers_jfieldId = JNIEnv.GetFieldID (class_ref, "mHardwareAssistManufacturers", "[I");
				IntPtr __ret = JNIEnv.GetObjectField (base.Handle, mHardwareAssistManufacturers_jfieldId);
				// The returned local reference is handed to the JavaArray wrapper through
				// TransferLocalRef.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mHardwareAssistManufacturers_jfieldId == IntPtr.Zero)
					mHardwareAssistManufacturers_jfieldId = JNIEnv.GetFieldID (class_ref, "mHardwareAssistManufacturers", "[I");
				// Builds a Java int array local reference from the managed list for SetField,
				// which is deleted in the finally block below.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mHardwareAssistManufacturers_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the parser's identifier string, the value the Identifier getter property
		/// reads through a Java method.
		/// </summary>
		static IntPtr mIdentifier_jfieldId;

		[global::Android.Runtime.Register ("mIdentifier")]
		protected string? MIdentifier {
			get {
				if (mIdentifier_jfieldId == IntPtr.Zero)
					mIdentifier_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifier", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (base.Handle, mIdentifier_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mIdentifier_jfieldId == IntPtr.Zero)
					mIdentifier_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifier", "Ljava/lang/String;");
				// The string setter follows the same copy-then-release pattern as MBeaconLayout.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mIdentifier_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of identifier end offsets.
		/// </summary>
		static IntPtr mIdentifierEndOffsets_jfieldId;

		[global::Android.Runtime.Register ("mIdentifierEndOffsets")]
		public global::System.Collections.IList? IdentifierEndOffsets {
			get {
				if (mIdentifierEndOffsets_jfieldId == IntPtr.Zero)
					mIdentifierEndOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierEndOffsets", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mIdentifierEndOffsets_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mIdentifierEndOffsets_jfieldId == IntPtr.Zero)
					mIdentifierEndOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierEndOffsets", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mIdentifierEndOffsets_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of per-identifier endianness flags.
		/// </summary>
		static IntPtr mIdentifierLittleEndianFlags_jfieldId;

		[global::Android.Runtime.Register ("mIdentifierLittleEndianFlags")]
		protected global::System.Collections.IList? MIdentifierLittleEndianFlags {
			get {
				if (mIdentifierLittleEndianFlags_jfieldId == IntPtr.Zero)
					mIdentifierLittleEndianFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierLittleEndianFlags", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mIdentifierLittleEndianFlags_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mIdentifierLittleEndianFlags_jfieldId == IntPtr.Zero)
					mIdentifierLittleEndianFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierLittleEndianFlags", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mIdentifierLittleEndianFlags_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of identifier start offsets.
		/// </summary>
		static IntPtr mIdentifierStartOffsets_jfieldId;

		[global::Android.Runtime.Register ("mIdentifierStartOffsets")]
		public global::System.Collections.IList? IdentifierStartOffsets {
			get {
				if (mIdentifierStartOffsets_jfieldId == IntPtr.Zero)
					mIdentifierStartOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierStartOffsets", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mIdentifierStartOffsets_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mIdentifierStartOffsets_jfieldId == IntPtr.Zero)
					mIdentifierStartOffsets_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierStartOffsets", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mIdentifierStartOffsets_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the list of per-identifier variable-length flags.
		/// </summary>
		static IntPtr mIdentifierVariableLengthFlags_jfieldId;

		[global::Android.Runtime.Register ("mIdentifierVariableLengthFlags")]
		protected global::System.Collections.IList? MIdentifierVariableLengthFlags {
			get {
				if (mIdentifierVariableLengthFlags_jfieldId == IntPtr.Zero)
					mIdentifierVariableLengthFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierVariableLengthFlags", "Ljava/util/List;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mIdentifierVariableLengthFlags_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mIdentifierVariableLengthFlags_jfieldId == IntPtr.Zero)
					mIdentifierVariableLengthFlags_jfieldId = JNIEnv.GetFieldID (class_ref, "mIdentifierVariableLengthFlags", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mIdentifierVariableLengthFlags_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Integer layout size.
		/// </summary>
		static IntPtr mLayoutSize_jfieldId;

		[global::Android.Runtime.Register ("mLayoutSize")]
		protected global::Java.Lang.Integer? MLayoutSize {
			get {
				if (mLayoutSize_jfieldId == IntPtr.Zero)
					mLayoutSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mLayoutSize", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mLayoutSize_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mLayoutSize_jfieldId == IntPtr.Zero)
					mLayoutSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mLayoutSize", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mLayoutSize_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Integer end offset of the type-code match; the
		/// MatchingBeaconTypeCodeEndOffset property reads the same value through a Java method.
		/// </summary>
		static IntPtr mMatchingBeaconTypeCodeEndOffset_jfieldId;

		[global::Android.Runtime.Register ("mMatchingBeaconTypeCodeEndOffset")]
		protected global::Java.Lang.Integer? MMatchingBeaconTypeCodeEndOffset {
			get {
				if (mMatchingBeaconTypeCodeEndOffset_jfieldId == IntPtr.Zero)
					mMatchingBeaconTypeCodeEndOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mMatchingBeaconTypeCodeEndOffset", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mMatchingBeaconTypeCodeEndOffset_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mMatchingBeaconTypeCodeEndOffset_jfieldId == IntPtr.Zero)
					mMatchingBeaconTypeCodeEndOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mMatchingBeaconTypeCodeEndOffset", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mMatchingBeaconTypeCodeEndOffset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Integer start offset of the type-code match.
		/// </summary>
		static IntPtr mMatchingBeaconTypeCodeStartOffset_jfieldId;

		[global::Android.Runtime.Register ("mMatchingBeaconTypeCodeStartOffset")]
		protected global::Java.Lang.Integer? MMatchingBeaconTypeCodeStartOffset {
			get {
				if (mMatchingBeaconTypeCodeStartOffset_jfieldId == IntPtr.Zero)
					mMatchingBeaconTypeCodeStartOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mMatchingBeaconTypeCodeStartOffset", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mMatchingBeaconTypeCodeStartOffset_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mMatchingBeaconTypeCodeStartOffset_jfieldId == IntPtr.Zero)
					mMatchingBeaconTypeCodeStartOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mMatchingBeaconTypeCodeStartOffset", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mMatchingBeaconTypeCodeStartOffset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Integer end offset of the power field.
		/// </summary>
		static IntPtr mPowerEndOffset_jfieldId;

		[global::Android.Runtime.Register ("mPowerEndOffset")]
		public global::Java.Lang.Integer? PowerEndOffset {
			get {
				if (mPowerEndOffset_jfieldId == IntPtr.Zero)
					mPowerEndOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mPowerEndOffset", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mPowerEndOffset_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mPowerEndOffset_jfieldId == IntPtr.Zero)
					mPowerEndOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mPowerEndOffset", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mPowerEndOffset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Integer start offset of the power field.
		/// </summary>
		static IntPtr mPowerStartOffset_jfieldId;

		[global::Android.Runtime.Register ("mPowerStartOffset")]
		public global::Java.Lang.Integer? PowerStartOffset {
			get {
				if (mPowerStartOffset_jfieldId == IntPtr.Zero)
					mPowerStartOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mPowerStartOffset", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mPowerStartOffset_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mPowerStartOffset_jfieldId == IntPtr.Zero)
					mPowerStartOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mPowerStartOffset", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mPowerStartOffset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the service UUID field. Its JNI type is java.lang.Long, so the value is
		/// carried as a Java object, not as a C# long.
		/// </summary>
		static IntPtr mServiceUuid_jfieldId;

		[global::Android.Runtime.Register ("mServiceUuid")]
		protected global::Java.Lang.Long? MServiceUuid {
			get {
				if (mServiceUuid_jfieldId == IntPtr.Zero)
					mServiceUuid_jfieldId = JNIEnv.GetFieldID (class_ref, "mServiceUuid", "Ljava/lang/Long;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mServiceUuid_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mServiceUuid_jfieldId == IntPtr.Zero)
					mServiceUuid_jfieldId = JNIEnv.GetFieldID (class_ref, "mServiceUuid", "Ljava/lang/Long;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mServiceUuid_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the boxed Integer end offset of the service UUID.
		/// </summary>
		static IntPtr mServiceUuidEndOffset_jfieldId;

		[global::Android.Runtime.Register ("mServiceUuidEndOffset")]
		protected global::Java.Lang.Integer? MServiceUuidEndOffset {
			get {
				if (mServiceUuidEndOffset_jfieldId == IntPtr.Zero)
					mServiceUuidEndOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mServiceUuidEndOffset", "Ljava/lang/Integer;");
				var __ret = JNIEnv.GetObjectField (base.Handle, mServiceUuidEndOffset_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mServiceUuidEndOffset_jfieldId == IntPtr.Zero)
					mServiceUuidEndOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "mServiceUuidEndOffset", "Ljava/lang/Integer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (base.Handle, mServiceUuidEndOffset_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the JNI class reference for the parser class. Every field and method lookup in
		/// this type resolves against it.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Resolved lazily through FindClass, like the nested exception's class_ref. Static members
		/// such as BytesToHex use it directly, since they have no instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("org/altbeacon/beacon/BeaconParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls from subclass instances use this class, so they reach the Java parser's
		/// own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares GetType() with this to choose between a plain virtual JNI
		/// call and a nonvirtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BeaconParser); }
		}

		/// <summary>
		/// Activation constructor used when Java hands an existing parser object to managed code,
		/// for example from the GetObject calls in the callbacks below.
		/// </summary>
		protected BeaconParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// <para>Constructs a new instance of the org.altbeacon.beacon.BeaconParser class whith default beacon layouts. </para>
		/// </summary>
		/// <java-name>org/altbeacon/beacon/BeaconParser</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BeaconParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, for example when the runtime
			// activates a subclass, so no new object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Example: for a managed class deriving from BeaconParser, GetType() is that
				// class, so the object is created from its Java peer with signature "()V".
				if (GetType () != typeof (BeaconParser)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is fetched once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The reference returned by StartCreateInstance becomes owned by the wrapper
				// through TransferLocalRef.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that was just allocated.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the Java (String) constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// <para>Constructs a new instance of the org.altbeacon.beacon.BeaconParser class with the given identifier. </para>
		/// </summary>
		/// <java-name>org/altbeacon/beacon/BeaconParser</java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BeaconParser (string? identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors when a Java object is already bound.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The identifier is copied into a temporary Java string that is deleted after
			// construction.
			var native_identifier = JNIEnv.NewString (identifier);
			const string __id = "(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_identifier);
				// A managed subclass is created from its Java peer class, with the identifier as
				// argument 0.
				if (GetType () != typeof (BeaconParser)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Lazily resolves the (String) constructor ID for exact-type construction.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Deletes the temporary identifier string even when construction throws.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Cached delegate that Java invokes when a managed subclass overrides DataFieldCount.
		/// </summary>
		static Delegate? cb_getDataFieldCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the DataFieldCount getter; the runtime calls it when
		/// registering a subclass's overrides and binds the returned delegate to the Java method.
		/// </summary>
		static Delegate GetGetDataFieldCountHandler ()
		{
			// CreateDelegate wraps the callback so a managed exception is passed on to Java
			// instead of unwinding through native frames; the wrapped delegate is built only once.
			if (cb_getDataFieldCount == null)
				cb_getDataFieldCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataFieldCount);
			return cb_getDataFieldCount;
		}

		/// <summary>
		/// Entry point called from Java. jnienv and native__this are borrowed JNI values for this
		/// call only.
		/// </summary>
		static int n_GetDataFieldCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer of the Java object without taking
			// ownership of a reference that belongs to the calling JNI frame.
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the managed property runs the subclass override.
			return __this.DataFieldCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getDataFieldCount method.
		/// </summary>
		static IntPtr id_getDataFieldCount;
		/// <summary>
		/// Read-only; each read calls the Java getter, so the value is never cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe int DataFieldCount {
			[global::Android.Runtime.Register ("getDataFieldCount", "()I", "GetGetDataFieldCountHandler")]
			get {
				// The cached ID is resolved against class_ref, so it is only valid for calls on
				// this class's objects.
				if (id_getDataFieldCount == IntPtr.Zero)
					id_getDataFieldCount = JNIEnv.GetMethodID (class_ref, "getDataFieldCount", "()I");
				// An exact-type instance takes a normal virtual call. A subclass instance takes
				// the nonvirtual path; a virtual call there would reach the Java override, which
				// calls back into the managed override.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getDataFieldCount);
					} finally {
					}
				else
					try {
						// The nonvirtual method ID is looked up on ThresholdClass on each call; it
						// is not stored in the static cache.
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataFieldCount", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden ExtraDataParsers.
		/// </summary>
		static Delegate? cb_getExtraDataParsers;
#pragma warning disable 0169
		static Delegate GetGetExtraDataParsersHandler ()
		{
			if (cb_getExtraDataParsers == null)
				cb_getExtraDataParsers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraDataParsers);
			return cb_getExtraDataParsers;
		}

		static IntPtr n_GetExtraDataParsers (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a new Java list local reference, which is returned to
			// Java as the method's result.
			return global::Android.Runtime.JavaList<global::QuabeLia.BoundBeacon.BeaconParser>.ToLocalJniHandle (__this.ExtraDataParsers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getExtraDataParsers method.
		/// </summary>
		static IntPtr id_getExtraDataParsers;
		/// <summary>
		/// <para>Returns the list of extra data parsers. Used to construct beacons with multiple data fields from additional manufacturers. </para>
		/// </summary>
		/// <returns>List of extra data parsers. </returns>
		/// <java-name>getExtraDataParsers</java-name>
		public virtual unsafe global::System.Collections.Generic.IList<global::QuabeLia.BoundBeacon.BeaconParser?>? ExtraDataParsers {
			[global::Android.Runtime.Register ("getExtraDataParsers", "()Ljava/util/List;", "GetGetExtraDataParsersHandler")]
			get {
				if (id_getExtraDataParsers == IntPtr.Zero)
					id_getExtraDataParsers = JNIEnv.GetMethodID (class_ref, "getExtraDataParsers", "()Ljava/util/List;");
				// The Java list result is wrapped as a typed JavaList of parsers, and its local
				// reference is taken over by the wrapper.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::QuabeLia.BoundBeacon.BeaconParser>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtraDataParsers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::QuabeLia.BoundBeacon.BeaconParser>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraDataParsers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden Identifier.
		/// </summary>
		static Delegate? cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string and returned to Java as a local
			// reference.
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getIdentifier method.
		/// </summary>
		static IntPtr id_getIdentifier;
		/// <summary>
		/// <para>Returns the identify of this parser if constructed with one, or null otherwise. </para>
		/// </summary>
		/// <returns>The identifier</returns>
		/// <java-name>getIdentifier</java-name>
		public virtual unsafe string? Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				// Both branches copy the returned Java string into a managed one and free the
				// reference; a null Java string gives null.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden IdentifierCount.
		/// </summary>
		static Delegate? cb_getIdentifierCount;
#pragma warning disable 0169
		static Delegate GetGetIdentifierCountHandler ()
		{
			if (cb_getIdentifierCount == null)
				cb_getIdentifierCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIdentifierCount);
			return cb_getIdentifierCount;
		}

		/// <summary>
		/// An int return needs no reference conversion, so the value passes straight back to Java.
		/// </summary>
		static int n_GetIdentifierCount (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IdentifierCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getIdentifierCount method.
		/// </summary>
		static IntPtr id_getIdentifierCount;
		public virtual unsafe int IdentifierCount {
			[global::Android.Runtime.Register ("getIdentifierCount", "()I", "GetGetIdentifierCountHandler")]
			get {
				if (id_getIdentifierCount == IntPtr.Zero)
					id_getIdentifierCount = JNIEnv.GetMethodID (class_ref, "getIdentifierCount", "()I");
				// Same virtual-or-nonvirtual choice as DataFieldCount, returning the int
				// unchanged.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getIdentifierCount);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifierCount", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden Layout.
		/// </summary>
		static Delegate? cb_getLayout;
#pragma warning disable 0169
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayout);
			return cb_getLayout;
		}

		static IntPtr n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed override's layout to Java as a new Java string.
			return JNIEnv.NewString (__this.Layout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getLayout method.
		/// </summary>
		static IntPtr id_getLayout;
		public virtual unsafe string? Layout {
			[global::Android.Runtime.Register ("getLayout", "()Ljava/lang/String;", "GetGetLayoutHandler")]
			get {
				if (id_getLayout == IntPtr.Zero)
					id_getLayout = JNIEnv.GetMethodID (class_ref, "getLayout", "()Ljava/lang/String;");
				// Each read calls the Java getter and copies the result into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLayout), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayout", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden MServiceUuidStartOffset.
		/// </summary>
		static Delegate? cb_getMServiceUuidStartOffset;
#pragma warning disable 0169
		static Delegate GetGetMServiceUuidStartOffsetHandler ()
		{
			if (cb_getMServiceUuidStartOffset == null)
				cb_getMServiceUuidStartOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMServiceUuidStartOffset);
			return cb_getMServiceUuidStartOffset;
		}

		static int n_GetMServiceUuidStartOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's int result to Java unchanged.
			return __this.MServiceUuidStartOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getMServiceUuidStartOffset method.
		/// </summary>
		static IntPtr id_getMServiceUuidStartOffset;
		public virtual unsafe int MServiceUuidStartOffset {
			[global::Android.Runtime.Register ("getMServiceUuidStartOffset", "()I", "GetGetMServiceUuidStartOffsetHandler")]
			get {
				if (id_getMServiceUuidStartOffset == IntPtr.Zero)
					id_getMServiceUuidStartOffset = JNIEnv.GetMethodID (class_ref, "getMServiceUuidStartOffset", "()I");
				// Same dispatch rule as the other int getters.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getMServiceUuidStartOffset);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMServiceUuidStartOffset", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden MatchingBeaconTypeCode.
		/// </summary>
		static Delegate? cb_getMatchingBeaconTypeCode;
#pragma warning disable 0169
		static Delegate GetGetMatchingBeaconTypeCodeHandler ()
		{
			if (cb_getMatchingBeaconTypeCode == null)
				cb_getMatchingBeaconTypeCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMatchingBeaconTypeCode);
			return cb_getMatchingBeaconTypeCode;
		}

		static IntPtr n_GetMatchingBeaconTypeCode (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Long wrapper into a local reference for Java; a null managed value
			// reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.MatchingBeaconTypeCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getMatchingBeaconTypeCode method.
		/// </summary>
		static IntPtr id_getMatchingBeaconTypeCode;
		/// <summary>
		/// <para>Gets the type code used to distinguish the beacon from others at the BeaconManager level. Only beacons with matching type codes will be returned from the ranging and monitoring APIs. </para>
		/// </summary>
		/// <returns>The typeCode value </returns>
		/// <java-name>getMatchingBeaconTypeCode</java-name>
		public virtual unsafe global::Java.Lang.Long? MatchingBeaconTypeCode {
			[global::Android.Runtime.Register ("getMatchingBeaconTypeCode", "()Ljava/lang/Long;", "GetGetMatchingBeaconTypeCodeHandler")]
			get {
				if (id_getMatchingBeaconTypeCode == IntPtr.Zero)
					id_getMatchingBeaconTypeCode = JNIEnv.GetMethodID (class_ref, "getMatchingBeaconTypeCode", "()Ljava/lang/Long;");
				// The boxed Long result is wrapped through GetObject, so a null type code reaches
				// C# as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getMatchingBeaconTypeCode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatchingBeaconTypeCode", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden MatchingBeaconTypeCodeEndOffset.
		/// </summary>
		static Delegate? cb_getMatchingBeaconTypeCodeEndOffset;
#pragma warning disable 0169
		static Delegate GetGetMatchingBeaconTypeCodeEndOffsetHandler ()
		{
			if (cb_getMatchingBeaconTypeCodeEndOffset == null)
				cb_getMatchingBeaconTypeCodeEndOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMatchingBeaconTypeCodeEndOffset);
			return cb_getMatchingBeaconTypeCodeEndOffset;
		}

		static int n_GetMatchingBeaconTypeCodeEndOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MatchingBeaconTypeCodeEndOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getMatchingBeaconTypeCodeEndOffset method.
		/// </summary>
		static IntPtr id_getMatchingBeaconTypeCodeEndOffset;
		public virtual unsafe int MatchingBeaconTypeCodeEndOffset {
			[global::Android.Runtime.Register ("getMatchingBeaconTypeCodeEndOffset", "()I", "GetGetMatchingBeaconTypeCodeEndOffsetHandler")]
			get {
				if (id_getMatchingBeaconTypeCodeEndOffset == IntPtr.Zero)
					id_getMatchingBeaconTypeCodeEndOffset = JNIEnv.GetMethodID (class_ref, "getMatchingBeaconTypeCodeEndOffset", "()I");
				// Reads the offset through the Java getter, unlike the protected field mirror for
				// the same name.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getMatchingBeaconTypeCodeEndOffset);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatchingBeaconTypeCodeEndOffset", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden MatchingBeaconTypeCodeStartOffset.
		/// </summary>
		static Delegate? cb_getMatchingBeaconTypeCodeStartOffset;
#pragma warning disable 0169
		static Delegate GetGetMatchingBeaconTypeCodeStartOffsetHandler ()
		{
			if (cb_getMatchingBeaconTypeCodeStartOffset == null)
				cb_getMatchingBeaconTypeCodeStartOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMatchingBeaconTypeCodeStartOffset);
			return cb_getMatchingBeaconTypeCodeStartOffset;
		}

		static int n_GetMatchingBeaconTypeCodeStartOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MatchingBeaconTypeCodeStartOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getMatchingBeaconTypeCodeStartOffset method.
		/// </summary>
		static IntPtr id_getMatchingBeaconTypeCodeStartOffset;
		public virtual unsafe int MatchingBeaconTypeCodeStartOffset {
			[global::Android.Runtime.Register ("getMatchingBeaconTypeCodeStartOffset", "()I", "GetGetMatchingBeaconTypeCodeStartOffsetHandler")]
			get {
				if (id_getMatchingBeaconTypeCodeStartOffset == IntPtr.Zero)
					id_getMatchingBeaconTypeCodeStartOffset = JNIEnv.GetMethodID (class_ref, "getMatchingBeaconTypeCodeStartOffset", "()I");
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getMatchingBeaconTypeCodeStartOffset);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatchingBeaconTypeCodeStartOffset", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden PowerCorrection.
		/// </summary>
		static Delegate? cb_getPowerCorrection;
#pragma warning disable 0169
		static Delegate GetGetPowerCorrectionHandler ()
		{
			if (cb_getPowerCorrection == null)
				cb_getPowerCorrection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPowerCorrection);
			return cb_getPowerCorrection;
		}

		static int n_GetPowerCorrection (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PowerCorrection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getPowerCorrection method.
		/// </summary>
		static IntPtr id_getPowerCorrection;
		public virtual unsafe int PowerCorrection {
			[global::Android.Runtime.Register ("getPowerCorrection", "()I", "GetGetPowerCorrectionHandler")]
			get {
				if (id_getPowerCorrection == IntPtr.Zero)
					id_getPowerCorrection = JNIEnv.GetMethodID (class_ref, "getPowerCorrection", "()I");
				// Returns the Java int as is; a subclass instance is routed to the Java base
				// method nonvirtually.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getPowerCorrection);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerCorrection", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden ServiceUuid.
		/// </summary>
		static Delegate? cb_getServiceUuid;
#pragma warning disable 0169
		static Delegate GetGetServiceUuidHandler ()
		{
			if (cb_getServiceUuid == null)
				cb_getServiceUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceUuid);
			return cb_getServiceUuid;
		}

		static IntPtr n_GetServiceUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the override's Long back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ServiceUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getServiceUuid method.
		/// </summary>
		static IntPtr id_getServiceUuid;
		/// <summary>
		/// <para>Get the service UUID used for the service UUID part of the beacon frame. May return null if the service UUID is not part of the beacon defintion. Currently only Gatt service UUIDs are supported by the AltBeacon specification and used by AltBeacon implementations.</para>
		/// </summary>
		/// <returns>The serviceUuid value. May return null.</returns>
		/// <java-name>getServiceUuid</java-name>
		public virtual unsafe global::Java.Lang.Long? ServiceUuid {
			[global::Android.Runtime.Register ("getServiceUuid", "()Ljava/lang/Long;", "GetGetServiceUuidHandler")]
			get {
				if (id_getServiceUuid == IntPtr.Zero)
					id_getServiceUuid = JNIEnv.GetMethodID (class_ref, "getServiceUuid", "()Ljava/lang/Long;");
				// The Long result is wrapped through GetObject; a null result, allowed by the
				// summary, comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getServiceUuid), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceUuid", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden ServiceUuidEndOffset.
		/// </summary>
		static Delegate? cb_getServiceUuidEndOffset;
#pragma warning disable 0169
		static Delegate GetGetServiceUuidEndOffsetHandler ()
		{
			if (cb_getServiceUuidEndOffset == null)
				cb_getServiceUuidEndOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServiceUuidEndOffset);
			return cb_getServiceUuidEndOffset;
		}

		static int n_GetServiceUuidEndOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ServiceUuidEndOffset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getServiceUuidEndOffset method.
		/// </summary>
		static IntPtr id_getServiceUuidEndOffset;
		public virtual unsafe int ServiceUuidEndOffset {
			[global::Android.Runtime.Register ("getServiceUuidEndOffset", "()I", "GetGetServiceUuidEndOffsetHandler")]
			get {
				if (id_getServiceUuidEndOffset == IntPtr.Zero)
					id_getServiceUuidEndOffset = JNIEnv.GetMethodID (class_ref, "getServiceUuidEndOffset", "()I");
				// Same int getter dispatch as the other offset properties.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod (Handle, id_getServiceUuidEndOffset);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getServiceUuidEndOffset", "()I"));
					} finally {
					}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden AddExtraDataParser.
		/// </summary>
		static Delegate? cb_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_;
#pragma warning disable 0169
		static Delegate GetAddExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_Handler ()
		{
			if (cb_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_ == null)
				cb_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_);
			return cb_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_;
		}

		/// <summary>
		/// Receives the argument parser as a borrowed JNI reference and maps it to its managed peer
		/// before calling the override.
		/// </summary>
		static bool n_AddExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraDataParser)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer again, because the argument reference is owned by the calling Java
			// frame.
			global::QuabeLia.BoundBeacon.BeaconParser? extraDataParser = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (native_extraDataParser, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AddExtraDataParser (extraDataParser);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java addExtraDataParser method.
		/// </summary>
		static IntPtr id_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_;
		/// <summary>
		/// <para>Sets a new extra data parser to be used when instantiating beacons. Beacon definitions with multiple data fields from different manufacturers must specify their manufacturer manufacturer-code (from https://www.bluetooth.org/en-us/specification/assigned-numbers/company-identifiers) in their beacon definition to specify their particular data parser to be used. Beacons with only one data field can just use the generic format (m:x-x=xxxxxx) to handle multiple manufacturers fields. </para>
		/// </summary>
		/// <param name="extraDataParser">The beacon definition to add. </param>
		/// <returns>True is added successfully. False if add failed because it already was present. </returns>
		/// <java-name>addExtraDataParser</java-name>
		[global::Android.Runtime.Register ("addExtraDataParser", "(Lorg/altbeacon/beacon/BeaconParser;)Z", "GetAddExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_Handler")]
		public virtual unsafe bool AddExtraDataParser (global::QuabeLia.BoundBeacon.BeaconParser? extraDataParser)
		{
			// Resolved once, then reused by every exact-type call.
			if (id_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_ == IntPtr.Zero)
				id_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_ = JNIEnv.GetMethodID (class_ref, "addExtraDataParser", "(Lorg/altbeacon/beacon/BeaconParser;)Z");
			{
				var __args = stackalloc JValue [1];
				// A null parser is sent as a zero handle, which JNI treats as a Java null;
				// otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [0] = new JValue ((extraDataParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extraDataParser).Handle);
				// The boolean result comes straight from Java in both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_addExtraDataParser_Lorg_altbeacon_beacon_BeaconParser_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraDataParser", "(Lorg/altbeacon/beacon/BeaconParser;)Z"), __args);
			}
		}

		/// <summary>
		/// Cached ID of the static Java bytesToHex method. Static calls have no instance, so there
		/// is no virtual-or-nonvirtual choice.
		/// </summary>
		static IntPtr id_bytesToHex_arrayB;
		/// <java-name>bytesToHex</java-name>
		[global::Android.Runtime.Register ("bytesToHex", "([B)Ljava/lang/String;", "")]
		protected static unsafe string? BytesToHex (byte[]? bytes)
		{
			// GetStaticMethodID is needed here instead of GetMethodID because the Java method is
			// static.
			if (id_bytesToHex_arrayB == IntPtr.Zero)
				id_bytesToHex_arrayB = JNIEnv.GetStaticMethodID (class_ref, "bytesToHex", "([B)Ljava/lang/String;");
			// Copies the managed bytes into a new Java byte array; the argument must be a Java
			// array, not the managed one.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bytes);
				// The Java string result is copied into a managed string and its reference freed.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_bytesToHex_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null input produced a Java array, so the copy-back and release happen
				// only then.
				if (bytes != null) {
					// Copies the Java array back into the caller's array, so any change the Java
					// method made is visible in C#.
					JNIEnv.CopyArray (native_bytes, bytes);
					// Deletes the temporary Java array once its contents have been copied back.
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden three-argument FromScanData.
		/// </summary>
		static Delegate? cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetFromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Handler ()
		{
			if (cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ == null)
				cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_FromScanData_arrayBILandroid_bluetooth_BluetoothDevice_);
			return cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_;
		}

		/// <summary>
		/// Bridges a Java call into a managed override: the scan bytes arrive as a Java array, rssi
		/// as a plain int and the device as a borrowed reference.
		/// </summary>
		static IntPtr n_FromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanData, int rssi, IntPtr native_device)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java bytes into a new managed array, so the override works on a
			// copy.
			byte[]? scanData = (byte[]?) JNIEnv.GetArray (native_scanData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Bluetooth.BluetoothDevice? device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer)!;
			// The managed Beacon result is returned to Java as a local reference; a null result
			// means no match.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromScanData (scanData, rssi, device));
			// Copies the managed array back into the Java array, so changes the override made to
			// the bytes reach the Java caller.
			if (scanData != null) {
				JNIEnv.CopyArray (scanData, native_scanData);
			}
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java three-argument fromScanData method.
		/// </summary>
		static IntPtr id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_;
		/// <summary>
		/// <para>Creates a beacon from the raw bytes read from a Bluetooth LE advertisement. The beacon object is constructed from inspecting the incoming byte stream the identifiers and data fields defined in the beacon layout. Return null if the scanData does not match the beacon layout. </para>
		/// </summary>
		/// <param name="scanData">The raw bytes of the scan record. </param>
		/// <param name="rssi">The RSSI value measured by the RF transceiver during the scan. </param>
		/// <param name="device">The Bluetooth device returned in the onScanResult. </param>
		/// <returns>A beacon constructed from the data, or null if that fails </returns>
		/// <java-name>fromScanData</java-name>
		[global::Android.Runtime.Register ("fromScanData", "([BILandroid/bluetooth/BluetoothDevice;)Lorg/altbeacon/beacon/Beacon;", "GetFromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Handler")]
		public virtual unsafe global::QuabeLia.BoundBeacon.Beacon? FromScanData (byte[]? scanData, int rssi, global::Android.Bluetooth.BluetoothDevice? device)
		{
			if (id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ == IntPtr.Zero)
				id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "fromScanData", "([BILandroid/bluetooth/BluetoothDevice;)Lorg/altbeacon/beacon/Beacon;");
			// The scan bytes are copied into a temporary Java array for the call.
			IntPtr native_scanData = JNIEnv.NewArray (scanData);
			try {
				var __args = stackalloc JValue [3];
				__args [0] = new JValue (native_scanData);
				__args [1] = new JValue (rssi);
				// Argument order must match the JNI signature: byte array, int rssi, then device.
				// For example, an rssi of -70 is passed unchanged in slot 1.
				__args [2] = new JValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// The Beacon result is wrapped through GetObject; a null reference, for data that
				// does not match the layout, gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (JNIEnv.CallObjectMethod  (Handle, id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromScanData", "([BILandroid/bluetooth/BluetoothDevice;)Lorg/altbeacon/beacon/Beacon;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The scan bytes are copied back from Java before the temporary array is deleted,
				// so the caller's array reflects any change made in Java.
				if (scanData != null) {
					JNIEnv.CopyArray (native_scanData, scanData);
					JNIEnv.DeleteLocalRef (native_scanData);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden four-argument FromScanData.
		/// </summary>
		static Delegate? cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_;
#pragma warning disable 0169
		static Delegate GetFromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_Handler ()
		{
			if (cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_ == null)
				cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_FromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_);
			return cb_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_;
		}

		/// <summary>
		/// Like the three-argument callback, with an extra Beacon argument mapped to its managed
		/// peer.
		/// </summary>
		static IntPtr n_FromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesToProcess, int rssi, IntPtr native_device, IntPtr native_beacon)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytesToProcess = (byte[]?) JNIEnv.GetArray (native_bytesToProcess, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Bluetooth.BluetoothDevice? device = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothDevice> (native_device, JniHandleOwnership.DoNotTransfer)!;
			// The Beacon argument is borrowed, so it is mapped without taking ownership.
			global::QuabeLia.BoundBeacon.Beacon? beacon = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (native_beacon, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromScanData (bytesToProcess, rssi, device, beacon));
			if (bytesToProcess != null) {
				JNIEnv.CopyArray (bytesToProcess, native_bytesToProcess);
			}
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java four-argument fromScanData method; it needs its own slot because
		/// the signature differs from the public overload.
		/// </summary>
		static IntPtr id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_;
		/// <java-name>fromScanData</java-name>
		[global::Android.Runtime.Register ("fromScanData", "([BILandroid/bluetooth/BluetoothDevice;Lorg/altbeacon/beacon/Beacon;)Lorg/altbeacon/beacon/Beacon;", "GetFromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_Handler")]
		protected virtual unsafe global::QuabeLia.BoundBeacon.Beacon? FromScanData (byte[]? bytesToProcess, int rssi, global::Android.Bluetooth.BluetoothDevice? device, global::QuabeLia.BoundBeacon.Beacon? beacon)
		{
			if (id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_ == IntPtr.Zero)
				id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_ = JNIEnv.GetMethodID (class_ref, "fromScanData", "([BILandroid/bluetooth/BluetoothDevice;Lorg/altbeacon/beacon/Beacon;)Lorg/altbeacon/beacon/Beacon;");
			// Temporary Java copy of the bytes to process, released in the finally block after
			// copy-back.
			IntPtr native_bytesToProcess = JNIEnv.NewArray (bytesToProcess);
			try {
				var __args = stackalloc JValue [4];
				__args [0] = new JValue (native_bytesToProcess);
				__args [1] = new JValue (rssi);
				__args [2] = new JValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// Slot 3 carries the existing Beacon or a Java null when none is given.
				__args [3] = new JValue ((beacon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) beacon).Handle);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (JNIEnv.CallObjectMethod  (Handle, id_fromScanData_arrayBILandroid_bluetooth_BluetoothDevice_Lorg_altbeacon_beacon_Beacon_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromScanData", "([BILandroid/bluetooth/BluetoothDevice;Lorg/altbeacon/beacon/Beacon;)Lorg/altbeacon/beacon/Beacon;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytesToProcess != null) {
					JNIEnv.CopyArray (native_bytesToProcess, bytesToProcess);
					JNIEnv.DeleteLocalRef (native_bytesToProcess);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden GetBeaconAdvertisementData.
		/// </summary>
		static Delegate? cb_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_;
#pragma warning disable 0169
		static Delegate GetGetBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_Handler ()
		{
			if (cb_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_ == null)
				cb_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_);
			return cb_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_;
		}

		static IntPtr n_GetBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_beacon)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::QuabeLia.BoundBeacon.Beacon? beacon = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.Beacon> (native_beacon, JniHandleOwnership.DoNotTransfer)!;
			// The override's byte array is copied into a new Java array that becomes Java's return
			// value.
			IntPtr __ret = JNIEnv.NewArray (__this.GetBeaconAdvertisementData (beacon));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getBeaconAdvertisementData method.
		/// </summary>
		static IntPtr id_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_;
		/// <java-name>getBeaconAdvertisementData</java-name>
		[global::Android.Runtime.Register ("getBeaconAdvertisementData", "(Lorg/altbeacon/beacon/Beacon;)[B", "GetGetBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_Handler")]
		public virtual unsafe byte[]? GetBeaconAdvertisementData (global::QuabeLia.BoundBeacon.Beacon? beacon)
		{
			if (id_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_ == IntPtr.Zero)
				id_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_ = JNIEnv.GetMethodID (class_ref, "getBeaconAdvertisementData", "(Lorg/altbeacon/beacon/Beacon;)[B");
			{
				var __args = stackalloc JValue [1];
				__args [0] = new JValue ((beacon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) beacon).Handle);
				// The returned Java byte array is copied into a new managed byte[] and its local
				// reference freed.
				if (GetType () == ThresholdType)
					return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBeaconAdvertisementData_Lorg_altbeacon_beacon_Beacon_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]?) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBeaconAdvertisementData", "(Lorg/altbeacon/beacon/Beacon;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden GetHardwareAssistManufacturers.
		/// </summary>
		static Delegate? cb_getHardwareAssistManufacturers;
#pragma warning disable 0169
		static Delegate GetGetHardwareAssistManufacturersHandler ()
		{
			if (cb_getHardwareAssistManufacturers == null)
				cb_getHardwareAssistManufacturers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHardwareAssistManufacturers);
			return cb_getHardwareAssistManufacturers;
		}

		static IntPtr n_GetHardwareAssistManufacturers (IntPtr jnienv, IntPtr native__this)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the override's int array into a new Java int array for the return value.
			return JNIEnv.NewArray (__this.GetHardwareAssistManufacturers ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getHardwareAssistManufacturers method.
		/// </summary>
		static IntPtr id_getHardwareAssistManufacturers;
		/// <summary>
		/// <para>Returns the set of manufacturers for which hardware-assisted parsing can safely be performed. These manufacturers must have implmennted complex parsing logic like that used by Eddystone or URIBeacon so that ignore this flag will totally break their beacon parsing (note: Eddystone in this library does parse this flag). To ignore the flag entirely, return an empty list. To turn hardware assisted parsing off for a particular layout, return null. Note that hardware assisted parsing is incompatible with multiple parser formats.</para>
		/// </summary>
		/// <returns>List of manufacturer codes. </returns>
		/// <java-name>getHardwareAssistManufacturers</java-name>
		[global::Android.Runtime.Register ("getHardwareAssistManufacturers", "()[I", "GetGetHardwareAssistManufacturersHandler")]
		public virtual unsafe int[] GetHardwareAssistManufacturers ()
		{
			if (id_getHardwareAssistManufacturers == IntPtr.Zero)
				id_getHardwareAssistManufacturers = JNIEnv.GetMethodID (class_ref, "getHardwareAssistManufacturers", "()[I");
			// The Java int array is copied into a managed int[] through GetArray.
			if (GetType () == ThresholdType)
				return (int[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getHardwareAssistManufacturers), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]?) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHardwareAssistManufacturers", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden GetIdentifierByteCount.
		/// </summary>
		static Delegate? cb_getIdentifierByteCount_I;
#pragma warning disable 0169
		static Delegate GetGetIdentifierByteCount_IHandler ()
		{
			if (cb_getIdentifierByteCount_I == null)
				cb_getIdentifierByteCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetIdentifierByteCount_I);
			return cb_getIdentifierByteCount_I;
		}

		/// <summary>
		/// Both the identifier index and the result are plain ints, so no references need managing.
		/// </summary>
		static int n_GetIdentifierByteCount_I (IntPtr jnienv, IntPtr native__this, int identifierNum)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetIdentifierByteCount (identifierNum);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getIdentifierByteCount method.
		/// </summary>
		static IntPtr id_getIdentifierByteCount_I;
		/// <java-name>getIdentifierByteCount</java-name>
		[global::Android.Runtime.Register ("getIdentifierByteCount", "(I)I", "GetGetIdentifierByteCount_IHandler")]
		public virtual unsafe int GetIdentifierByteCount (int identifierNum)
		{
			if (id_getIdentifierByteCount_I == IntPtr.Zero)
				id_getIdentifierByteCount_I = JNIEnv.GetMethodID (class_ref, "getIdentifierByteCount", "(I)I");
			{
				var __args = stackalloc JValue [1];
				// The identifier index is passed as is; range checking, if any, happens on the
				// Java side.
				__args [0] = new JValue (identifierNum);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getIdentifierByteCount_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIdentifierByteCount", "(I)I"), __args);
			}
		}

		/// <summary>
		/// Cached ID of the static two-argument longToByteArray; each overload keeps its own ID
		/// because JNI IDs are tied to a signature.
		/// </summary>
		static IntPtr id_longToByteArray_JI;
		/// <java-name>longToByteArray</java-name>
		[global::Android.Runtime.Register ("longToByteArray", "(JI)[B", "")]
		public static unsafe byte[]? LongToByteArray (long longValue, int length)
		{
			// Resolved against the Java class with signature (long, int).
			if (id_longToByteArray_JI == IntPtr.Zero)
				id_longToByteArray_JI = JNIEnv.GetStaticMethodID (class_ref, "longToByteArray", "(JI)[B");
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (longValue);
			__args [1] = new JValue (length);
			// The returned Java byte array is copied into a new managed array, and its local
			// reference is freed.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_longToByteArray_JI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached ID of the three-argument overload, signature (long, int, boolean).
		/// </summary>
		static IntPtr id_longToByteArray_JIZ;
		[global::Android.Runtime.Register ("longToByteArray", "(JIZ)[B", "")]
		public static unsafe byte[]? LongToByteArray (long longValue, int length, bool bigEndian)
		{
			// Looked up separately from the two-argument ID, since "(JI)[B" and "(JIZ)[B" are
			// different methods to JNI.
			if (id_longToByteArray_JIZ == IntPtr.Zero)
				id_longToByteArray_JIZ = JNIEnv.GetStaticMethodID (class_ref, "longToByteArray", "(JIZ)[B");
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (longValue);
			__args [1] = new JValue (length);
			// The endianness flag goes in slot 2 as a JNI boolean, after the value and the length.
			__args [2] = new JValue (bigEndian);
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_longToByteArray_JIZ, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden SetAllowPduOverflow.
		/// </summary>
		static Delegate? cb_setAllowPduOverflow_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetAllowPduOverflow_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setAllowPduOverflow_Ljava_lang_Boolean_ == null)
				cb_setAllowPduOverflow_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllowPduOverflow_Ljava_lang_Boolean_);
			return cb_setAllowPduOverflow_Ljava_lang_Boolean_;
		}

		static void n_SetAllowPduOverflow_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabled)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boxed Boolean argument is mapped without taking ownership; a null argument gives
			// null.
			global::Java.Lang.Boolean? enabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_enabled, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAllowPduOverflow (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setAllowPduOverflow method.
		/// </summary>
		static IntPtr id_setAllowPduOverflow_Ljava_lang_Boolean_;
		/// <summary>
		/// <para>Set whether or not hardware assisted parsing should be allowed to overflo the PDU by up to three bytes. Normally BLE advertisements packets are limited to 31 bytes, but some chipsets, such as Broadcom, will read past this 31 byte limit if the Length byte of the beacon advertisement is set too high. Normally this is considered a bad BLE advertisement, because iOS will not pass through beacon layouts to apps if the beacon does not strictly adhere to the 31 byte limit of a regular BLE packet. But in many beacon applications, the manufacturer has no interest in working with iOS, or has determined that they want to lie about the PDU length in order to squeeze more data into their beacon advertisments even though that will make them incompatible with iOS.</para>
		/// </summary>
		/// <param name="enabled">Whether or not to allow PDU overflow</param>
		/// <java-name>setAllowPduOverflow</java-name>
		[global::Android.Runtime.Register ("setAllowPduOverflow", "(Ljava/lang/Boolean;)V", "GetSetAllowPduOverflow_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetAllowPduOverflow (global::Java.Lang.Boolean? enabled)
		{
			if (id_setAllowPduOverflow_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setAllowPduOverflow_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setAllowPduOverflow", "(Ljava/lang/Boolean;)V");
			{
				var __args = stackalloc JValue [1];
				// Passes a null Boolean as a Java null, so the Java method receives null and not
				// false.
				__args [0] = new JValue ((enabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabled).Handle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAllowPduOverflow_Ljava_lang_Boolean_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowPduOverflow", "(Ljava/lang/Boolean;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden SetBeaconLayout.
		/// </summary>
		static Delegate? cb_setBeaconLayout_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBeaconLayout_Ljava_lang_String_Handler ()
		{
			if (cb_setBeaconLayout_Ljava_lang_String_ == null)
				cb_setBeaconLayout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBeaconLayout_Ljava_lang_String_);
			return cb_setBeaconLayout_Ljava_lang_String_;
		}

		static IntPtr n_SetBeaconLayout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_beaconLayout)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The layout string is copied into a managed string without freeing the caller's
			// reference.
			string? beaconLayout = JNIEnv.GetString (native_beaconLayout, JniHandleOwnership.DoNotTransfer);
			// The override's returned parser goes back to Java as a local reference, keeping
			// chained calls working.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBeaconLayout (beaconLayout));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setBeaconLayout method.
		/// </summary>
		static IntPtr id_setBeaconLayout_Ljava_lang_String_;
		/// <summary>
		/// <para>Sets the beacon layout used to decode the bytes in the incoming beacon advertisement. Bytes are decoded using a simple domain-specific language. <UL><LI> Typical beacons that meet the AltBeacon spec use the default AltBeacon layout: m:2-3=beac,i:4-19,i:20-21,i:22-23,p:24-24,d:25-25 </LI><LI><br> Eddystone UID frames (tx power included): s:0-1=feaa,m:2-2=00,p:3-3:-41,i:4-13,i:14-19 </LI><LI><br> Eddystone UID frames (tx power excluded): s:0-1=feaa,m:2-2=00,i:4-13,i:14-19 </LI><LI><br> Eddystone URL frames: s:0-1=feaa,m:2-2=10,p:3-3:-41,i:4-21v </LI></UL></para>
		/// </summary>
		/// <param name="beaconLayout">String describing where to find the various identifier and ancillary data fields in a beacon advertisement. </param>
		/// <returns>self, for chained method calls</returns>
		/// <java-name>setBeaconLayout</java-name>
		[global::Android.Runtime.Register ("setBeaconLayout", "(Ljava/lang/String;)Lorg/altbeacon/beacon/BeaconParser;", "GetSetBeaconLayout_Ljava_lang_String_Handler")]
		public virtual unsafe global::QuabeLia.BoundBeacon.BeaconParser? SetBeaconLayout (string? beaconLayout)
		{
			if (id_setBeaconLayout_Ljava_lang_String_ == IntPtr.Zero)
				id_setBeaconLayout_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBeaconLayout", "(Ljava/lang/String;)Lorg/altbeacon/beacon/BeaconParser;");
			// The layout text is passed to Java as a temporary string, deleted in the finally
			// block.
			IntPtr native_beaconLayout = JNIEnv.NewString (beaconLayout);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_beaconLayout);
				// The returned parser, per the summary the same object, is mapped to a managed
				// wrapper through GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (JNIEnv.CallObjectMethod  (Handle, id_setBeaconLayout_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBeaconLayout", "(Ljava/lang/String;)Lorg/altbeacon/beacon/BeaconParser;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary layout string whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_beaconLayout);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden SetHardwareAssistManufacturerCodes.
		/// </summary>
		static Delegate? cb_setHardwareAssistManufacturerCodes_arrayI;
#pragma warning disable 0169
		static Delegate GetSetHardwareAssistManufacturerCodes_arrayIHandler ()
		{
			if (cb_setHardwareAssistManufacturerCodes_arrayI == null)
				cb_setHardwareAssistManufacturerCodes_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHardwareAssistManufacturerCodes_arrayI);
			return cb_setHardwareAssistManufacturerCodes_arrayI;
		}

		static void n_SetHardwareAssistManufacturerCodes_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_manufacturers)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int array into a managed one for the override.
			int[]? manufacturers = (int[]?) JNIEnv.GetArray (native_manufacturers, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetHardwareAssistManufacturerCodes (manufacturers);
			// Writes back any change the override made to the codes, so the Java caller's array
			// matches.
			if (manufacturers != null) {
				JNIEnv.CopyArray (manufacturers, native_manufacturers);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setHardwareAssistManufacturerCodes method.
		/// </summary>
		static IntPtr id_setHardwareAssistManufacturerCodes_arrayI;
		/// <java-name>setHardwareAssistManufacturerCodes</java-name>
		[global::Android.Runtime.Register ("setHardwareAssistManufacturerCodes", "([I)V", "GetSetHardwareAssistManufacturerCodes_arrayIHandler")]
		public virtual unsafe void SetHardwareAssistManufacturerCodes (int[]? manufacturers)
		{
			if (id_setHardwareAssistManufacturerCodes_arrayI == IntPtr.Zero)
				id_setHardwareAssistManufacturerCodes_arrayI = JNIEnv.GetMethodID (class_ref, "setHardwareAssistManufacturerCodes", "([I)V");
			// Copies the codes into a temporary Java int array for the call.
			IntPtr native_manufacturers = JNIEnv.NewArray (manufacturers);
			try {
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (native_manufacturers);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHardwareAssistManufacturerCodes_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHardwareAssistManufacturerCodes", "([I)V"), __args);
			} finally {
				// A null input created no Java array, so the copy-back and delete are skipped for
				// it.
				if (manufacturers != null) {
					JNIEnv.CopyArray (native_manufacturers, manufacturers);
					JNIEnv.DeleteLocalRef (native_manufacturers);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to an overridden SetMatchingBeaconTypeCode.
		/// </summary>
		static Delegate? cb_setMatchingBeaconTypeCode_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetMatchingBeaconTypeCode_Ljava_lang_Long_Handler ()
		{
			if (cb_setMatchingBeaconTypeCode_Ljava_lang_Long_ == null)
				cb_setMatchingBeaconTypeCode_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMatchingBeaconTypeCode_Ljava_lang_Long_);
			return cb_setMatchingBeaconTypeCode_Ljava_lang_Long_;
		}

		static IntPtr n_SetMatchingBeaconTypeCode_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeCode)
		{
			global::QuabeLia.BoundBeacon.BeaconParser __this = global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Long argument is mapped to its managed peer without taking ownership of the
			// caller's reference.
			global::Java.Lang.Long typeCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_typeCode, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMatchingBeaconTypeCode (typeCode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setMatchingBeaconTypeCode method.
		/// </summary>
		static IntPtr id_setMatchingBeaconTypeCode_Ljava_lang_Long_;
		/// <summary>
		/// <para>Sets the type code used to distinguish the beacon from others at the BeaconManager level. Only beacons with matching type codes will be returned from the ranging and monitoring APIs. </para>
		/// </summary>
		/// <param name="typeCode">The type code for beacons to be matched.</param>
		/// <returns>self, for chained method calls</returns>
		/// <java-name>setMatchingBeaconTypeCode</java-name>
		[global::Android.Runtime.Register ("setMatchingBeaconTypeCode", "(Ljava/lang/Long;)Lorg/altbeacon/beacon/BeaconParser;", "GetSetMatchingBeaconTypeCode_Ljava_lang_Long_Handler")]
		public virtual unsafe global::QuabeLia.BoundBeacon.BeaconParser? SetMatchingBeaconTypeCode (global::Java.Lang.Long? typeCode)
		{
			if (id_setMatchingBeaconTypeCode_Ljava_lang_Long_ == IntPtr.Zero)
				id_setMatchingBeaconTypeCode_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setMatchingBeaconTypeCode", "(Ljava/lang/Long;)Lorg/altbeacon/beacon/BeaconParser;");
			{
				var __args = stackalloc JValue [1];
				// A null type code is sent to Java as null; otherwise the Long's existing handle
				// is passed.
				__args [0] = new JValue ((typeCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeCode).Handle);
				// As with SetBeaconLayout, the returned parser reference is wrapped so calls can
				// be chained.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (JNIEnv.CallObjectMethod  (Handle, id_setMatchingBeaconTypeCode_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::QuabeLia.BoundBeacon.BeaconParser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMatchingBeaconTypeCode", "(Ljava/lang/Long;)Lorg/altbeacon/beacon/BeaconParser;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
