using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using RenvaTia.Filters.Editors;
using RenvaTia.Filters.Editors.Controls;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// A condition that assesses date information
	/// </summary>
	public abstract class DateCondition : Condition
	{
		/// <summary>
		/// Types of operators for Dates
		/// </summary>
		public enum OperatorType
		{
			Today,
			Yesterday,
			WithinTheLast,
			GreaterThan,
			GreaterThanOrEqual,
			LessThan,
			LessThanOrEqual,
			Equal,
			NotEqual,
			Between,
			NotBetween
		}
		
		/// <summary>
		/// Known types of range
		/// </summary>
		public enum WithinUnitType
		{
			Days,
			Weeks, 
			Months,
			Years
		}

		// UTC dates
		DateTime firstDate = DateTime.UtcNow;
		DateTime secondDate = DateTime.UtcNow;

		// Operation to apply on the dates
		OperatorType operatorType = OperatorType.WithinTheLast;

		// relative distance from now to the UTC date if it is relative
		int withinAmount = 1;
		WithinUnitType withinUnits = WithinUnitType.Months;

		/// <summary>
		/// Constructor
		/// </summary>
		public DateCondition()
		{
		}

        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
		public DateCondition(XPathNavigator xpath) : base()
		{
            // A missing Operator element yields an empty string, which Enum.Parse rejects with an
            // exception, so every saved condition must carry one.
            operatorType = (OperatorType) Enum.Parse(typeof(OperatorType), (string) xpath.Evaluate("string(Operator)"));

            // Dates are parsed with the current culture, matching the short-date "d" format
            // written by Save; loading on a machine with a different date format can misread or
            // reject them.
            firstDate = DateTime.Parse((string) xpath.Evaluate("string(FirstDate)"));
            secondDate = DateTime.Parse((string) xpath.Evaluate("string(SecondDate)"));

            // The parsed date has an unspecified kind and is treated as local time here, so it is
            // shifted to UTC to match what the property setters store.
            firstDate = firstDate.ToUniversalTime();
            secondDate = secondDate.ToUniversalTime();

            // Convert.ToInt32 throws on an empty or non-numeric WithinAmount.
            withinAmount = Convert.ToInt32((string)xpath.Evaluate("string(WithinAmount)"));
            withinUnits = (WithinUnitType)Enum.Parse(typeof(WithinUnitType), (string)xpath.Evaluate("string(WithinUnits)"));
		}

		/// <summary>
		/// First date to compare
		/// </summary>
		public DateTime FirstDate
		{
			get
			{
				return firstDate.ToLocalTime();
			}
			set
			{
				firstDate = value.ToUniversalTime();
			}
		}

		/// <summary>
		/// Second Date to compare
		/// </summary>
		public DateTime SecondDate
		{
			get
			{
				return secondDate.ToLocalTime();
			}
			set
			{
				secondDate = value.ToUniversalTime();
			}
		}

		/// <summary>
		/// Operator used to interpret the dates
		/// </summary>
		public OperatorType Operator
		{
			get
			{
				return operatorType;
			}
			set
			{
				operatorType = value;
			}
		}

		/// <summary>
		/// Amount in time to compare against
		/// </summary>
		public int WithinAmount
		{
			get
			{
				return withinAmount;
			}
			set
			{
				withinAmount = value;
			}
		}

		/// <summary>
		/// Amount in time unit to compare against
		/// </summary>
		public WithinUnitType WithinUnits
		{
			get
			{
				return withinUnits;
			}
			set
			{
				withinUnits = value;
			}
		}

		/// <summary>
		/// For each class evaluation
		/// </summary>
		protected bool EvaluateDate(DateTime date)
		{
		    // Use the local date
		    date = date.ToLocalTime();
		    // Comparisons are done on local calendar days, with the time of day dropped.
		    DateTime target = date.Date;

			switch(operatorType) 
			{
				case OperatorType.Today:
				{
					return (target == DateTime.Now.Date);
				}
				case OperatorType.Yesterday:
				{
					return (target == DateTime.Now.Date.AddDays(-1));
				}
				case OperatorType.WithinTheLast:
				{
					try
					{
						switch (withinUnits) 
						{
							case WithinUnitType.Days:
							{
								// True when the date plus the span reaches today or later.
								// Example: with 3 days and today the 10th, the 7th gives the 10th
								// and matches; the 6th gives the 9th and does not.
								return ((target.AddDays(withinAmount)) >= DateTime.Now.Date);
							}
							case WithinUnitType.Weeks:
							{
								// Weeks are counted as seven days each.
								return ((target.AddDays(withinAmount * 7)) >= DateTime.Now.Date);
							}
							case WithinUnitType.Months:
							{
								// AddMonths clamps to the month end: Jan 31 plus one month becomes
								// Feb 28 or 29.
								return ((target.AddMonths(withinAmount)) >= DateTime.Now.Date);
							}
							case WithinUnitType.Years:
							{
								return ((target.AddYears(withinAmount)) >= DateTime.Now.Date);
							}
						}
					}
					catch (ArgumentOutOfRangeException)
					{
						// Adding the span past DateTime.MaxValue throws; such a far-future result
						// is certainly not before today, so it counts as a match.
						return true;
					}
					// Reached only for a unit value outside the enum, which then falls through to
					// false.
					break;
				}
				case OperatorType.LessThan:
				{
					// FirstDate and SecondDate return local time, so both sides of the comparison
					// are local days.
					return target < FirstDate.Date;
				}
				case OperatorType.LessThanOrEqual:
				{
					return target <= FirstDate.Date;
				}
				case OperatorType.GreaterThan:
				{
					return target > FirstDate.Date;
				}
				case OperatorType.GreaterThanOrEqual:
				{
					return target >= FirstDate.Date;
				}
				case OperatorType.Equal:
				{
					return target == FirstDate.Date;
				}
				case OperatorType.NotEqual:
				{
					return target != FirstDate.Date;
				}
				case OperatorType.Between:
				{
					// Both ends are inclusive. If SecondDate is before FirstDate, no date matches
					// Between and every date matches NotBetween.
					return (target >= FirstDate.Date && target <= SecondDate.Date);
				}
				case OperatorType.NotBetween:
				{
					return (target < FirstDate.Date || target > SecondDate.Date);
				}
			}
			// Unknown operator values never match.
			return false;
		}

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		public void Save(XmlTextWriter xmlWriter, string type)
		{
			xmlWriter.WriteStartElement("Condition");
			xmlWriter.WriteElementString("Type", type);

			xmlWriter.WriteElementString("Operator", operatorType.ToString());

			// Only the short date is written, so the time of day is dropped. The local date is
			// formatted, matching how the constructor reads it back.
			xmlWriter.WriteElementString("FirstDate", FirstDate.ToString("d"));
			xmlWriter.WriteElementString("SecondDate", SecondDate.ToString("d"));

			xmlWriter.WriteElementString("WithinAmount", withinAmount.ToString());
			xmlWriter.WriteElementString("WithinUnits", withinUnits.ToString());

            // Derived fields are written inside the same Condition element, after the common ones.
            SaveDerived(xmlWriter);

			xmlWriter.WriteEndElement();
		}

        /// <summary>
        /// Save any derived class properties
        /// </summary>
        protected virtual void SaveDerived(XmlTextWriter xmlWriter)
        {
            
        }

		/// <summary>
		/// Clone common condition properties
		/// </summary>
		protected void CloneTo(DateCondition clone)
		{
			// Dates are copied through the local-time properties, and the setters convert them
			// back to UTC, so the stored value survives.
			clone.Operator = Operator;
			clone.FirstDate = FirstDate;
			clone.SecondDate = SecondDate;
			clone.WithinAmount = WithinAmount;
			clone.WithinUnits = WithinUnits;
		}

		/// <summary>
		/// Gets the editor for Date conditions
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new DateEditor(this);
		}
	}
}
