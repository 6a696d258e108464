using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Represents a generic value condition
	/// </summary>
	public abstract class ValueCondition : Condition
	{
		// The values maintained by the condition
		decimal value1 = 0;
		/// <summary>
		/// Only Between and NotBetween read value2. It is still saved and cloned for every
		/// operator.
		/// </summary>
		decimal value2 = 0;

		// the operator we use to compare the values
		ValueOperator valueOperator = ValueOperator.GreaterThan;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ValueCondition()
		{
		}

		/// <summary>
		/// Load the ValueCondition from the serialized xml
		/// </summary>
		public ValueCondition(XPathNavigator xpath)
		{
			valueOperator = (ValueOperator)Enum.Parse(typeof(ValueOperator), (string)xpath.Evaluate("string(sf_filterConditionValueOperator/valueOperatorValue)"));
			// decimal.Parse uses the current culture, as does ToString in Save. A file saved under
			// one decimal separator may not load under another.
			value1 = decimal.Parse((string)xpath.Evaluate("string(sf_filterConditionValueOperator/firstValueValue)"));
			value2 = decimal.Parse((string)xpath.Evaluate("string(sf_filterConditionValueOperator/secondValueValue)"));
		}

		/// <summary>
		/// First value used for comparison in the condition
		/// </summary>
		public decimal FirstValue
		{
			get
			{
				return value1;
			}
			set
			{
				value1 = value;
			}
		}

		/// <summary>
		/// Second Value used for comparison in the condition (only used for BETWEEN and NOT BETWEEN)
		/// </summary>
		public decimal SecondValue
		{
			get
			{
				return value2;
			}
			set
			{
				value2 = value;
			}
		}

		/// <summary>
		/// Operator used for comparing the condition, dictates how/if FirstValue and SecondValue are used
		/// </summary>
		public ValueOperator Operator
		{
			get
			{
				return valueOperator;
			}
			set
			{
				valueOperator = value;
			}
		}
		
		/// <summary>
		/// Evaluate the filter condition for the specified input value
		/// </summary>
		public bool EvaluateValue( decimal theValue )
		{
			switch( valueOperator )
			{
				case ValueOperator.LessThan:
					return theValue < value1;

				case ValueOperator.LessThanOrEqual:
					return theValue <= value1;

				case ValueOperator.GreaterThan:
					return theValue > value1;

				case ValueOperator.GreaterThanOrEqual:
					return theValue >= value1;

				case ValueOperator.Equal:
					return theValue == value1;

				case ValueOperator.NotEqual:
					return (theValue != value1);

				case ValueOperator.Between:
					// Both ends are inclusive. With value1 = 5 and value2 = 10, the inputs 5 and
					// 10 match. If value1 > value2, nothing matches.
					return ((value1 <= theValue) && (theValue <= value2));

				case ValueOperator.NotBetween:
					// This is the exact complement of Between. With 5 to 10, the input 4 matches
					// and 5 does not.
					return (theValue < value1 || theValue > value2);
			}

			// Reached only for an operator value not listed above.
			return false;		
		}

		/// <summary>
		/// Save the value to the given xmlWriter for the given type
		/// </summary>
		public void Save(XmlTextWriter xmlWriter, string type)
		{
			xmlWriter.WriteStartElement("sf_filterConditionValueOperator");

			xmlWriter.WriteElementString("filterConditionType", type);
			xmlWriter.WriteElementString("valueOperatorValue", valueOperator.ToString());
			xmlWriter.WriteElementString("firstValueValue", value1.ToString());
			xmlWriter.WriteElementString("secondValueValue", value2.ToString());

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
		/// Clone the specifics of the ValueCondition to the given object
		/// </summary>
		protected void CloneTo(ValueCondition clone)
		{
			clone.Operator = Operator;
			clone.FirstValue = FirstValue;
			clone.SecondValue = SecondValue;
		}

		/// <summary>
		/// Return an editor for editing this condition
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new SingleValueEditor(this);
		}
	}

	/// <summary>
	/// Value condition that can contain and manage aggregate values
	/// </summary>
	public abstract class AggregateValueCondition : ValueCondition
	{
		/// <summary>
		/// Determines if we are aggregating a set of values or if we just look at each value one at a time
		/// </summary>
		bool aggregate = true;

		/// <summary>
		/// Default constructor
		/// </summary>
		public AggregateValueCondition()
		{
		}

		/// <summary>
		/// Determines if we are aggregating a set of values or if we just look at each value one at a time
		/// </summary>
		internal bool Aggregate
		{
			get
			{
				return aggregate;
			}
			set
			{
				aggregate = value;
			}
		}

		/// <summary>
		/// The string to display when we are in aggregate mode
		/// </summary>
		internal abstract string AggregateText { get; }


		/// <summary>
		/// The string to display when we are in individual mode
		/// </summary>
		internal abstract string IndividualText { get; }

		/// <summary>
		/// Evaluate the filter condition for the specified input value (either sum or individualy, depending on the
		/// current value of Aggregate
		/// </summary>
		protected bool EvaluateAggregate( decimal[] values )
		{
			// sum the aggregate
			if( aggregate )
			{
				// With an empty array the sum is 0, so the result depends on how 0 compares. For
				// example, LessThan 1 is true.
				decimal sum = 0;
				for( int i = 0; i < values.Length; i++ )
				{
					sum += values[i];
				}

				// Example: values {3, 4} with GreaterThan 5 sum to 7 and match, even though no
				// single value exceeds 5.
				return EvaluateValue( sum );
			}

			// find at least one that is true
			for( int i = 0; i < values.Length; i++ )
			{
				if( EvaluateValue( values[i] ) )
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Save out the configured 
		/// </summary>
		protected override void SaveDerived(XmlTextWriter xmlWriter)
		{
			// This is written only by Save. The constructors shown never read it back, so a loaded
			// condition keeps the default of true.
			xmlWriter.WriteElementString("filterValueTypeAggregate", aggregate.ToString());
		}

		/// <summary>
		/// Clone to the specifc aggregate values condition
		/// </summary>
		protected object CloneTo(AggregateValueCondition clone)
		{
			// The private field is set directly because this method is in the same class.
			clone.aggregate = aggregate;
			base.CloneTo(clone);
			return clone;
		}
		
		/// <summary>
		/// Create the AggregateValueCondition editor
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new AggregateValueCondition_Control(this);
		}
	}
}
