/*
 * Tests that a Beacon written to a Parcel and read back through Beacon.Creator is a separate but
 * equal object that keeps every field, including the fields that were left unset.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Xunit;

namespace QuabeLia.BoundBeacon.Tests {

	public class ParcelTests {

		static Beacon ThroughParcel (Beacon beacon)
		{
			var parcel = Parcel.Obtain ();
			beacon.WriteToParcel (parcel, ParcelableWriteFlags.None);
			// Rewinds before reading, because writing leaves the position at the end of the data.
			parcel.SetDataPosition (0);
			return (Beacon) Beacon.Creator!.CreateFromParcel (parcel)!;
		}

		/// <summary>
		/// Joins the identifier and data-field lists into strings so they compare by value, and
		/// lists each property so the test checks every field, not just Beacon's own equality.
		/// </summary>
		static object?[] Fields (Beacon b) => new object? [] {
			string.Join (",", b.Identifiers!.Cast<object> ()), string.Join (",", b.DataFields), string.Join (",", b.ExtraDataFields!.Cast<object> ()),
			b.TxPower, b.Rssi, b.BeaconTypeCode, b.ServiceUuid, b.Manufacturer, b.BluetoothAddress, b.BluetoothName, b.ParserIdentifier,
			b.MultiFrameBeacon, b.RunningAverageRssi, b.PacketCount, b.MeasurementCount,
		};

		[Fact]
		public void BeaconComesBackFromAParcelWithEveryField ()
		{
			var beacon = new Beacon.Builder ().SetId1 ("2f234454-cf6d-4a0f-adf2-f4911ba9ffa6").SetId2 ("1").SetId3 ("0x0a0b0c")
				.SetDataFields (new List<Java.Lang.Long> { new (7), new (1L << 40) }).SetExtraDataFields (new List<Java.Lang.Long> { new (9) })
				.SetTxPower (-59).SetRssi (-70).SetBeaconTypeCode (0xbeac).SetServiceUuid (0xfeaa).SetManufacturer (0x0118)
				.SetBluetoothAddress ("00:11:22:33:44:55").SetBluetoothName ("kitchen").SetParserIdentifier ("alt")
				.SetMultiFrameBeacon (true).SetRunningAverageRssi (-68.5).Build ();
			beacon.PacketCount = 2;
			beacon.SetRssiMeasurementCount (3);

			var copy = ThroughParcel (beacon);

			Assert.NotSame (beacon, copy);
			Assert.Equal (beacon, copy);
			Assert.Equal (Fields (beacon), Fields (copy));
			Assert.Equal ("2f234454-cf6d-4a0f-adf2-f4911ba9ffa6,1,0x0a0b0c", Fields (copy) [0]);
		}

		[Fact]
		public void BeaconWithoutARunningAverageKeepsFollowingItsRssi ()
		{
			var copy = ThroughParcel (new Beacon.Builder ().SetId1 ("1").SetRssi (-70).Build ());
			copy.SetRssi (-50);

			// No running average was set, so after the round trip it still follows the latest
			// rssi, -50.
			Assert.Equal (-50, copy.RunningAverageRssi);
			Assert.Null (copy.BluetoothAddress);

			var secondOnly = ThroughParcel (new Beacon.Builder ().SetId2 ("1").Build ());
			// With only the second identifier set, Id1 comes back null and Id2 keeps "1".
			Assert.Null (secondOnly.Id1);
			Assert.Equal ("1", secondOnly.Id2!.ToString ());
		}
	}
}
