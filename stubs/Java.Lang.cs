// Stand-in for Mono.Android's Java.Lang peers (Object, Throwable, Exception, RuntimeException and the
// boxes Boolean, Integer, Long, Double) and Java.IO.ISerializable. Each managed object is the peer of
// one Java-side object, reached through its Handle.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static IntPtr java_class_handle;
		IntPtr handle;

		// A .NET object made here gets a new Java object as its peer.
		public Object ()
		{
			SetHandle (JavaVM.NewJavaPeer (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.AddPeer (value, this);
		}

		/// <summary>
		/// The transfer argument is ignored and no reference is released, whereas under
		/// TransferLocalRef Mono.Android deletes the local reference after finding or making the
		/// peer.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JavaVM.GetObject (handle, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// As in Mono.Android, these are the Java object's equals, hashCode and toString.
		public override bool Equals (object? obj) =>
			obj is IJavaObject other && Equals (JavaVM.Resolve (handle), JavaVM.Resolve (other.Handle));

		public override int GetHashCode () => JavaVM.Resolve (handle)?.GetHashCode () ?? 0;

		public override string? ToString () => JavaVM.Resolve (handle)?.ToString ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		static IntPtr java_class_handle;
		IntPtr handle;

		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			if (javaReference != IntPtr.Zero)
				SetHandle (javaReference, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.AddPeer (value, this);
		}

		public override string Message => (JavaVM.Resolve (handle) as java.lang.Throwable)?.getMessage () ?? base.Message;
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Boolean (bool value) : base (JavaVM.ToHandle (value), JniHandleOwnership.TransferLocalRef) {}
		public bool BooleanValue () => (bool) JavaVM.Resolve (Handle)!;
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Integer (int value) : base (JavaVM.ToHandle (value), JniHandleOwnership.TransferLocalRef) {}
		public int IntValue () => (int) JavaVM.Resolve (Handle)!;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object {
		Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Long (long value) : base (JavaVM.ToHandle (value), JniHandleOwnership.TransferLocalRef) {}
		public long LongValue () => (long) JavaVM.Resolve (Handle)!;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object {
		Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Double (double value) : base (JavaVM.ToHandle (value), JniHandleOwnership.TransferLocalRef) {}
		public double DoubleValue () => (double) JavaVM.Resolve (Handle)!;
	}
}

namespace Java.IO {

	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject {
	}
}
