using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Base class for conditions that compare a string value
	/// </summary>
	public abstract class StringCondition : Condition
	{
		// the string operands
		string m_firstString = String.Empty;

		// the operator
		StringOperator stringOperator = StringOperator.Contains;

		// the regular expression used when evaluating the string
		Regex filterStringRegex = null;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public StringCondition()
		{
			CreateRegex();
		}

		/// <summary>
		/// Load the StringCondition from the serialized form
		/// </summary>
		public StringCondition(XPathNavigator xpath)
		{
			// Enum.Parse throws if the saved operator name is not a member of StringOperator, so
			// renaming a member breaks loading of saved filters.
			stringOperator = (StringOperator)Enum.Parse(typeof(StringOperator), (string)xpath.Evaluate("string(sf_filterConditionStringOperator/stringOperatorValue)"));
			m_firstString = (string)xpath.Evaluate("string(sf_filterConditionStringOperator/filterStringValue)");
			
			// The regex has to be built here, because this constructor sets the fields directly
			// and skips the property setters that normally rebuild it.
			CreateRegex();
		}

		/// <summary>
		/// The target string value the condition of the filter is comparing against.  i.e. the value in orders of which we want to filter.
		/// </summary>
		public virtual string TargetValue
		{
			get
			{
				return m_firstString;
			}
			set
			{
				// The regex is rebuilt only when the value actually changes, since each rebuild
				// creates a new compiled Regex.
				if (value != m_firstString)
				{
					m_firstString = value;
					CreateRegex();
				}
			}
		}

		/// <summary>
		/// The operator the condition is using to compare strings.
		/// </summary>
		public StringOperator Operator
		{
			get
			{
				return stringOperator;
			}
			set
			{
				if (value != stringOperator)
				{
					stringOperator = value;
					CreateRegex();
				}
			}
		}

		/// <summary>
		/// Creates the regular expression object used to evaluate strings based the selected string operator
		/// </summary>
		private void CreateRegex()
		{
			// Every operator except Matches escapes the target, so a value such as "a.b" matches
			// only the literal dot. Matches uses the text as a raw pattern, so an invalid pattern
			// makes the Regex constructor throw.
			string stringMask = "";

			switch (stringOperator)
			{
				// NotContains and NotEqual use the same pattern as their positive forms.
				// EvaluateString negates the result.
				case StringOperator.Contains:
				case StringOperator.NotContains:
					stringMask = Regex.Escape(m_firstString);
					break;

				case StringOperator.BeginsWith:
					stringMask = "^" + Regex.Escape(m_firstString);
					break;

				case StringOperator.EndsWith:
					stringMask = Regex.Escape(m_firstString) + "$";
					break;

				case StringOperator.Equals: 
				case StringOperator.NotEqual: 
					// With an empty target, Equals builds "^$" and so matches only an empty
					// string, while Contains matches every string.
					stringMask = "^" + Regex.Escape(m_firstString) + "$";
					break;

				case StringOperator.Matches:
					stringMask = m_firstString;
					break;
			}

			// Matching ignores case, so "ABC" equals "abc" for every operator.
			filterStringRegex = new Regex(stringMask, RegexOptions.IgnoreCase | RegexOptions.Compiled);
		}

		/// <summary>
		/// Evaluate the filter condition for the specified input string
		/// </summary>
		protected bool EvaluateString(string compareString)
		{
			switch (stringOperator)
			{
				case StringOperator.NotContains:
				case StringOperator.NotEqual:
					// Both negated operators invert the match of the shared pattern.
					return !filterStringRegex.Match(compareString).Success;
			}

			return filterStringRegex.Match(compareString).Success;
		}

		/// <summary>
		/// Save the value to the given xmlWriter for the given type
		/// </summary>
		public void Save(XmlTextWriter xmlWriter, string type)
		{
			xmlWriter.WriteStartElement("sf_filterConditionStringOperator");

			xmlWriter.WriteElementString("filterConditionType", type);
			xmlWriter.WriteElementString("stringOperatorValue", stringOperator.ToString());
			xmlWriter.WriteElementString("filterStringValue", m_firstString);

			// Derived fields are written inside the same element, before it is closed.
			SaveDerived(xmlWriter);

			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Save out the configured
		/// </summary>
		protected virtual void SaveDerived(XmlTextWriter xmlWriter)
		{
		}

		/// <summary>
		/// Clone the specifics of the string condition to the given object
		/// </summary>
		protected void CloneTo(StringCondition clone)
		{
			// The operator is copied before the target value. Each setter rebuilds the regex, and
			// the clone ends up with a regex for the final pair.
			clone.Operator = Operator;
			clone.TargetValue = TargetValue;
		}

		/// <summary>
		/// Return an editor for editing this condition
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new SingleStringEditor(this);
		}
	}


	/// <summary>
	/// Base class for conditions that compare a string value to either shipping or billing info
	/// </summary>
	public abstract class AddressTypeStringCondition : StringCondition
	{
		/// <summary>
		/// Shipping is the default when no address type is given.
		/// </summary>
		AddressType addressType = AddressType.Shipping;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public AddressTypeStringCondition()
		{
		}
	
		/// <summary>
		/// Load the an AddressTypeStringCondition from the serialized form
		/// </summary>
		public AddressTypeStringCondition(XPathNavigator xpath) :
			base(xpath)
		{
			addressType = (AddressType)Enum.Parse(typeof(AddressType), (string)xpath.Evaluate("string(sf_filterConditionStringOperator/filterAddressType)"));
		}

		/// <summary>
		/// Which type of address infor will be evaluated.  Shipping, billing or either.
		/// </summary>
		public AddressType AddressType
		{
			get
			{
				return addressType;
			}
			set
			{
				addressType = value;
			}
		}

		/// <summary>
		/// Evaluate the filter condition for the specified input string.  The given stringShipping and stringBilling input strings
		/// are the two possible string objects we are evaluating against.  The AddressType determines which we actually evaluate.
		/// </summary>
		protected bool EvaluateString(string stringShipping, string stringBilling)
		{
			if (addressType == AddressType.Billing)
			{
				return EvaluateString(stringBilling);
			}
			else if (addressType == AddressType.Shipping)
			{
				return EvaluateString(stringShipping);
			}
			else if (addressType == AddressType.Either)
			{
				// For negated operators, Either requires both addresses to pass, meaning neither
				// one contains or equals the value. For positive operators, a match on either
				// address is enough.
				if (Operator == StringOperator.NotContains || Operator == StringOperator.NotEqual)
				{
					return EvaluateString(stringShipping) && EvaluateString(stringBilling);
				}
				else
				{
					return EvaluateString(stringShipping) || EvaluateString(stringBilling);
				}
			}
			
			// Reached only for an AddressType value not handled above.
			return false;
		}

		/// <summary>
		/// Save out the configured 
		/// </summary>
		protected override void SaveDerived(XmlTextWriter xmlWriter)
		{
			// The constructor reads this element back as
			// sf_filterConditionStringOperator/filterAddressType.
			xmlWriter.WriteElementString("filterAddressType", addressType.ToString());
		}

		/// <summary>
		/// Clone the specifics of the AddressTypeStringCondition to the given object
		/// </summary>
		protected void CloneTo(AddressTypeStringCondition clone)
		{
			base.CloneTo(clone);
			clone.AddressType = AddressType;
		}

		/// <summary>
		/// Return an editor for editing this condition
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new SingleAddressStringEditor(this);
		}
	}
}
