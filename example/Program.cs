// Parses an AltBeacon advertisement, estimates its distance, encodes a beacon for transmitting and
// passes a beacon through a Parcel, all through the binding.
using System;
using Android.Bluetooth;
using Android.OS;
using QuabeLia.BoundBeacon;
using QuabeLia.BoundBeacon.Distance;

// What an AltBeacon transmitter sends: a flags structure, then manufacturer data (company 0x0118)
// with the type code, a UUID, major 1, minor 2, the power at 1 m (-59 dBm) and one data byte.
byte[] payload = [0x18, 0x01, 0xbe, 0xac, .. Guid.Parse ("2f234454-cf6d-4a0f-adf2-f4911ba9ffa6").ToByteArray (true), 0x00, 0x01, 0x00, 0x02, unchecked ((byte) -59), 0x00];
byte[] scanRecord = [0x02, 0x01, 0x06, (byte) (payload.Length + 1), 0xff, .. payload];

var parser = new BeaconParser ().SetBeaconLayout (BeaconParser.AltbeaconLayout)!;
Beacon.SetDistanceCalculator (new PathLossCalculator ());
var beacon = parser.FromScanData (scanRecord, -75, new BluetoothDevice ("00:11:22:33:44:55", "lobby"))!;
Console.WriteLine ($"Parsed:   {beacon} from {beacon.BluetoothName} ({beacon.BluetoothAddress})");
Console.WriteLine ($"          tx power {beacon.TxPower} dBm, rssi {beacon.Rssi} dBm, about {beacon.Distance:0.0} m away");

var built = new Beacon.Builder ().SetId1 ("e2c56db5-dffb-48d2-b060-d0f5a71096e0").SetId2 ("7").SetId3 ("8")
	.SetTxPower (-62).SetDataFields ([new Java.Lang.Long (0)]).Build ();
var advertisement = parser.GetBeaconAdvertisementData (built)!;
var parsedBack = parser.FromScanData ([(byte) (advertisement.Length + 3), 0xff, 0x18, 0x01, .. advertisement], -60, null)!;
Console.WriteLine ($"Encoded:  {Convert.ToHexString (advertisement)}");
Console.WriteLine ($"          parses back to {parsedBack}, tx power {parsedBack.TxPower} dBm, same beacon: {parsedBack.Equals (built)}");

var parcel = Parcel.Obtain ();
beacon.WriteToParcel (parcel, ParcelableWriteFlags.None);
parcel.SetDataPosition (0);
var copy = (Beacon) Beacon.Creator!.CreateFromParcel (parcel)!;
Console.WriteLine ($"Parcel:   {copy} from {copy.BluetoothName}, same beacon: {copy.Equals (beacon)}");

try {
	new BeaconParser ().SetBeaconLayout ("m:2-3=beac,i:4-19,q:9");
} catch (BeaconParser.BeaconLayoutException e) {
	Console.WriteLine ($"Refused:  {e.Message}");
}

// Free-space path loss: the distance in metres at which txPower (the rssi at 1 m) drops to rssi.
class PathLossCalculator : Java.Lang.Object, IDistanceCalculator {
	public double CalculateDistance (int txPower, double rssi) => Math.Pow (10, (txPower - rssi) / 20);
}
