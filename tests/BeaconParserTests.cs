/*
 * Exercises the bound BeaconParser from end to end: hand-built scan records are parsed into
 * beacons, beacons are encoded and parsed back, and layouts are read back after being set. Record
 * and Scan build the raw bytes. Each test sets a layout first, because parsing and encoding both
 * read the offsets that the layout sets. The expected values follow from the hex payloads laid
 * against the offsets that LayoutIsInspectable asserts for AltBeacon: type code at 2-3,
 * identifiers at 4-19, 20-21 and 22-23, power at 24 and one data byte at 25.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth;
using Xunit;

namespace QuabeLia.BoundBeacon.Tests {

	public class BeaconParserTests {
		const string Uuid = "2f234454-cf6d-4a0f-adf2-f4911ba9ffa6";
		/// <summary>
		/// Worked through the AltBeacon offsets: 1801 is the manufacturer code, read little-endian
		/// as 0x0118; beac is the type code; then come the 16 UUID bytes, the identifiers 0001 and
		/// 0002 (read as 1 and 2), c5 as the power byte (signed, -59) and 07 as the single data
		/// field.
		/// </summary>
		const string AltBeaconPayload = "1801" + "beac" + "2f234454cf6d4a0fadf2f4911ba9ffa6" + "0001" + "0002" + "c5" + "07";
		/// <summary>
		/// Service data for the Eddystone UID layout: aafe is the service UUID read little-endian
		/// (0xfeaa), 00 is the type code and ee is the power byte (-18 before the -41 correction),
		/// followed by a ten-byte identifier and a six-byte identifier.
		/// </summary>
		const string UidPayload = "aafe" + "00" + "ee" + "00010203040506070809" + "0a0b0c0d0e0f";

		// An AD structure: [length][type][payload].
		static byte[] Record (int adType, string payloadHex)
		{
			var payload = Convert.FromHexString (payloadHex);
			// The length byte counts the type byte as well as the payload, so a 26-byte payload
			// gets a length of 27.
			return new [] { (byte) (payload.Length + 1), (byte) adType }.Concat (payload).ToArray ();
		}

		// A scan record whose beacon structure follows a flags structure.
		static byte[] Scan (int adType, string payloadHex) => Record (0x01, "06").Concat (Record (adType, payloadHex)).ToArray ();

		static BeaconParser Parser (string layout) => new BeaconParser ().SetBeaconLayout (layout)!;

		/// <summary>
		/// Lists that come back through the binding hold boxed Java integers; these helpers unwrap
		/// them so xUnit can compare plain arrays.
		/// </summary>
		static int[] Ints (System.Collections.IList? list) => list!.Cast<Java.Lang.Integer> ().Select (i => i.IntValue ()).ToArray ();

		static long[] Longs (System.Collections.IList? list) => list!.Cast<Java.Lang.Long> ().Select (l => l.LongValue ()).ToArray ();

		[Fact]
		public void ParsesAnAltBeaconAdvertisement ()
		{
			var beacon = Parser (BeaconParser.AltbeaconLayout).FromScanData (Scan (0xFF, AltBeaconPayload), -70, new BluetoothDevice ("00:11:22:33:44:55", "kitchen"))!;

			Assert.Equal (new [] { Uuid, "1", "2" }, new [] { beacon.Id1!.ToString (), beacon.Id2!.ToString (), beacon.Id3!.ToString () });
			Assert.Equal (-59, beacon.TxPower);
			Assert.Equal (new [] { 7L }, Longs ((System.Collections.IList) beacon.DataFields));
			Assert.Equal (0x0118, beacon.Manufacturer);
			Assert.Equal (0xbeac, beacon.BeaconTypeCode);
			Assert.Equal (-70, beacon.Rssi);
			Assert.Equal ("00:11:22:33:44:55", beacon.BluetoothAddress);
			Assert.Equal ("kitchen", beacon.BluetoothName);
			// No extra data parser was added, so this beacon is not marked multi-frame.
			Assert.False (beacon.IsMultiFrameBeacon);
		}

		[Fact]
		public void ParsesEddystoneServiceDataWithThePowerCorrection ()
		{
			// A null device is accepted and simply leaves BluetoothAddress null.
			var uid = Parser (BeaconParser.EddystoneUidLayout).FromScanData (Scan (0x16, UidPayload), -60, null)!;
			Assert.Equal ("0x00010203040506070809", uid.Id1!.ToString ());
			Assert.Equal ("0x0a0b0c0d0e0f", uid.Id2!.ToString ());
			Assert.Equal (-18 - 41, uid.TxPower);
			Assert.Equal (0xfeaa, uid.ServiceUuid);
			Assert.Null (uid.BluetoothAddress);

			// Id1 takes all four bytes after the power byte, 03716207.
			var url = Parser (BeaconParser.EddystoneUrlLayout).FromScanData (Scan (0x16, "aafe" + "10" + "ee" + "03716207"), -60, null)!;
			Assert.Equal ("0x03716207", url.Id1!.ToString ());
		}

		[Fact]
		public void BytesThatDoNotMatchGiveNull ()
		{
			var altBeacon = Parser (BeaconParser.AltbeaconLayout);
			// Each case fails exactly one match: type code bead instead of beac, the AltBeacon
			// bytes under AD type 0x16 (service data) instead of 0xFF, and service UUID d8fe
			// instead of aafe.
			Assert.Null (altBeacon.FromScanData (Scan (0xFF, AltBeaconPayload.Replace ("beac", "bead")), -70, null));
			Assert.Null (altBeacon.FromScanData (Scan (0x16, AltBeaconPayload), -70, null));
			Assert.Null (Parser (BeaconParser.EddystoneUidLayout).FromScanData (Scan (0x16, "d8fe" + UidPayload [4..]), -60, null));
		}

		/// <summary>
		/// One fault per case: q is not a term kind, the second layout has no p: power term, and
		/// the third has no m: type code term.
		/// </summary>
		[Theory]
		[InlineData ("m:2-3=beac,i:4-19,q:9")]
		[InlineData ("m:2-3=beac,i:4-19,i:20-21")]
		[InlineData ("i:4-19,p:24-24")]
		public void MalformedLayoutThrowsBeaconLayoutException (string layout)
		{
			Assert.Throws<BeaconParser.BeaconLayoutException> (() => new BeaconParser ().SetBeaconLayout (layout));
		}

		[Fact]
		public void LayoutIsInspectable ()
		{
			var parser = new BeaconParser ("alt");
			Assert.Same (parser, parser.SetBeaconLayout (BeaconParser.AltbeaconLayout));

			Assert.Equal (BeaconParser.AltbeaconLayout, parser.Layout);
			Assert.Equal ("alt", parser.Identifier);
			Assert.Equal (3, parser.IdentifierCount);
			Assert.Equal (1, parser.DataFieldCount);
			Assert.Equal (new [] { 16, 2 }, new [] { parser.GetIdentifierByteCount (0), parser.GetIdentifierByteCount (1) });
			Assert.Equal (0xbeac, parser.MatchingBeaconTypeCode!.LongValue ());
			Assert.Equal (new [] { 2, 3 }, new [] { parser.MatchingBeaconTypeCodeStartOffset, parser.MatchingBeaconTypeCodeEndOffset });
			Assert.Null (parser.ServiceUuid);
			Assert.Equal (new [] { -1, -1, 0 }, new [] { parser.MServiceUuidStartOffset, parser.ServiceUuidEndOffset, parser.PowerCorrection });
			Assert.Equal (new [] { 4, 20, 22 }, Ints (parser.IdentifierStartOffsets));
			Assert.Equal (new [] { 19, 21, 23 }, Ints (parser.IdentifierEndOffsets));
			Assert.Equal (new [] { 25 }, Ints (parser.DataStartOffsets));
			Assert.Equal (new [] { 25 }, Ints (parser.DataEndOffsets));
			Assert.Equal (new [] { 24, 24 }, new [] { parser.PowerStartOffset!.IntValue (), parser.PowerEndOffset!.IntValue () });

			var uid = Parser (BeaconParser.EddystoneUidLayout);
			Assert.Equal (0xfeaa, uid.ServiceUuid!.LongValue ());
			Assert.Equal (new [] { 0, 1, -41 }, new [] { uid.MServiceUuidStartOffset, uid.ServiceUuidEndOffset, uid.PowerCorrection });

			// Changing only the type code is enough for the same parser to accept a bead
			// advertisement, which BytesThatDoNotMatchGiveNull shows the AltBeacon layout
			// refusing.
			Assert.Same (parser, parser.SetMatchingBeaconTypeCode (new Java.Lang.Long (0xbead)));
			Assert.Equal (0xbead, parser.MatchingBeaconTypeCode!.LongValue ());
			Assert.NotNull (parser.FromScanData (Scan (0xFF, AltBeaconPayload.Replace ("beac", "bead")), -70, null));
		}

		[Fact]
		public void PduOverflowAllowsUpToThreeMissingBytes ()
		{
			var parser = Parser (BeaconParser.AltbeaconLayout);
			// Dropping the last four hex digits removes two bytes, the power byte c5 and the data
			// byte 07; the parse still succeeds, and the missing power byte reads as zero, hence
			// TxPower 0.
			var twoShort = Scan (0xFF, AltBeaconPayload [..^4]);

			var beacon = parser.FromScanData (twoShort, -70, null)!;
			Assert.Equal (Uuid, beacon.Id1!.ToString ());
			Assert.Equal (0, beacon.TxPower);
			// Eight fewer hex digits means four missing bytes, one more than overflow allows, so
			// nothing is parsed.
			Assert.Null (parser.FromScanData (Scan (0xFF, AltBeaconPayload [..^8]), -70, null));

			// With overflow turned off, even the two-byte shortfall is refused.
			parser.SetAllowPduOverflow (new Java.Lang.Boolean (false));
			Assert.Null (parser.FromScanData (twoShort, -70, null));
		}

		[Fact]
		public void EncodedBeaconParsesBack ()
		{
			var beacon = new Beacon.Builder ().SetId1 (Uuid).SetId2 ("1").SetId3 ("2").SetTxPower (-59)
				.SetDataFields (new List<Java.Lang.Long> { new (7) }).Build ();
			var parser = Parser (BeaconParser.AltbeaconLayout);

			var advertisement = parser.GetBeaconAdvertisementData (beacon)!;
			// The encoded data starts after the manufacturer code, so the scan record adds back
			// 0x18 0x01 and a length byte covering the advertisement plus the AD type byte and
			// those two code bytes.
			var scan = new byte [] { (byte) (advertisement.Length + 3), 0xFF, 0x18, 0x01 }.Concat (advertisement).ToArray ();
			var parsed = parser.FromScanData (scan, -70, null)!;

			// Beacon equality compares identifiers, so this checks that all three survive the
			// round trip.
			Assert.Equal (beacon, parsed);
			Assert.Equal (-59, parsed.TxPower);
			Assert.Equal (new [] { 7L }, Longs ((System.Collections.IList) parsed.DataFields));

			var secondIdOnly = parser.GetBeaconAdvertisementData (new Beacon.Builder ().SetId2 ("1").Build ())!;
			Assert.Equal (advertisement.Length, secondIdOnly.Length);
			// With only Id2 set, the length does not change and absent fields are written as
			// zeros: bytes 2-17 hold Id1, and the last six are Id2 (0, 1), Id3, the power byte and
			// the data byte.
			Assert.Equal (new byte [16], secondIdOnly [2..18]);
			Assert.Equal (new byte [] { 0, 1, 0, 0, 0, 0 }, secondIdOnly [^6..]);
		}

		[Fact]
		public void EncodingTakesOutThePowerCorrectionAndWritesVariableLengthIdentifiers ()
		{
			foreach (var (layout, id1) in new [] { (BeaconParser.EddystoneUidLayout, "0x00010203040506070809"), (BeaconParser.EddystoneUrlLayout, "0x03716207") }) {
				var beacon = new Beacon.Builder ().SetId1 (id1).SetId2 ("0x0a0b0c0d0e0f").SetTxPower (-59).Build ();
				var parser = Parser (layout);

				var advertisement = parser.GetBeaconAdvertisementData (beacon)!;
				// 0xaa 0xfe are the service UUID bytes that the encoded data follows, in the order
				// the UID payload carries them.
				var scan = new byte [] { (byte) (advertisement.Length + 3), 0x16, 0xaa, 0xfe }.Concat (advertisement).ToArray ();
				var parsed = parser.FromScanData (scan, -70, null)!;

				Assert.Equal (id1, parsed.Id1!.ToString ());
				// Getting -59 back shows that encoding subtracts the same power correction that
				// parsing adds.
				Assert.Equal (-59, parsed.TxPower);
			}
		}

		[Fact]
		public void ExtraDataParsersYieldMultiFrameAndExtraDataBeacons ()
		{
			var parser = Parser (BeaconParser.EddystoneUidLayout);
			var tlm = Parser (BeaconParser.EddystoneTlmLayout);

			Assert.True (parser.AddExtraDataParser (tlm));
			// A separately built TLM parser is still refused, so duplicates are found by equality
			// rather than by identity, and Assert.Same shows the first instance is the one kept.
			Assert.False (parser.AddExtraDataParser (Parser (BeaconParser.EddystoneTlmLayout)));
			Assert.Same (tlm, Assert.Single (parser.ExtraDataParsers!));
			// Adding an extra data parser is enough to mark the UID beacons this parser yields as
			// multi-frame.
			Assert.True (parser.FromScanData (Scan (0x16, UidPayload), -60, null)!.IsMultiFrameBeacon);

			// After the frame byte 20, the fields read big-endian: 00 gives 0, 0bb8 gives 3000,
			// 1880 gives 0x1880, 00000064 gives 100 and 000003e8 gives 1000.
			var telemetry = tlm.FromScanData (Scan (0x16, "aafe" + "20" + "00" + "0bb8" + "1880" + "00000064" + "000003e8"), -60, null)!;
			Assert.True (telemetry.IsExtraBeaconData);
			Assert.True (telemetry.IsMultiFrameBeacon);
			Assert.Equal (new [] { 0L, 3000L, 0x1880L, 100L, 1000L }, Longs (telemetry.ExtraDataFields));
		}

		[Fact]
		public void HardwareAssistCodesAreKeptAsACopy ()
		{
			var parser = Parser (BeaconParser.AltbeaconLayout);
			Assert.Empty (parser.GetHardwareAssistManufacturers ());

			var codes = new [] { 0x0118, 0x004c };
			parser.SetHardwareAssistManufacturerCodes (codes);
			// Changing the caller's array afterwards must not reach the parser, which keeps its
			// own copy.
			codes [0] = 0;

			Assert.Equal (new [] { 0x0118, 0x004c }, parser.GetHardwareAssistManufacturers ());
		}

		/// <summary>
		/// Exists only to expose the protected BytesToHex to the test.
		/// </summary>
		class HexParser : BeaconParser {
			public static string? Hex (byte[] bytes) => BytesToHex (bytes);
		}

		[Fact]
		public void ByteHelpersConvertBothWays ()
		{
			// 0x0102 in three bytes is 00 01 02 big-endian by default and 02 01 00 little-endian.
			Assert.Equal (new byte [] { 0x00, 0x01, 0x02 }, BeaconParser.LongToByteArray (0x0102, 3));
			Assert.Equal (new byte [] { 0x02, 0x01, 0x00 }, BeaconParser.LongToByteArray (0x0102, 3, false));
			// Hex text comes out lower-case with no separators.
			Assert.Equal ("0a0bff", HexParser.Hex (new byte [] { 0x0a, 0x0b, 0xff }));
		}

		/// <summary>
		/// A .NET subclass with no members, checking that construction, layout setting and parsing
		/// all still work through it.
		/// </summary>
		class MyParser : BeaconParser {
		}

		[Fact]
		public void DotNetSubclassOfBeaconParserParses ()
		{
			var parser = new MyParser ();

			Assert.Same (parser, parser.SetBeaconLayout (BeaconParser.AltbeaconLayout));
			Assert.Equal (Uuid, parser.FromScanData (Scan (0xFF, AltBeaconPayload), -70, null)!.Id1!.ToString ());
		}
	}
}
