// Stand-in for Mono.Android's Android.OS parcel types (IParcelable, IParcelableCreator and its invoker,
// ParcelableWriteFlags, Parcel) and for Android.Bluetooth.BluetoothDevice, a device that is built here
// from an address and a name instead of coming from a Bluetooth scan.
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject {
		int DescribeContents ();
		void WriteToParcel (Parcel? dest, ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject {
		Java.Lang.Object? CreateFromParcel (Parcel? source);
		Java.Lang.Object?[]? NewArray (int size);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		static IntPtr java_class_handle;
		static IntPtr id_createFromParcel, id_newArray;

		static IntPtr java_class_ref => JNIEnv.FindClass ("android/os/Parcelable$Creator", ref java_class_handle);

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe Java.Lang.Object? CreateFromParcel (Parcel? source)
		{
			if (id_createFromParcel == IntPtr.Zero)
				id_createFromParcel = JNIEnv.GetMethodID (java_class_ref, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (source);
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createFromParcel, args), JniHandleOwnership.TransferLocalRef);
		}

		public unsafe Java.Lang.Object?[]? NewArray (int size)
		{
			if (id_newArray == IntPtr.Zero)
				id_newArray = JNIEnv.GetMethodID (java_class_ref, "newArray", "(I)[Ljava/lang/Object;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (size);
			return (Java.Lang.Object?[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_newArray, args), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}
	}

	[Flags]
	public enum ParcelableWriteFlags {
		/// <summary>
		/// Only None is defined in this stub; Mono.Android's ParcelableWriteFlags also has
		/// ReturnValue.
		/// </summary>
		None = 0,
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static Parcel Obtain () => new Parcel (JavaVM.ToHandle (android.os.Parcel.obtain ()), JniHandleOwnership.TransferLocalRef);

		public void SetDataPosition (int pos) => ((android.os.Parcel) JavaVM.Resolve (Handle)!).setDataPosition (pos);
	}
}

namespace Android.Bluetooth {

	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed class BluetoothDevice : Java.Lang.Object {
		BluetoothDevice (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public BluetoothDevice (string? address, string? name)
			: base (JavaVM.ToHandle (new android.bluetooth.BluetoothDevice (address, name)), JniHandleOwnership.TransferLocalRef) {}
	}
}
