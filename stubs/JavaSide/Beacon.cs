// Java side, standing in for the Java library's org.altbeacon.beacon.Beacon and Beacon.Builder. The
// fields carry the names and types that the binding's JNI calls give.
using System.Collections.Generic;
using System.Linq;
using org.altbeacon.beacon.client;
using org.altbeacon.beacon.distance;

namespace org.altbeacon.beacon {

	public class Beacon : android.os.Parcelable {
		public static readonly android.os.Parcelable.Creator CREATOR = new BeaconCreator ();
		protected static BeaconDataFactory? beaconDataFactory;
		protected static DistanceCalculator? sDistanceCalculator;
		static bool sHardwareEqualityEnforced;

		protected internal List<object?> mIdentifiers = new ();
		protected internal List<object?> mDataFields = new ();
		protected internal List<object?> mExtraDataFields = new ();
		protected internal double? mDistance;
		protected internal int mRssi;
		protected internal int mTxPower;
		protected internal int mBeaconTypeCode;
		protected internal int mServiceUuid = -1;
		protected internal int mManufacturer = -1;
		protected internal string? mBluetoothAddress;
		protected internal string? mBluetoothName;
		protected internal string? mParserIdentifier;
		protected internal bool mMultiFrameBeacon;
		double? mRunningAverageRssi;
		int mRssiMeasurementCount;
		int mPacketCount;

		protected internal Beacon ()
		{
		}

		protected Beacon (Beacon otherBeacon)
		{
			copyFrom (otherBeacon);
		}

		// Reads back, in order, what writeToParcel writes.
		protected Beacon (android.os.Parcel @in)
		{
			mIdentifiers = Enumerable.Range (0, @in.readInt ()).Select (_ => @in.readString () is { } id ? (object?) Identifier.parse (id) : null).ToList ();
			mDataFields = Enumerable.Range (0, @in.readInt ()).Select (_ => (object?) @in.readLong ()).ToList ();
			mExtraDataFields = Enumerable.Range (0, @in.readInt ()).Select (_ => (object?) @in.readLong ()).ToList ();
			mTxPower = @in.readInt ();
			mRssi = @in.readInt ();
			mBeaconTypeCode = @in.readInt ();
			mServiceUuid = @in.readInt ();
			mManufacturer = @in.readInt ();
			mBluetoothAddress = @in.readString ();
			mBluetoothName = @in.readString ();
			mParserIdentifier = @in.readString ();
			mMultiFrameBeacon = @in.readInt () != 0;
			mRunningAverageRssi = @in.readInt () != 0 ? @in.readDouble () : null;
			mRssiMeasurementCount = @in.readInt ();
			mPacketCount = @in.readInt ();
		}

		public void writeToParcel (android.os.Parcel @out, int flags)
		{
			@out.writeInt (mIdentifiers.Count);
			mIdentifiers.ForEach (id => @out.writeString (id?.ToString ()));
			@out.writeInt (mDataFields.Count);
			mDataFields.ForEach (field => @out.writeLong ((long) field!));
			@out.writeInt (mExtraDataFields.Count);
			mExtraDataFields.ForEach (field => @out.writeLong ((long) field!));
			@out.writeInt (mTxPower);
			@out.writeInt (mRssi);
			@out.writeInt (mBeaconTypeCode);
			@out.writeInt (mServiceUuid);
			@out.writeInt (mManufacturer);
			@out.writeString (mBluetoothAddress);
			@out.writeString (mBluetoothName);
			@out.writeString (mParserIdentifier);
			@out.writeInt (mMultiFrameBeacon ? 1 : 0);
			@out.writeInt (mRunningAverageRssi == null ? 0 : 1);
			if (mRunningAverageRssi != null)
				@out.writeDouble (mRunningAverageRssi.Value);
			@out.writeInt (mRssiMeasurementCount);
			@out.writeInt (mPacketCount);
		}

		public int describeContents () => 0;

		sealed class BeaconCreator : android.os.Parcelable.Creator {
			public object? createFromParcel (android.os.Parcel source) => new Beacon (source);
			public object?[] newArray (int size) => new Beacon? [size];
		}

		void copyFrom (Beacon b)
		{
			mIdentifiers = new (b.mIdentifiers);
			mDataFields = new (b.mDataFields);
			mExtraDataFields = new (b.mExtraDataFields);
			mDistance = b.mDistance;
			mRssi = b.mRssi;
			mTxPower = b.mTxPower;
			mBeaconTypeCode = b.mBeaconTypeCode;
			mServiceUuid = b.mServiceUuid;
			mManufacturer = b.mManufacturer;
			mBluetoothAddress = b.mBluetoothAddress;
			mBluetoothName = b.mBluetoothName;
			mParserIdentifier = b.mParserIdentifier;
			mMultiFrameBeacon = b.mMultiFrameBeacon;
			mRunningAverageRssi = b.mRunningAverageRssi;
			mRssiMeasurementCount = b.mRssiMeasurementCount;
			mPacketCount = b.mPacketCount;
		}

		/// <summary>
		/// An absent identifier gives null here, whereas the Java library's getId1, getId2 and
		/// getId3 read the list directly and throw IndexOutOfBoundsException.
		/// </summary>
		public Identifier? getId1 () => mIdentifiers.Count > 0 ? (Identifier?) mIdentifiers [0] : null;
		public Identifier? getId2 () => mIdentifiers.Count > 1 ? (Identifier?) mIdentifiers [1] : null;
		public Identifier? getId3 () => mIdentifiers.Count > 2 ? (Identifier?) mIdentifiers [2] : null;

		public Identifier? getIdentifier (int i)
		{
			if (i < 0 || i >= mIdentifiers.Count)
				throw new java.lang.IndexOutOfBoundsException ($"Index: {i}, Size: {mIdentifiers.Count}");
			return (Identifier?) mIdentifiers [i];
		}

		/// <summary>
		/// Returns the beacon's own list, so changes to it write through to the beacon, whereas the
		/// Java library hands out an unmodifiable view.
		/// </summary>
		public List<object?> getDataFields () => mDataFields;

		public void setExtraDataFields (List<object?> fields) => mExtraDataFields = new (fields);

		public bool isExtraBeaconData () => mIdentifiers.Count == 0 && mDataFields.Count == 0 && mExtraDataFields.Count > 0;

		public bool isMultiFrameBeacon () => mMultiFrameBeacon;

		public void setRssi (int rssi)
		{
			mRssi = rssi;
			mDistance = null;
		}

		public double getRunningAverageRssi () => mRunningAverageRssi ?? mRssi;

		public void setRunningAverageRssi (double rssi)
		{
			mRunningAverageRssi = rssi;
			mDistance = null;
		}

		public void setRssiMeasurementCount (int rssiMeasurementCount) => mRssiMeasurementCount = rssiMeasurementCount;
		public int getMeasurementCount () => mRssiMeasurementCount;
		public int getPacketCount () => mPacketCount;
		public void setPacketCount (int packetCount) => mPacketCount = packetCount;

		public double getDistance ()
		{
			mDistance ??= calculateDistance (mTxPower, mRunningAverageRssi ?? mRssi);
			return mDistance!.Value;
		}

		protected static double? calculateDistance (int txPower, double bestRssiAvailable) =>
			sDistanceCalculator?.calculateDistance (txPower, bestRssiAvailable) ?? -1.0;

		public static void setDistanceCalculator (DistanceCalculator? dc) => sDistanceCalculator = dc;

		public static bool getHardwareEqualityEnforced () => sHardwareEqualityEnforced;
		public static void setHardwareEqualityEnforced (bool e) => sHardwareEqualityEnforced = e;

		public void requestData (BeaconDataNotifier notifier)
		{
			// The Java library's Beacon starts with a default factory already set, which reports
			// to the notifier that no data is available, so its requestData does not fail this
			// way. This stub starts with no factory and throws IllegalStateException.
			if (beaconDataFactory == null)
				throw new java.lang.IllegalStateException ("No BeaconDataFactory is set.");
			beaconDataFactory.requestBeaconData (this, notifier);
		}

		public override bool Equals (object? that) =>
			that is Beacon other && mIdentifiers.SequenceEqual (other.mIdentifiers) &&
			(!sHardwareEqualityEnforced || mBluetoothAddress == other.mBluetoothAddress);

		public override int GetHashCode ()
		{
			var hash = new System.HashCode ();
			mIdentifiers.ForEach (hash.Add);
			if (sHardwareEqualityEnforced)
				hash.Add (mBluetoothAddress);
			return hash.ToHashCode ();
		}

		public override string ToString () => string.Join (" ", mIdentifiers.Select ((id, i) => $"id{i + 1}: {id}"));

		public class Builder {
			protected Beacon mBeacon = new ();

			public Beacon build () => mBeacon;

			public Builder copyBeaconFields (Beacon beacon)
			{
				mBeacon.copyFrom (beacon);
				return this;
			}

			public Builder setIdentifiers (List<object?> identifiers)
			{
				mBeacon.mIdentifiers = new (identifiers);
				return this;
			}

			public Builder setId1 (string id1String) => setId (0, id1String);
			public Builder setId2 (string id2String) => setId (1, id2String);
			public Builder setId3 (string id3String) => setId (2, id3String);

			Builder setId (int index, string text)
			{
				var id = Identifier.parse (text);
				while (mBeacon.mIdentifiers.Count <= index)
					mBeacon.mIdentifiers.Add (null);
				mBeacon.mIdentifiers [index] = id;
				return this;
			}

			public Builder setDataFields (List<object?> dataFields)
			{
				mBeacon.mDataFields = new (dataFields);
				return this;
			}

			public Builder setExtraDataFields (List<object?> extraDataFields)
			{
				mBeacon.mExtraDataFields = new (extraDataFields);
				return this;
			}

			public Builder setTxPower (int txPower) { mBeacon.mTxPower = txPower; return this; }
			public Builder setRssi (int rssi) { mBeacon.mRssi = rssi; return this; }
			public Builder setRunningAverageRssi (double rssi) { mBeacon.mRunningAverageRssi = rssi; return this; }
			public Builder setManufacturer (int manufacturer) { mBeacon.mManufacturer = manufacturer; return this; }
			public Builder setServiceUuid (int serviceUuid) { mBeacon.mServiceUuid = serviceUuid; return this; }
			public Builder setBeaconTypeCode (int beaconTypeCode) { mBeacon.mBeaconTypeCode = beaconTypeCode; return this; }
			public Builder setBluetoothAddress (string bluetoothAddress) { mBeacon.mBluetoothAddress = bluetoothAddress; return this; }
			public Builder setBluetoothName (string name) { mBeacon.mBluetoothName = name; return this; }
			public Builder setParserIdentifier (string id) { mBeacon.mParserIdentifier = id; return this; }
			public Builder setMultiFrameBeacon (bool multiFrameBeacon) { mBeacon.mMultiFrameBeacon = multiFrameBeacon; return this; }
		}
	}
}
