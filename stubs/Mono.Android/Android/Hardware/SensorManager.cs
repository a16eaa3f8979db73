// Stands in for android.hardware sensors: the device has an accelerometer that lies still until
// the device console shakes it (AndroidDevice.Shake); readings reach listeners on the main thread.
using System.Collections.Generic;

namespace Android.Hardware
{
	public abstract class SensorManager : Java.Lang.Object
	{
		public static SensorManager FromContext(Content.Context context)
		{
			return (SensorManager)context.GetSystemService(Content.Context.SensorService);
		}

		public abstract Sensor GetDefaultSensor(SensorType type);

		public abstract bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriodUs);
	}

	sealed class DeviceSensorManager : SensorManager
	{
		readonly Sensor accelerometer = new Sensor(SensorType.Accelerometer);
		readonly List<(ISensorEventListener Listener, Sensor Sensor)> listeners = new List<(ISensorEventListener, Sensor)>();

		public override Sensor GetDefaultSensor(SensorType type)
		{
			return type == SensorType.Accelerometer ? accelerometer : null;
		}

		/// <summary>
		/// This stub ignores the sampling period and sends readings only when Deliver is called; on
		/// Android the period sets how often readings arrive.
		/// </summary>
		public override bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay samplingPeriodUs)
		{
			if (listener == null || sensor == null)
				return false;
			lock (listeners)
				if (!listeners.Contains((listener, sensor)))
					listeners.Add((listener, sensor));
			return true;
		}

		/// <summary>
		/// Posts one reading of the sensor to its listeners.
		/// </summary>
		internal int Deliver(SensorType type, float[] values)
		{
			(ISensorEventListener Listener, Sensor Sensor)[] current;
			lock (listeners)
				current = listeners.ToArray();
			int count = 0;
			foreach (var (listener, sensor) in current)
				if (sensor.Type == type)
				{
					var reading = new SensorEvent { Sensor = sensor, Values = new List<float>(values) };
					Runtime.AndroidDevice.Post(() => listener.OnSensorChanged(reading));
					count++;
				}
			return count;
		}
	}

	public sealed class Sensor : Java.Lang.Object
	{
		internal Sensor(SensorType type)
		{
			Type = type;
		}

		public SensorType Type { get; }
	}

	public sealed class SensorEvent : Java.Lang.Object
	{
		public Sensor Sensor { get; set; }

		public IList<float> Values { get; set; }
	}

	public interface ISensorEventListener
	{
		void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy);

		void OnSensorChanged(SensorEvent e);
	}

	public enum SensorType
	{
		Accelerometer = 1,
	}

	public enum SensorDelay
	{
		Fastest = 0,
		Game = 1,
		Ui = 2,
		Normal = 3,
	}

	public enum SensorStatus
	{
		Unreliable = 0,
		AccuracyLow = 1,
		AccuracyMedium = 2,
		AccuracyHigh = 3,
	}
}
