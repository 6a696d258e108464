using Selteza.Shared.Usb;
using System;
using System.Collections.Generic;

namespace Selteza.Shared.IO.Hardware.Scales
{
	/// <summary>
	/// Queries NCR tower and platter scales for weights
	/// </summary>
	/// <remarks>
	/// Create a new instance of this class and call GetCurrentReading. The connection to the scale is kept open between readings.
	/// </remarks>
	public class ScaleReader : IScaleReader
	{
		const int ncrWeightUnitLbs = 0x03;
		const int ncrWeightUnitKg = 0x04;
		readonly ScaleReadResult noResponseFromCable;
		readonly IDictionary<int, ScaleReadResult> unitResults;
		readonly IDictionary<int, Func<double, double>> scaleConversions;

		Usb.Hardware fHardware;
		const int CtsNcrVendorId = 141;
		const double LbToKgMultiplier = 2.20462262;
		const double GrToKgMultiplier = 1000.0;
		const double OzToLbMultiplier = 16.0;

		/// <summary>
		/// Get the weight from the scale. 
		/// </summary>
		/// <returns>A scale read result with a message to use for an error, or a weight to use for success</returns>
		public ScaleReadResult GetCurrentReading()
		{
			// Find the cable and setup the input stream
			if (fHardware == null)
			{
				fHardware = CreateFromCable();
			}

			if (fHardware == null)
			{
				return noResponseFromCable;
			}
			else
			{
				return ReadOnce(); // Keep the connection open. The calling code might get more than one request in a period of time. In fact, it does.
			}

		}

		/// <summary>
		/// The scale as an endpoint: enabled while its cable is attached
		/// </summary>
		public ScaleEndpoint GetStatus() => new ScaleEndpoint(fHardware != null, null, 0);

		/// <summary>
		/// Constructor
		/// </summary>
		public ScaleReader()
		{
			noResponseFromCable = ScaleReadResult.CouldNotReadScale("No weight data from the scale yet. Check the connections.");

			unitResults = new Dictionary<int, ScaleReadResult>()
			{
				[1] = ScaleReadResult.ReadScale("Querying \"{0}\"", ScaleType.Usb),
				[5] = ScaleReadResult.ReadScale("Querying \"{0}\"", ScaleType.Usb),
				[6] = ScaleReadResult.ReadScale("Querying \"{0}\"", ScaleType.Usb),
				[7] = ScaleReadResult.ReadScale("Querying \"{0}\"", ScaleType.Usb),
				[8] = ScaleReadResult.ReadScale("Querying \"{0}\"", ScaleType.Usb)
			};
			scaleConversions = new Dictionary<int, Func<double, double>>()
			{
				[2] = wt => wt * LbToKgMultiplier / GrToKgMultiplier,
				[3] = wt => wt * LbToKgMultiplier,
				[11] = wt => wt / OzToLbMultiplier,
				[12] = wt => wt
			};
		}

		/// <summary>
		/// Try to find a cable
		/// </summary>
		private Usb.Hardware CreateFromCable()
		{
			return Usb.UsbScanner.AttachTo();
		}

		/// <summary>
		/// This returns the platter weight in pounds
		/// </summary>
		private ScaleReadResult ReadOnce()
		{
			try
			{
				byte[] buf = null;

				do
				{
					buf = fHardware.ReadData();

					if (buf == null || buf.Length != 6)
					{
						return ScaleReadResult.CouldNotReadScale(
							string.Format(Resources.Cable___0___gave_an_unexpected_response_from_the_scale__This_is_what_we_need_to_set_the_weight_value_for_Could_not_read_properly_, buf != null && buf.Length > 0 ? (object)buf[0] : null));
					}
				}
				// it's a scale command. Loop around until we have a weight
				while (buf[0] == ncrWeightUnitKg);


				// if it's not a weight response, then we don't need to go any farther
				if (buf[0] != ncrWeightUnitLbs)
				{
					return ScaleReadResult.NoWeightResponse();
				}


				// This is a weight response
				int weightUnit = buf[1];
				int scaleRange = buf[2];
				int exponentByte = buf[3];
				int weightLow = buf[4];
				int weightHigh = buf[5];

				if (unitResults.ContainsKey(weightUnit))
				{
					return unitResults[weightUnit];
				}

				int sign = (exponentByte & 0x7f) - (exponentByte & 0x80);
				double exponent = Math.Pow(10, sign);
				double dbSignificand = Convert.ToDouble(weightLow) + Convert.ToDouble(weightHigh) * 256;
				double weightValue = exponent * dbSignificand;

				// convert to pounds
				if (scaleConversions.ContainsKey(scaleRange))
				{
					return ScaleReadResult.Read(scaleConversions[scaleRange](weightValue), ScaleType.Usb);
				}

				// we don't understand the weight and type code, couldn't convert
				return ScaleReadResult.ReadScale(
					string.Format(Resources.An_NCR_scale_responded_with_a_weight_unit_value_that_we_do_not_understand__can_not_read_the_weight_values__There_is_no_conversion_known_for_the_scale_range_sb_i_, (object)scaleRange), ScaleType.Usb);
			}
			catch (HidException hidex)
			{
				// Something bad happened al HID level, disconnect and return
				fHardware = null;
				return ScaleReadResult.CouldNotReadScale(hidex.Message);
			}
		}
	}
}
