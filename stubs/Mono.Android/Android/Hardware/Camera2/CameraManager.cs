// Stands in for android.hardware.camera2: the device has a back camera ("0") and a front camera
// ("1"), with Android's LENS_FACING values (front 0, back 1).
using System;

namespace Android.Hardware.Camera2
{
	public sealed class CameraManager : Java.Lang.Object
	{
		internal CameraManager()
		{
		}

		public string[] GetCameraIdList()
		{
			// This list is fixed here, whereas Android lists the cameras the device actually has.
			return new[] { "0", "1" };
		}

		public CameraCharacteristics GetCameraCharacteristics(string cameraId)
		{
			if (cameraId == "0")
				return new CameraCharacteristics(1);
			if (cameraId == "1")
				return new CameraCharacteristics(0);
			throw new Java.Lang.IllegalArgumentException("getCameraCharacteristics:" + cameraId + ": Unknown camera ID");
		}
	}

	public sealed class CameraCharacteristics : Java.Lang.Object
	{
		readonly int lensFacing;

		internal CameraCharacteristics(int lensFacing)
		{
			this.lensFacing = lensFacing;
		}

		public static Key LensFacing { get; } = new Key("android.lens.facing");

		public Java.Lang.Object Get(Key key)
		{
			// Any key but LensFacing gives null here, unlike Android.
			return key == LensFacing ? new Java.Lang.Integer(lensFacing) : null;
		}

		public sealed class Key : Java.Lang.Object
		{
			readonly string name;

			internal Key(string name)
			{
				this.name = name;
			}

			public override string ToString()
			{
				return name;
			}
		}
	}
}
