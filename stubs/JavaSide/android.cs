// Java side, standing in for android.os.Parcel, android.os.Parcelable (with its Creator) and
// android.bluetooth.BluetoothDevice.
using System.Collections.Generic;

namespace android.os {

	public interface Parcelable {
		int describeContents ();
		void writeToParcel (Parcel dest, int flags);

		public interface Creator {
			object? createFromParcel (Parcel source);
			object?[] newArray (int size);
		}
	}

	// An ordered list of written values and the position the next write or read uses.
	public sealed class Parcel {
		readonly List<object?> mValues = new ();
		int mPosition;

		public static Parcel obtain () => new Parcel ();

		public void setDataPosition (int pos) => mPosition = pos;

		void write (object? value)
		{
			if (mPosition < mValues.Count)
				mValues [mPosition] = value;
			else
				mValues.Add (value);
			mPosition++;
		}

		/// <summary>
		/// Reading past the last written value throws here, where Android's Parcel returns zero or
		/// null.
		/// </summary>
		object? read () => mValues [mPosition++];

		public void writeInt (int value) => write (value);
		public int readInt () => (int) read ()!;
		public void writeLong (long value) => write (value);
		public long readLong () => (long) read ()!;
		public void writeDouble (double value) => write (value);
		public double readDouble () => (double) read ()!;
		public void writeString (string? value) => write (value);
		public string? readString () => (string?) read ();
	}
}

namespace android.bluetooth {

	public sealed class BluetoothDevice {
		readonly string? mAddress;
		readonly string? mName;

		public BluetoothDevice (string? address, string? name)
		{
			mAddress = address;
			mName = name;
		}

		public string? getAddress () => mAddress;
		public string? getName () => mName;
	}
}
