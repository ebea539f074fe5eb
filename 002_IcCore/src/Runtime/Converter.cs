using System;
using System.Globalization;

namespace LanlaZa.Runtime
{
	/// <summary>
	/// Converts distances and angles to the text the prompts show, in the unit formats of a drawing.
	/// </summary>
	/// <remarks>
	/// The formats and precisions are those of the LUNITS/LUPREC and AUNITS/AUPREC system variables. The Current
	/// format and the precision -1 stand for the drawing's own settings. Numbers use '.' as decimal separator;
	/// a distance is in drawing units (inches for the engineering and architectural formats) and an angle in radians.
	/// </remarks>
	public static class Converter
	{
		#region Private Data Members
		/// <summary>
		/// Precision -1 means use the drawing's LUPREC or AUPREC.
		/// </summary>
		private const int CurrentPrecision = -1;
		/// <summary>
		/// Caps fraction denominators at 2^8 = 256. It also caps decimal seconds at 4 places,
		/// reached at precision 8.
		/// </summary>
		private const int MaxFractionPrecision = 8;
		#endregion

		#region Public Member Functions
		/// <summary>
		/// Formats a distance.
		/// </summary>
		/// <param name="value">The distance, in drawing units.</param>
		/// <param name="format">The unit format; Current for the drawing's LUNITS.</param>
		/// <param name="precision">Decimal places, or for the architectural and fractional formats the power of two of the
		/// denominator (at most 8); -1 for the drawing's LUPREC.</param>
		/// <returns>The distance as text, e.g. "15.5000", "1.5500E+01", "1'-3.50\"", "1'-3 1/2\"" or "15 1/2".</returns>
		/// <exception cref="System.ArgumentOutOfRangeException"></exception>
		public static string DistanceToString(double value, DistanceUnitFormat format, int precision)
		{
			// Only values below -1 are rejected. Large precisions are capped per format later: 15
			// rounding digits for decimals, 8 for fractions and seconds.
			if (precision < CurrentPrecision)
				throw new ArgumentOutOfRangeException("precision");
			// the drawing's current format and precision: its LUNITS and LUPREC system variables
			if (format == DistanceUnitFormat.Current)
				format = (DistanceUnitFormat)Convert.ToInt32(Module1.icedGetVar("LUNITS"), CultureInfo.InvariantCulture);
			if (precision == CurrentPrecision)
				precision = Convert.ToInt32(Module1.icedGetVar("LUPREC"), CultureInfo.InvariantCulture);
			switch (format)
			{
				case DistanceUnitFormat.Scientific:
					return ToScientific(value, precision);
				case DistanceUnitFormat.Decimal:
					return ToDecimal(value, precision);
				case DistanceUnitFormat.Engineering:
					return ToEngineering(value, precision);
				case DistanceUnitFormat.Architectural:
					return ToArchitectural(value, precision);
				case DistanceUnitFormat.Fractional:
					return ToFractional(value, precision);
				default:
					throw new ArgumentOutOfRangeException("format");
			}
		}

		/// <summary>
		/// Formats an angle, brought into [0, 360) degrees.
		/// </summary>
		/// <param name="value">The angle, in radians, counterclockwise from the X axis.</param>
		/// <param name="format">The unit format; Current for the drawing's AUNITS.</param>
		/// <param name="precision">Decimal places, or for degrees/minutes/seconds and surveyor's units: 0 degrees,
		/// 1-2 minutes, 3-4 seconds, 5-8 decimal places of the seconds; -1 for the drawing's AUPREC.</param>
		/// <returns>The angle as text, e.g. "45.0000", "45d30'15\"", "50.0000g", "0.7854r" or "N 45d0'0\" E".</returns>
		/// <exception cref="System.ArgumentOutOfRangeException"></exception>
		public static string AngleToString(double value, AngularUnitFormat format, int precision)
		{
			if (precision < CurrentPrecision)
				throw new ArgumentOutOfRangeException("precision");
			// the drawing's current format and precision: its AUNITS and AUPREC system variables
			if (format == AngularUnitFormat.Current)
				format = (AngularUnitFormat)Convert.ToInt32(Module1.icedGetVar("AUNITS"), CultureInfo.InvariantCulture);
			if (precision == CurrentPrecision)
				precision = Convert.ToInt32(Module1.icedGetVar("AUPREC"), CultureInfo.InvariantCulture);
			// % keeps the sign of the dividend, so -π/2 stays negative and is shifted to 3π/2 (270
			// degrees).
			double radians = value % (2.0 * Math.PI);
			if (radians < 0.0)
				radians += 2.0 * Math.PI;
			switch (format)
			{
				case AngularUnitFormat.Degrees:
					// Example: 0.785398 rad at precision 4 gives "45.0000".
					return ToDecimalInCircle(radians * 180.0 / Math.PI, 360.0, precision);
				case AngularUnitFormat.DegreesMinutesSeconds:
					// Rounds once to whole display units before splitting, so 59.9999 seconds
					// carries into the next minute instead of printing 60.
					return ToDms(RoundToDmsUnits(radians, precision), precision);
				case AngularUnitFormat.Gradians:
					return ToDecimalInCircle(radians * 200.0 / Math.PI, 400.0, precision) + "g";
				case AngularUnitFormat.Radians:
					return ToDecimalInCircle(radians, 2.0 * Math.PI, precision) + "r";
				case AngularUnitFormat.Surveyor:
					return ToSurveyor(RoundToDmsUnits(radians, precision), precision);
				default:
					throw new ArgumentOutOfRangeException("format");
			}
		}
		#endregion

		#region Distances
		private static string ToDecimal(double value, int precision)
		{
			// Math.Round accepts at most 15 digits. The "F" format still pads to the full
			// precision.
			double rounded = Math.Round(value, Math.Min(precision, 15), MidpointRounding.AwayFromZero);
			// -0.0 == 0.0 is true, so this turns a negative zero into +0.0. Then -0.00001 at
			// precision 4 prints "0.0000", not "-0.0000".
			if (rounded == 0.0)
				rounded = 0.0;
			return rounded.ToString("F" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}

		private static string ToScientific(double value, int precision)
		{
			// Same negative-zero cleanup as ToDecimal.
			if (value == 0.0)
				value = 0.0;
			// Precision 4 gives "0.0000E+00", so 15.5 prints as "1.5500E+01".
			string pattern = precision == 0 ? "0E+00" : "0." + new string('0', precision) + "E+00";
			return value.ToString(pattern, CultureInfo.InvariantCulture);
		}

		// feet and decimal inches: 1'-3.50"
		private static string ToEngineering(double value, int precision)
		{
			int places = Math.Min(precision, 15);
			// Works on the magnitude and adds the sign at the end, so feet are floored toward zero
			// for negative values.
			double total = Math.Round(Math.Abs(value), places, MidpointRounding.AwayFromZero);
			double feet = Math.Floor(total / 12.0);
			// Re-rounds to drop floating error from the subtraction. If the result reaches 12, it
			// is carried into feet so 1'-12.00" never appears.
			double inches = Math.Round(total - feet * 12.0, places, MidpointRounding.AwayFromZero);
			if (inches >= 12.0)
			{
				feet += 1.0;
				inches = 0.0;
			}
			// The minus sign appears only for a nonzero rounded magnitude, so -0.001 at precision
			// 2 prints 0'-0.00".
			string sign = value < 0.0 && total != 0.0 ? "-" : "";
			return sign + feet.ToString("F0", CultureInfo.InvariantCulture) + "'-"
				+ inches.ToString("F" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) + "\"";
		}

		// feet and fractional inches: 1'-3 1/2"
		private static string ToArchitectural(double value, int precision)
		{
			// Precision p gives a denominator of 2^p. For example, 4 gives 16ths, capped at 8
			// (256ths).
			long denominator = 1L << Math.Min(precision, MaxFractionPrecision);
			// Counts whole 1/denominator steps. Example: 15.5 at precision 1 gives n = 31.
			long n = (long)Math.Round(Math.Abs(value) * denominator, MidpointRounding.AwayFromZero);
			// One foot is 12 × denominator steps. With denominator 2, n = 31 gives 1 foot and rest
			// 7, which is 3 1/2 inches: 1'-3 1/2".
			long feet = n / (12L * denominator);
			long rest = n % (12L * denominator);
			string sign = value < 0.0 && n != 0L ? "-" : "";
			return sign + feet.ToString(CultureInfo.InvariantCulture) + "'-"
				+ WholeAndFraction(rest / denominator, rest % denominator, denominator, true) + "\"";
		}

		// units and fraction: 15 1/2
		private static string ToFractional(double value, int precision)
		{
			long denominator = 1L << Math.Min(precision, MaxFractionPrecision);
			// Example: 15.5 at precision 1 gives n = 31, which is 15 and 1/2: "15 1/2".
			long n = (long)Math.Round(Math.Abs(value) * denominator, MidpointRounding.AwayFromZero);
			string sign = value < 0.0 && n != 0L ? "-" : "";
			return sign + WholeAndFraction(n / denominator, n % denominator, denominator, false);
		}

		private static string WholeAndFraction(long whole, long numerator, long denominator, bool showZeroWhole)
		{
			// With no fraction, only the whole number is shown, even when it is 0.
			if (numerator == 0L)
				return whole.ToString(CultureInfo.InvariantCulture);
			// Reduces the fraction, for example 4/16 to 1/4. The numerator is nonzero here, so the
			// loop stops at an odd numerator.
			while (numerator % 2L == 0L)
			{
				numerator /= 2L;
				denominator /= 2L;
			}
			string fraction = numerator.ToString(CultureInfo.InvariantCulture) + "/" + denominator.ToString(CultureInfo.InvariantCulture);
			if (whole == 0L && !showZeroWhole)
				return fraction;
			return whole.ToString(CultureInfo.InvariantCulture) + " " + fraction;
		}
		#endregion

		#region Angles
		private static string ToDecimalInCircle(double value, double fullCircle, int precision)
		{
			int places = Math.Min(precision, 15);
			double rounded = Math.Round(value, places, MidpointRounding.AwayFromZero);
			// A value that rounds to a full circle, such as 359.99996 degrees at precision 4,
			// prints as 0 instead of 360.0000.
			if (rounded >= Math.Round(fullCircle, places, MidpointRounding.AwayFromZero))
				rounded = 0.0;
			return rounded.ToString("F" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}

		// the smallest unit shown, per degree: 1 (degrees), 60 (minutes), 3600 (seconds), 3600*10^(precision-4)
		private static long DmsUnitsPerDegree(int precision)
		{
			if (precision == 0)
				return 1L;
			if (precision <= 2)
				return 60L;
			long units = 3600L;
			// Each precision past 4 adds one decimal of seconds. Precision 6 gives 360000 units
			// per degree (2 places).
			for (int i = 4; i < Math.Min(precision, MaxFractionPrecision); i++)
				units *= 10L;
			return units;
		}

		private static long RoundToDmsUnits(double radians, int precision)
		{
			long perDegree = DmsUnitsPerDegree(precision);
			long units = (long)Math.Round(radians * 180.0 / Math.PI * perDegree, MidpointRounding.AwayFromZero);
			// Rounding can land on exactly 360 degrees, which wraps to 0.
			return units >= 360L * perDegree ? units - 360L * perDegree : units;
		}

		// 45d, 45d30', 45d30'15" or 45d30'15.25"
		private static string ToDms(long units, int precision)
		{
			long perDegree = DmsUnitsPerDegree(precision);
			// Example at precision 4: perDegree 3600 and units 163815 give 45d with rest 1815,
			// shown as 30'15".
			string text = (units / perDegree).ToString(CultureInfo.InvariantCulture) + "d";
			long rest = units % perDegree;
			if (precision == 0)
				return text;
			if (precision <= 2)
				return text + rest.ToString(CultureInfo.InvariantCulture) + "'";
			// perSecond is 1 for precision 3 and 4, and 10^(precision-4) above that.
			long perSecond = perDegree / 3600L;
			long seconds = rest % (60L * perSecond);
			text += (rest / (60L * perSecond)).ToString(CultureInfo.InvariantCulture) + "'" + (seconds / perSecond).ToString(CultureInfo.InvariantCulture);
			if (perSecond > 1L)
				text += "." + (seconds % perSecond).ToString(CultureInfo.InvariantCulture).PadLeft(Math.Min(precision, MaxFractionPrecision) - 4, '0');
			return text + "\"";
		}

		// a bearing from north or south toward east or west: N 45d0'0" E; the axes alone are N, S, E and W
		private static string ToSurveyor(long units, int precision)
		{
			// Units run counterclockwise from east, and quarter is 90 degrees in display units.
			long quarter = 90L * DmsUnitsPerDegree(precision);
			if (units == 0L)
				return "E";
			if (units == quarter)
				return "N";
			if (units == 2L * quarter)
				return "W";
			if (units == 3L * quarter)
				return "S";
			if (units < quarter)
				return "N " + ToDms(quarter - units, precision) + " E";
			if (units < 2L * quarter)
				return "N " + ToDms(units - quarter, precision) + " W";
			if (units < 3L * quarter)
				return "S " + ToDms(3L * quarter - units, precision) + " W";
			return "S " + ToDms(units - 3L * quarter, precision) + " E";
		}
		#endregion
	}
}
