/*
 * Converts colours between RGB and HSB, where all three HSB parts use the 0..255 range instead of
 * degrees and fractions. ToHsb gets hue from whichever channel is largest, and ToRgb turns hue
 * back into one of six 60-degree sectors. The ToColor overloads go through ToRgb to build a
 * System.Drawing.Color. Inputs are not range-checked.
 */
using System;
using System.Drawing;

/// <summary>
/// Converts colours between RGB and HSB, all parts on a 0..255 scale.
/// </summary>
public static class ColorConvert
{
	public struct RgbColor
	{
		public int Red;
		public int Green;
		public int Blue;

		public RgbColor(int red, int green, int blue)
		{
			Red = red;
			Green = green;
			Blue = blue;
		}
	}

	public struct HsbColor
	{
		public int Hue;
		public int Saturation;
		public int Brightness;

		public HsbColor(int hue, int saturation, int brightness)
		{
			Hue = hue;
			Saturation = saturation;
			Brightness = brightness;
		}
	}

	public static HsbColor ToHsb(RgbColor rgb)
	{
		int max = Math.Max(rgb.Red, Math.Max(rgb.Green, rgb.Blue));
		int min = Math.Min(rgb.Red, Math.Min(rgb.Green, rgb.Blue));
		int delta = max - min;
		double hue = 0;
		if (delta != 0)
		{
			if (max == rgb.Red)
				hue = (double)(rgb.Green - rgb.Blue) / delta;
			else if (max == rgb.Green)
				hue = 2 + (double)(rgb.Blue - rgb.Red) / delta;
			else
				hue = 4 + (double)(rgb.Red - rgb.Green) / delta;
			// Scaling by 60 gives degrees, and adding 360 before the modulo lifts negative
			// red-sector values, so (255,0,128) gives -0.5 → -30 + 360 = 330.
			hue = (hue * 60 + 360) % 360;
		}

		int saturation = max == 0 ? 0 : (int)Math.Round(delta * 255d / max);
		// Degrees are rescaled to 0..255, so pure green at 120° becomes 85, and brightness is just
		// the largest channel.
		return new HsbColor((int)Math.Round(hue * 255 / 360), saturation, max);
	}

	public static RgbColor ToRgb(HsbColor hsb)
	{
		double h = hsb.Hue * 360d / 255d, s = hsb.Saturation / 255d, v = hsb.Brightness;
		if (s == 0)
			return new RgbColor((int)v, (int)v, (int)v);

		// A hue of 255 maps to 360°, which the modulo wraps into sector 0 along with hue 0.
		double sector = (h % 360) / 60;
		int i = (int)Math.Floor(sector);
		double f = sector - i;
		int p = (int)Math.Round(v * (1 - s));
		int q = (int)Math.Round(v * (1 - s * f));
		int t = (int)Math.Round(v * (1 - s * (1 - f)));
		int b = (int)v;
		switch (i)
		{
			case 0: return new RgbColor(b, t, p);
			case 1: return new RgbColor(q, b, p);
			case 2: return new RgbColor(p, b, t);
			case 3: return new RgbColor(p, q, b);
			case 4: return new RgbColor(t, p, b);
			default: return new RgbColor(b, p, q);
		}
	}

	public static Color ToColor(HsbColor hsb)
	{
		RgbColor rgb = ToRgb(hsb);
		return Color.FromArgb(rgb.Red, rgb.Green, rgb.Blue);
	}

	public static Color ToColor(int hue, int saturation, int brightness)
	{
		return ToColor(new HsbColor(hue, saturation, brightness));
	}
}
