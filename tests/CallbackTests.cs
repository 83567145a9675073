/*
 * Tests that Beacon's static hooks call back into .NET objects: an installed distance calculator
 * produces Beacon.Distance, and a data factory set through BeaconDataFactory receives RequestData
 * calls. Both hooks are static, so each test sets them back to null in a finally block so that no
 * other test sees them.
 */
using System;
using System.Collections.Generic;
using QuabeLia.BoundBeacon.Client;
using QuabeLia.BoundBeacon.Distance;
using Xunit;

namespace QuabeLia.BoundBeacon.Tests {

	public class CallbackTests {

		// Free-space path loss: the distance in metres at which txPower (the rssi at 1 m) drops to rssi.
		class Calculator : Java.Lang.Object, IDistanceCalculator {
			/// <summary>
			/// Records each (txPower, rssi) pair the beacon passes in, so the test can count the
			/// calls.
			/// </summary>
			public readonly List<(int, double)> Calls = new ();

			public double CalculateDistance (int txPower, double rssi)
			{
				Calls.Add ((txPower, rssi));
				return Math.Pow (10, (txPower - rssi) / 20);
			}
		}

		class DistanceBeacon : Beacon {
			/// <summary>
			/// Exposes the static CalculateDistance through a subclass so that the test can call it
			/// directly.
			/// </summary>
			public static Java.Lang.Double? Calculate (int txPower, double rssi) => CalculateDistance (txPower, rssi);
		}

		[Fact]
		public void DistanceComesFromTheDotNetCalculator ()
		{
			var calculator = new Calculator ();
			try {
				// With no calculator installed, the distance is -1.
				Assert.Equal (-1, new Beacon.Builder ().SetTxPower (-59).SetRssi (-79).Build ().Distance);

				Beacon.SetDistanceCalculator (calculator);
				Assert.Same (calculator, Beacon.DistanceCalculator);
				var beacon = new Beacon.Builder ().SetTxPower (-59).SetRssi (-79).Build ();
				// -59 - (-79) = 20, and 10^(20/20) = 10 metres.
				Assert.Equal (10, beacon.Distance, 9);
				Assert.Equal (10, beacon.Distance, 9);
				// One call is recorded for two reads, so the second Distance did not call the
				// calculator again.
				Assert.Equal (new [] { (-59, -79.0) }, calculator.Calls);

				beacon.SetRssi (-59);
				Assert.Equal (1, beacon.Distance, 9);
				beacon.RunningAverageRssi = -99;
				// Distance follows the running average: -59 - (-99) = 40, and 10^(40/20) = 100.
				Assert.Equal (100, beacon.Distance, 9);
				Assert.Equal (10, DistanceBeacon.Calculate (-59, -79)!.DoubleValue (), 9);
			} finally {
				Beacon.SetDistanceCalculator (null);
			}
		}

		class Factory : Java.Lang.Object, IBeaconDataFactory {
			public Beacon? Beacon;
			public IBeaconDataNotifier? Notifier;

			public void RequestBeaconData (Beacon? beacon, IBeaconDataNotifier? notifier)
			{
				Beacon = beacon;
				Notifier = notifier;
			}
		}

		class Notifier : Java.Lang.Object, IBeaconDataNotifier {
		}

		class FactoryBeacon : Beacon {
			public static IBeaconDataFactory? Factory {
				get => BeaconDataFactory;
				set => BeaconDataFactory = value;
			}
		}

		[Fact]
		public void RequestDataReachesTheDotNetFactory ()
		{
			var factory = new Factory ();
			var notifier = new Notifier ();
			var beacon = new Beacon.Builder ().SetId1 ("1").Build ();
			try {
				FactoryBeacon.Factory = factory;
				Assert.Same (factory, FactoryBeacon.Factory);

				beacon.RequestData (notifier);
				Assert.Equal (beacon, factory.Beacon);
				Assert.Same (notifier, factory.Notifier);

				FactoryBeacon.Factory = null;
				// With the factory cleared, RequestData ends in a Java exception.
				Assert.ThrowsAny<Java.Lang.Throwable> (() => beacon.RequestData (notifier));
			} finally {
				FactoryBeacon.Factory = null;
			}
		}
	}
}
