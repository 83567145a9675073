// Java side, standing in for the Java library's interfaces that .NET code implements:
// BeaconDataNotifier, client.BeaconDataFactory and distance.DistanceCalculator.
namespace org.altbeacon.beacon {

	public interface BeaconDataNotifier {
	}
}

namespace org.altbeacon.beacon.client {

	public interface BeaconDataFactory {
		void requestBeaconData (Beacon beacon, BeaconDataNotifier notifier);
	}
}

namespace org.altbeacon.beacon.distance {

	public interface DistanceCalculator {
		double calculateDistance (int txPower, double rssi);
	}
}
