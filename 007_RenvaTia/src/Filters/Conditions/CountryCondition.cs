using System.Xml.XPath;
using System.Windows.Forms;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Represents any condition that deals with countrycode and requires user selection
	/// </summary>
	public abstract class CountryCondition: AddressTypeStringCondition
	{
		/// <summary>
		/// This holds the code looked up from the display value. The display value stays in
		/// TargetValue for the editor and for saving.
		/// </summary>
		string countryCode = "";
		
		public CountryCondition()
		{
		}

		public CountryCondition(XPathNavigator xpath) : base(xpath)
		{
			// The base constructor loaded TargetValue without going through this override, so the
			// code has to be looked up here.
			countryCode = Geography.GetCountryCode(TargetValue);
		}

		public override string TargetValue 
		{ 
			get { return base.TargetValue; }

			set 
			{
				base.TargetValue = value;
				countryCode = Geography.GetCountryCode(value);
			}
		}

		/// <summary>
		/// Evaluate the Shipping/Billing country code compare values against the countrycode to which we are comparing
		/// </summary>
		protected bool EvaluateCountry(string shipCountry, string billCountry)
		{
			string originalTarget = TargetValue;
			// For the comparison, the code is swapped in through the base setter so that
			// countryCode is not recomputed. The display value is put back afterwards.
			base.TargetValue = countryCode;

			// The regex is rebuilt twice on every call, once for the swap and once for the
			// restore.
			bool eval = EvaluateString(shipCountry, billCountry);

			// restore original target value
			base.TargetValue = originalTarget;

			return eval;
		}

		/// <summary>
		/// Return an editor for editing this condition
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new SingleCountryEditor(this);
		}
	}
}
