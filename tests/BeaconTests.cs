/*
 * Exercises the bound Beacon and its Builder: building with every setter, copying, reading and
 * changing fields afterwards, parsing identifier text and equality. Identifier text goes in
 * through SetId1 and comes back through ToString, which shows the canonical form.
 */
using System.Collections.Generic;
using QuabeLia.BoundBeacon;
using Xunit;

// Beacon's hardware equality, distance calculator and data factory are static on the Java side.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace QuabeLia.BoundBeacon.Tests {

	public class BeaconTests {
		const string Uuid = "2f234454-cf6d-4a0f-adf2-f4911ba9ffa6";

		static Beacon.Builder Ids (string id1, string id2, string id3) => new Beacon.Builder ().SetId1 (id1).SetId2 (id2).SetId3 (id3);

		/// <summary>
		/// Each element is cast to Java.Lang.Long in the foreach, so a list holding any other type
		/// throws.
		/// </summary>
		static long[] Longs (System.Collections.IList? list)
		{
			var values = new List<long> ();
			foreach (Java.Lang.Long value in list!)
				values.Add (value.LongValue ());
			return values.ToArray ();
		}

		[Fact]
		public void BuilderSettersChainIntoTheBuiltBeacon ()
		{
			var source = Ids (Uuid, "1", "2").Build ();
			var identifiers = new List<Identifier> { source.GetIdentifier (0)!, source.GetIdentifier (1)!, source.GetIdentifier (2)! };

			// SetIdentifiers runs before SetId2, so the later call replaces the second identifier:
			// Id2 reads 7 while Id1 and Id3 come from source.
			var beacon = new Beacon.Builder ()
				.SetIdentifiers (identifiers)
				.SetId2 ("7")
				.SetTxPower (-59)
				.SetRssi (-70)
				.SetManufacturer (0x0118)
				.SetServiceUuid (0xfeaa)
				.SetBeaconTypeCode (0xbeac)
				.SetDataFields (new List<Java.Lang.Long> { new (5), new (600) })
				.SetExtraDataFields (new List<Java.Lang.Long> { new (9) })
				.SetBluetoothAddress ("00:11:22:33:44:55")
				.SetBluetoothName ("kitchen")
				.SetParserIdentifier ("altbeacon")
				.SetMultiFrameBeacon (true)
				.SetRunningAverageRssi (-65.5)
				.Build ();

			Assert.Equal (new [] { Uuid, "7", "2" }, new [] { beacon.Id1!.ToString (), beacon.Id2!.ToString (), beacon.Id3!.ToString () });
			Assert.Equal (-59, beacon.TxPower);
			Assert.Equal (-70, beacon.Rssi);
			Assert.Equal (0x0118, beacon.Manufacturer);
			Assert.Equal (0xfeaa, beacon.ServiceUuid);
			Assert.Equal (0xbeac, beacon.BeaconTypeCode);
			Assert.Equal (new [] { 5L, 600L }, Longs ((System.Collections.IList) beacon.DataFields));
			Assert.Equal (new [] { 9L }, Longs (beacon.ExtraDataFields));
			Assert.Equal ("00:11:22:33:44:55", beacon.BluetoothAddress);
			Assert.Equal ("kitchen", beacon.BluetoothName);
			Assert.Equal ("altbeacon", beacon.ParserIdentifier);
			Assert.True (beacon.MultiFrameBeacon);
			Assert.True (beacon.IsMultiFrameBeacon);
			Assert.Equal (-65.5, beacon.RunningAverageRssi);
			// SetIdentifiers copied the list: the source beacon keeps its own second identifier.
			Assert.Equal ("1", source.Id2!.ToString ());

			// CopyBeaconFields yields a distinct but equal beacon that also carries the
			// non-identifier fields checked below.
			var copy = new Beacon.Builder ().CopyBeaconFields (beacon).Build ();
			Assert.NotSame (beacon, copy);
			Assert.Equal (beacon, copy);
			Assert.Equal (new object? [] { -59, "kitchen", "altbeacon", -65.5 }, new object? [] { copy.TxPower, copy.BluetoothName, copy.ParserIdentifier, copy.RunningAverageRssi });
		}

		[Fact]
		public void MalformedIdentifierThrowsAJavaThrowable ()
		{
			// The text is parsed as soon as SetId1 runs, so the setter itself throws, and the
			// message names the bad text.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => new Beacon.Builder ().SetId1 ("not an id"));
			Assert.Contains ("not an id", e.Message);
		}

		/// <summary>
		/// 65535 is the largest two-byte decimal, 0x01 stays in hex form, and an upper-case UUID
		/// comes back lower-case.
		/// </summary>
		[Theory]
		[InlineData ("65535", "65535")]
		[InlineData ("0x01", "0x01")]
		[InlineData ("2F234454-CF6D-4A0F-ADF2-F4911BA9FFA6", Uuid)]
		public void IdentifierTextReadsBackInItsCanonicalForm (string text, string expected)
		{
			Assert.Equal (expected, new Beacon.Builder ().SetId1 (text).Build ().Id1!.ToString ());
		}

		/// <summary>
		/// Each value falls just outside an accepted form: 65536 needs more than two bytes, 0x123
		/// has an odd number of hex digits, and the UUID's last group is one digit short.
		/// </summary>
		[Theory]
		[InlineData ("65536")]
		[InlineData ("0x123")]
		[InlineData ("2f234454-cf6d-4a0f-adf2-f4911ba9ffa")]
		public void IdentifierTextOutsideTheFormsIsRefused (string text)
		{
			Assert.ThrowsAny<Java.Lang.Throwable> (() => new Beacon.Builder ().SetId1 (text));
		}

		[Fact]
		public void BeaconFieldsReadAndChange ()
		{
			// 513 is 0x0201, two bytes, so it reads back as decimal, while the five-byte
			// 0x0102030405 reads back as hex.
			var beacon = Ids (Uuid, "0x0102030405", "513").Build ();

			Assert.Equal (Uuid, beacon.Id1!.ToString ());
			Assert.Equal ("0x0102030405", beacon.Id2!.ToString ());
			Assert.Equal ("513", beacon.Id3!.ToString ());
			Assert.Equal (beacon.Id2, beacon.GetIdentifier (1));
			Assert.Equal (3, beacon.Identifiers!.Count);
			Assert.Equal ("513", beacon.Identifiers [2]!.ToString ());
			// Only indexes 0 to 2 exist, so index 3 throws.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => beacon.GetIdentifier (3));

			beacon.SetRssi (-80);
			Assert.Equal (-80, beacon.Rssi);
			beacon.Rssi = -75;
			beacon.TxPower = -59;
			beacon.BluetoothAddress = "aa:bb:cc:dd:ee:ff";
			beacon.BluetoothName = "hall";
			beacon.Manufacturer = 0x004c;
			beacon.MultiFrameBeacon = true;
			Assert.Equal (new object? [] { -75, -59, "aa:bb:cc:dd:ee:ff", "hall", 0x004c, true },
					new object? [] { beacon.Rssi, beacon.TxPower, beacon.BluetoothAddress, beacon.BluetoothName, beacon.Manufacturer, beacon.IsMultiFrameBeacon });

			beacon.PacketCount = 3;
			Assert.Equal (3, beacon.PacketCount);
			// No running average has been set yet, so it reads as the current Rssi, -75.
			Assert.Equal (-75, beacon.RunningAverageRssi);
			beacon.RunningAverageRssi = -72.25;
			Assert.Equal (-72.25, beacon.RunningAverageRssi);
			beacon.SetRssiMeasurementCount (4);
			Assert.Equal (4, beacon.MeasurementCount);

			beacon.SetExtraDataFields (new List<Java.Lang.Long> { new (42) });
			Assert.Equal (new [] { 42L }, Longs (beacon.ExtraDataFields));
			// Extra data fields alone do not make a beacon with identifiers count as extra data; a
			// beacon built with only extra fields does, and its Id1 is null.
			Assert.False (beacon.IsExtraBeaconData);
			var extraOnly = new Beacon.Builder ().SetExtraDataFields (new List<Java.Lang.Long> { new (1) }).Build ();
			Assert.True (extraOnly.IsExtraBeaconData);
			Assert.Null (extraOnly.Id1);
		}

		[Fact]
		public void EqualityFollowsIdentifiersAndHardwareWhenEnforced ()
		{
			var a = Ids (Uuid, "1", "2").SetBluetoothAddress ("00:00:00:00:00:01").Build ();
			var b = Ids (Uuid, "1", "2").SetBluetoothAddress ("00:00:00:00:00:02").Build ();
			try {
				Assert.Equal (a, b);
				Assert.Equal (a.GetHashCode (), b.GetHashCode ());
				Assert.NotEqual (a, Ids (Uuid, "1", "3").Build ());

				// Once enforced, the different addresses make a and b unequal, while a copy with
				// the same address still equals a.
				Beacon.HardwareEqualityEnforced = true;
				Assert.True (Beacon.HardwareEqualityEnforced);
				Assert.NotEqual (a, b);
				Assert.Equal (a, new Beacon.Builder ().CopyBeaconFields (a).Build ());
			} finally {
				// Reset in finally so that a failed assertion cannot leave the static flag on for
				// later tests.
				Beacon.HardwareEqualityEnforced = false;
			}
		}

		/// <summary>
		/// A .NET builder subclass with no members; its setters return the subclass instance
		/// itself, and Build still works.
		/// </summary>
		class BuilderSubclass : Beacon.Builder {
		}

		[Fact]
		public void DotNetSubclassOfBuilderConstructsAndBuilds ()
		{
			var builder = new BuilderSubclass ();

			Assert.Same (builder, builder.SetId1 (Uuid));
			var beacon = builder.SetTxPower (-59).Build ();

			Assert.Equal (Uuid, beacon.Id1!.ToString ());
			Assert.Equal (-59, beacon.TxPower);
		}
	}
}
