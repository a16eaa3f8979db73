// Stands in for Android.Graphics.Color (an ARGB value) and android.graphics.Typeface.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Graphics
{
	public partial struct Color
	{
		static readonly Dictionary<string, int> Names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "black", unchecked((int)0xFF000000) }, { "darkgray", unchecked((int)0xFF444444) }, { "gray", unchecked((int)0xFF888888) },
			{ "lightgray", unchecked((int)0xFFCCCCCC) }, { "white", unchecked((int)0xFFFFFFFF) }, { "red", unchecked((int)0xFFFF0000) },
			{ "green", unchecked((int)0xFF00FF00) }, { "blue", unchecked((int)0xFF0000FF) }, { "yellow", unchecked((int)0xFFFFFF00) },
			{ "cyan", unchecked((int)0xFF00FFFF) }, { "magenta", unchecked((int)0xFFFF00FF) }, { "aqua", unchecked((int)0xFF00FFFF) },
			{ "fuchsia", unchecked((int)0xFFFF00FF) }, { "darkgrey", unchecked((int)0xFF444444) }, { "grey", unchecked((int)0xFF888888) },
			{ "lightgrey", unchecked((int)0xFFCCCCCC) }, { "lime", unchecked((int)0xFF00FF00) }, { "maroon", unchecked((int)0xFF800000) },
			{ "navy", unchecked((int)0xFF000080) }, { "olive", unchecked((int)0xFF808000) }, { "purple", unchecked((int)0xFF800080) },
			{ "silver", unchecked((int)0xFFC0C0C0) }, { "teal", unchecked((int)0xFF008080) },
		};

		readonly int argb;

		public Color(int argb)
		{
			this.argb = argb;
		}

		public static Color Black => new Color(unchecked((int)0xFF000000));

		public static Color White => new Color(unchecked((int)0xFFFFFFFF));

		public static Color LightSlateGray => new Color(unchecked((int)0xFF778899));

		public static Color ParseColor(string colorString)
		{
			// A null or empty string ends in IllegalArgumentException here, whereas Android's
			// parseColor throws NullPointerException or StringIndexOutOfBoundsException for them.
			if (!string.IsNullOrEmpty(colorString) && colorString[0] == '#'
				&& (colorString.Length == 7 || colorString.Length == 9)
				&& uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint value))
				return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xFF000000 : value)));
			if (colorString != null && Names.TryGetValue(colorString, out int named))
				return new Color(named);
			throw new Java.Lang.IllegalArgumentException("Unknown color");
		}

		public override string ToString()
		{
			return "#" + unchecked((uint)argb).ToString("X8");
		}
	}

	public class Typeface : Java.Lang.Object
	{
		readonly string asset;

		Typeface(string asset)
		{
			this.asset = asset;
		}

		/// <summary>
		/// Throws as Android does when the font asset is missing.
		/// </summary>
		public static Typeface CreateFromAsset(Content.Res.AssetManager mgr, string path)
		{
			if (mgr == null || !mgr.Exists(path))
				throw new Java.Lang.RuntimeException("Font asset not found " + path);
			// Only the asset path is kept and no font data is read, unlike Android, whose Typeface
			// loads the font.
			return new Typeface(path);
		}

		public override string ToString()
		{
			return asset;
		}
	}
}
