// Java side, standing in for the Java library's org.altbeacon.beacon.Identifier: a beacon identifier
// held as bytes.
using System;
using System.Text.RegularExpressions;

namespace org.altbeacon.beacon {

	public sealed class Identifier {
		static readonly Regex hex = new ("^0x([0-9A-Fa-f]{2})*$");
		static readonly Regex uuid = new ("^[0-9A-Fa-f]{8}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{4}-[0-9A-Fa-f]{12}$");
		static readonly Regex integer = new ("^[0-9]{1,5}$");

		readonly byte[] mValue;

		Identifier (byte[] value)
		{
			mValue = value;
		}

		// "0x" and hex digits, UUID text, or a decimal number from 0 to 65535 (two bytes).
		public static Identifier parse (string? stringValue)
		{
			if (stringValue != null && hex.IsMatch (stringValue))
				return new Identifier (Convert.FromHexString (stringValue.Substring (2)));
			if (stringValue != null && uuid.IsMatch (stringValue))
				return new Identifier (Convert.FromHexString (stringValue.Replace ("-", "")));
			if (stringValue != null && integer.IsMatch (stringValue) && int.Parse (stringValue) <= 0xFFFF)
				return new Identifier (new [] { (byte) (int.Parse (stringValue) >> 8), (byte) int.Parse (stringValue) });
			// A null stringValue ends here with IllegalArgumentException in this stub, while the
			// library's parse throws NullPointerException for null.
			throw new java.lang.IllegalArgumentException ("Unable to parse identifier: " + stringValue);
		}

		// The bytes from start up to, not including, end.
		public static Identifier fromBytes (byte[] bytes, int start, int end, bool littleEndian)
		{
			var value = bytes [start..end];
			if (littleEndian)
				Array.Reverse (value);
			return new Identifier (value);
		}

		public byte[] toByteArray () => (byte[]) mValue.Clone ();

		public override string ToString ()
		{
			var text = Convert.ToHexString (mValue).ToLowerInvariant ();
			if (mValue.Length == 2)
				return (mValue [0] << 8 | mValue [1]).ToString ();
			if (mValue.Length == 16)
				return text.Insert (20, "-").Insert (16, "-").Insert (12, "-").Insert (8, "-");
			return "0x" + text;
		}

		public override bool Equals (object? o) => o is Identifier other && mValue.AsSpan ().SequenceEqual (other.mValue);

		public override int GetHashCode ()
		{
			var hash = new HashCode ();
			hash.AddBytes (mValue);
			return hash.ToHashCode ();
		}
	}
}
