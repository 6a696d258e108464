using System;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Represents a generic boolean condition
	/// </summary>
	public abstract class BooleanCondition : Condition
	{
		// the true and false text to be used.  makes much more sense to the user.
		public abstract string TrueText { get; }
		public abstract string FalseText { get; }

		// The value to which we test conditions
		bool booleanValue = true;

		/// <summary>
		/// Default constructor
		/// </summary>
		public BooleanCondition()
		{
		}

		/// <summary>
		/// Load the BooleanCondition from the serialized xml
		/// </summary>
		public BooleanCondition(XPathNavigator xpath)
		{
			// Convert.ToBoolean expects "True" or "False", which is the form written by Save.
			booleanValue = Convert.ToBoolean(xpath.Evaluate("string(sf_filterConditionBooleanOperator/filterBooleanValue)"));
		}

		/// <summary>
		/// The boolean value to which the condition compares the target value of the class
		/// </summary>
		public bool TargetValue
		{
			get
			{
				return booleanValue;
			}
			set
			{
				booleanValue = value;
			}
		}
		
		/// <summary>
		/// Evaluate the condition against boolean data
		/// </summary>
		public bool EvaluateBoolean( bool boolean )
		{
			// The condition matches when the data equals the chosen value, so a false target
			// matches false data.
			return boolean == booleanValue;
		}

		/// <summary>
		/// Save out the condition value to the given xml writer
		/// </summary>
		public void Save(XmlTextWriter xmlWriter, string type)
		{
			xmlWriter.WriteStartElement("sf_filterConditionBooleanOperator");

			xmlWriter.WriteElementString("filterConditionType", type);
			xmlWriter.WriteElementString("filterBooleanValue", booleanValue.ToString());

			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Copies the chosen value into the clone.
		/// </summary>
		public void CloneTo(BooleanCondition clone)
		{
			clone.TargetValue = this.TargetValue;
		}

		internal override UserControl GetEditor()
		{
			return new BooleanCondition_Control(this);
		}
	}
}
