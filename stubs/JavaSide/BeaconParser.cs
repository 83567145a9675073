// Java side, standing in for the Java library's org.altbeacon.beacon.BeaconParser: beacon layouts,
// reading advertisements with them and encoding beacons for transmitting. The fields carry the
// names and types that the binding's JNI calls give.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace org.altbeacon.beacon {

	public class BeaconParser {
		public class BeaconLayoutException : java.lang.RuntimeException {
			public BeaconLayoutException (string? s) : base (s) {}
		}

		// Offsets are inclusive and count from the first payload byte of the matching AD structure.
		static readonly Regex term = new (
			@"^(?:(?<k>[ms]):(?<s>\d+)-(?<e>\d+)=(?<hex>[0-9A-Fa-f]{1,16})" +
			@"|(?<k>i):(?<s>\d+)-(?<e>\d+)(?<f>[lv]*)" +
			@"|(?<k>d):(?<s>\d+)-(?<e>\d+)(?<f>l?)" +
			@"|(?<k>p):(?<s>\d+)-(?<e>\d+)(?::(?<c>-?\d+))?" +
			@"|(?<k>x))$");
		const int ManufacturerData = 0xFF;
		const int ServiceData = 0x16;

		protected string? mIdentifier;
		protected string? mBeaconLayout;
		protected List<object?> extraParsers = new ();
		protected bool? mAllowPduOverflow = true;
		protected bool? mExtraFrame;
		protected int? mDBmCorrection;
		protected int? mLayoutSize;
		protected long? mMatchingBeaconTypeCode;
		protected int? mMatchingBeaconTypeCodeStartOffset;
		protected int? mMatchingBeaconTypeCodeEndOffset;
		protected long? mServiceUuid;
		protected int? mServiceUuidStartOffset;
		protected int? mServiceUuidEndOffset;
		protected int? mPowerStartOffset;
		protected int? mPowerEndOffset;
		protected List<object?> mIdentifierStartOffsets = new ();
		protected List<object?> mIdentifierEndOffsets = new ();
		protected List<object?> mIdentifierLittleEndianFlags = new ();
		protected List<object?> mIdentifierVariableLengthFlags = new ();
		protected List<object?> mDataStartOffsets = new ();
		protected List<object?> mDataEndOffsets = new ();
		protected List<object?> mDataLittleEndianFlags = new ();
		protected int[] mHardwareAssistManufacturers = new int [0];

		public BeaconParser ()
		{
		}

		public BeaconParser (string? identifier)
		{
			mIdentifier = identifier;
		}

		public BeaconParser setBeaconLayout (string beaconLayout)
		{
			mIdentifierStartOffsets = new ();
			mIdentifierEndOffsets = new ();
			mIdentifierLittleEndianFlags = new ();
			mIdentifierVariableLengthFlags = new ();
			mDataStartOffsets = new ();
			mDataEndOffsets = new ();
			mDataLittleEndianFlags = new ();
			mMatchingBeaconTypeCode = null;
			mServiceUuid = mServiceUuidStartOffset = mServiceUuidEndOffset = null;
			mPowerStartOffset = mPowerEndOffset = mDBmCorrection = null;
			mExtraFrame = false;
			int layoutSize = 0;
			foreach (var text in beaconLayout.Split (',')) {
				var match = term.Match (text);
				if (!match.Success)
					throw new BeaconLayoutException ("Cannot parse beacon layout term: " + text);
				var kind = match.Groups ["k"].Value;
				if (kind == "x") {
					mExtraFrame = true;
					continue;
				}
				int start = int.Parse (match.Groups ["s"].Value), end = int.Parse (match.Groups ["e"].Value);
				// The i: and d: terms here take only the l and v flags, while the library's
				// patterns also accept b for big-endian.
				var flags = match.Groups ["f"].Value;
				switch (kind) {
				case "m":
					mMatchingBeaconTypeCodeStartOffset = start;
					mMatchingBeaconTypeCodeEndOffset = end;
					mMatchingBeaconTypeCode = Convert.ToInt64 (match.Groups ["hex"].Value, 16);
					break;
				case "s":
					mServiceUuidStartOffset = start;
					mServiceUuidEndOffset = end;
					mServiceUuid = Convert.ToInt64 (match.Groups ["hex"].Value, 16);
					break;
				case "i":
					mIdentifierStartOffsets.Add (start);
					mIdentifierEndOffsets.Add (end);
					mIdentifierLittleEndianFlags.Add (flags.Contains ('l'));
					mIdentifierVariableLengthFlags.Add (flags.Contains ('v'));
					break;
				case "d":
					mDataStartOffsets.Add (start);
					mDataEndOffsets.Add (end);
					mDataLittleEndianFlags.Add (flags == "l");
					break;
				case "p":
					mPowerStartOffset = start;
					mPowerEndOffset = end;
					if (match.Groups ["c"].Success)
						mDBmCorrection = int.Parse (match.Groups ["c"].Value);
					break;
				}
				layoutSize = Math.Max (layoutSize, end + 1);
			}
			if (mMatchingBeaconTypeCode == null)
				throw new BeaconLayoutException ("The beacon layout has no type code (m:) term: " + beaconLayout);
			// The library also refuses a layout with no x term that lacks an i: identifier term;
			// this stub accepts such a layout.
			if (mPowerStartOffset == null && mExtraFrame != true)
				throw new BeaconLayoutException ("The beacon layout has no power (p:) term: " + beaconLayout);
			mLayoutSize = layoutSize;
			mBeaconLayout = beaconLayout;
			return this;
		}

		public string? getLayout () => mBeaconLayout;
		public string? getIdentifier () => mIdentifier;
		public int getIdentifierCount () => mIdentifierStartOffsets.Count;
		public int getDataFieldCount () => mDataStartOffsets.Count;
		public int getIdentifierByteCount (int identifierNum) => (int) mIdentifierEndOffsets [identifierNum]! - (int) mIdentifierStartOffsets [identifierNum]! + 1;
		public long? getMatchingBeaconTypeCode () => mMatchingBeaconTypeCode;
		public int getMatchingBeaconTypeCodeStartOffset () => mMatchingBeaconTypeCodeStartOffset ?? -1;
		public int getMatchingBeaconTypeCodeEndOffset () => mMatchingBeaconTypeCodeEndOffset ?? -1;
		public long? getServiceUuid () => mServiceUuid;
		public int getMServiceUuidStartOffset () => mServiceUuidStartOffset ?? -1;
		public int getServiceUuidEndOffset () => mServiceUuidEndOffset ?? -1;
		public int getPowerCorrection () => mDBmCorrection ?? 0;

		public BeaconParser setMatchingBeaconTypeCode (long? typeCode)
		{
			mMatchingBeaconTypeCode = typeCode;
			return this;
		}

		public void setAllowPduOverflow (bool? enabled) => mAllowPduOverflow = enabled;

		public void setHardwareAssistManufacturerCodes (int[] manufacturers) => mHardwareAssistManufacturers = (int[]) manufacturers.Clone ();
		public int[] getHardwareAssistManufacturers () => mHardwareAssistManufacturers;

		public bool addExtraDataParser (BeaconParser extraDataParser)
		{
			if (extraParsers.Contains (extraDataParser))
				return false;
			extraParsers.Add (extraDataParser);
			return true;
		}

		public List<object?> getExtraDataParsers () => new (extraParsers);

		public Beacon? fromScanData (byte[] scanData, int rssi, android.bluetooth.BluetoothDevice? device) =>
			fromScanData (scanData, rssi, device, new Beacon ());

		protected Beacon? fromScanData (byte[] bytesToProcess, int rssi, android.bluetooth.BluetoothDevice? device, Beacon beacon)
		{
			var payload = findPayload (bytesToProcess);
			if (payload == null)
				return null;
			int missing = requiredLength () - payload.Length;
			if (missing > 0) {
				if (mAllowPduOverflow != true || missing > 3)
					return null;
				Array.Resize (ref payload, payload.Length + missing);
			}
			var identifiers = new List<object?> ();
			for (int i = 0; i < mIdentifierStartOffsets.Count; i++) {
				int start = (int) mIdentifierStartOffsets [i]!, end = (int) mIdentifierEndOffsets [i]!;
				if ((bool) mIdentifierVariableLengthFlags [i]!)
					end = Math.Min (end, payload.Length - 1);
				identifiers.Add (Identifier.fromBytes (payload, start, end + 1, (bool) mIdentifierLittleEndianFlags [i]!));
			}
			var data = new List<object?> ();
			for (int i = 0; i < mDataStartOffsets.Count; i++)
				data.Add (read (payload, (int) mDataStartOffsets [i]!, (int) mDataEndOffsets [i]!, (bool) mDataLittleEndianFlags [i]!));
			beacon.mIdentifiers = identifiers;
			if (mExtraFrame == true)
				beacon.mExtraDataFields = data;
			else
				beacon.mDataFields = data;
			if (mPowerStartOffset != null)
				beacon.mTxPower = (sbyte) payload [mPowerStartOffset.Value] + getPowerCorrection ();
			beacon.mRssi = rssi;
			beacon.mBeaconTypeCode = (int) read (payload, mMatchingBeaconTypeCodeStartOffset!.Value, mMatchingBeaconTypeCodeEndOffset!.Value, false);
			if (mServiceUuid != null)
				beacon.mServiceUuid = (int) mServiceUuid.Value;
			else
				beacon.mManufacturer = (int) read (payload, 0, 1, true);
			beacon.mBluetoothAddress = device?.getAddress ();
			beacon.mBluetoothName = device?.getName ();
			beacon.mParserIdentifier = mIdentifier;
			beacon.mMultiFrameBeacon = extraParsers.Count > 0 || mExtraFrame == true;
			return beacon;
		}

		// The payload of the first AD structure ([length][type][length - 1 bytes]) of this layout's
		// type whose service UUID and type code match.
		byte[]? findPayload (byte[] scanRecord)
		{
			int type = mServiceUuid != null ? ServiceData : ManufacturerData;
			for (int pos = 0; pos + 1 < scanRecord.Length && scanRecord [pos] != 0; pos += scanRecord [pos] + 1) {
				var payload = scanRecord [(pos + 2)..Math.Min (pos + 1 + scanRecord [pos], scanRecord.Length)];
				if (scanRecord [pos + 1] == type && matches (payload))
					return payload;
			}
			return null;
		}

		bool matches (byte[] payload)
		{
			if (mServiceUuid != null && (payload.Length <= mServiceUuidEndOffset || read (payload, mServiceUuidStartOffset!.Value, mServiceUuidEndOffset!.Value, true) != mServiceUuid))
				return false;
			return payload.Length > mMatchingBeaconTypeCodeEndOffset &&
				read (payload, mMatchingBeaconTypeCodeStartOffset!.Value, mMatchingBeaconTypeCodeEndOffset!.Value, false) == mMatchingBeaconTypeCode;
		}

		// The payload bytes the layout reads; a variable-length identifier needs only its first byte.
		int requiredLength ()
		{
			var ends = new List<int?> { mMatchingBeaconTypeCodeEndOffset, mServiceUuidEndOffset, mPowerEndOffset };
			ends.AddRange (mDataEndOffsets.Cast<int?> ());
			for (int i = 0; i < mIdentifierStartOffsets.Count; i++)
				ends.Add ((int?) ((bool) mIdentifierVariableLengthFlags [i]! ? mIdentifierStartOffsets [i] : mIdentifierEndOffsets [i]));
			return ends.Max () + 1 ?? 0;
		}

		static long read (byte[] bytes, int start, int end, bool littleEndian)
		{
			long value = 0;
			for (int i = start; i <= end; i++)
				value = value << 8 | bytes [littleEndian ? end - (i - start) : i];
			return value;
		}

		// The advertisement from layout offset 2 on: the bytes after the length, the AD type and the
		// manufacturer code or service UUID. Identifiers and data fields the beacon lacks stay zero.
		public byte[] getBeaconAdvertisementData (Beacon beacon)
		{
			var identifiers = beacon.mIdentifiers.Select (id => ((Identifier?) id)?.toByteArray () ?? new byte [0]).ToList ();
			int length = requiredLength ();
			for (int i = 0; i < identifiers.Count && i < mIdentifierStartOffsets.Count; i++)
				if ((bool) mIdentifierVariableLengthFlags [i]!)
					length = Math.Max (length, (int) mIdentifierStartOffsets [i]! + identifiers [i].Length);
			var advertisement = new byte [length - 2];
			write (advertisement, mMatchingBeaconTypeCode!.Value, mMatchingBeaconTypeCodeStartOffset!.Value, mMatchingBeaconTypeCodeEndOffset!.Value, false);
			for (int i = 0; i < identifiers.Count && i < mIdentifierStartOffsets.Count; i++) {
				var bytes = identifiers [i];
				if ((bool) mIdentifierLittleEndianFlags [i]!)
					Array.Reverse (bytes);
				int start = (int) mIdentifierStartOffsets [i]!, end = (int) mIdentifierEndOffsets [i]!;
				int count = (bool) mIdentifierVariableLengthFlags [i]! ? bytes.Length : Math.Min (bytes.Length, end - start + 1);
				Array.Copy (bytes, 0, advertisement, start - 2, count);
			}
			if (mPowerStartOffset != null)
				advertisement [mPowerStartOffset.Value - 2] = (byte) (beacon.mTxPower - getPowerCorrection ());
			var data = mExtraFrame == true ? beacon.mExtraDataFields : beacon.mDataFields;
			for (int i = 0; i < data.Count && i < mDataStartOffsets.Count; i++)
				write (advertisement, (long) data [i]!, (int) mDataStartOffsets [i]!, (int) mDataEndOffsets [i]!, (bool) mDataLittleEndianFlags [i]!);
			return advertisement;
		}

		static void write (byte[] advertisement, long value, int start, int end, bool littleEndian)
		{
			for (int i = start; i <= end; i++)
				advertisement [i - 2] = (byte) (value >> 8 * (littleEndian ? i - start : end - i));
		}

		public static byte[] longToByteArray (long longValue, int length) => longToByteArray (longValue, length, true);

		public static byte[] longToByteArray (long longValue, int length, bool bigEndian)
		{
			var bytes = new byte [length];
			for (int i = 0; i < length; i++)
				bytes [i] = (byte) (longValue >> 8 * (bigEndian ? length - 1 - i : i));
			return bytes;
		}

		protected static string bytesToHex (byte[] bytes) => Convert.ToHexString (bytes).ToLowerInvariant ();

		public override bool Equals (object? o) => o is BeaconParser other && other.mBeaconLayout == mBeaconLayout && other.mIdentifier == mIdentifier;

		public override int GetHashCode () => HashCode.Combine (mBeaconLayout, mIdentifier);
	}
}
