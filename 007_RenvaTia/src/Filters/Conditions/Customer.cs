using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;

using Customer = RenvaTia.Database.SqlSchema.Customer;

namespace RenvaTia.Filters.Conditions
{
	public class CustomerCompanyCondition : AddressTypeStringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public CustomerCompanyCondition()
		{
		}

		/// <summary>
		/// Load the CustomerCompanyCondition from an xml serialized memory stream
		/// </summary>
		public CustomerCompanyCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		#region Condition Members

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Customer Company";
			}
		}

		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal override bool Evaluate(ConditionEvaluationContext context)
		{
			for( int i = 0; i < context.Customers.Length; i++ )
			{
				Customer customer = context.Customers[i];

				if( EvaluateCustomer( customer ) )
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Evaluate the company of the single given customer
		/// </summary>
		private bool EvaluateCustomer(Customer customer)
		{
			// The shipping or billing company is chosen by the AddressType setting.
			return EvaluateString( customer.ShipCompany, customer.BillCompany );
		}

		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			Save( xmlWriter, "CustomerCompany" );
		}

		/// <summary>
		/// Create a clone of the condition
		/// </summary>
		public override object Clone()
		{
			CustomerCompanyCondition clone = new CustomerCompanyCondition();
			CloneTo( clone );
			return clone;
		}

		#endregion Condition Members
	}


	public class CustomerCountryCondition: CountryCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public CustomerCountryCondition()
		{
		}

		/// <summary>
		/// Load the CustomerCountryCondition from an xml serialized memory stream
		/// </summary>
		public CustomerCountryCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		#region Condition Members

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Customer Country";
			}
		}


		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal override bool Evaluate(ConditionEvaluationContext context)
		{
			for( int i = 0; i < context.Customers.Length; i++ )
			{
				Customer customer = context.Customers[i];

				// Compares the stored country codes with the code looked up from the display
				// value.
				if( EvaluateCountry( customer.ShipCountryCode, customer.BillCountryCode ) )
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			Save( xmlWriter, "CustomerCountry" );
		}

		/// <summary>
		/// Create a clone of the condition
		/// </summary>
		public override object Clone()
		{
			CustomerCountryCondition clone = new CustomerCountryCondition();
			CloneTo( clone );
			return clone;
		}

		#endregion Condition Members
	}


	public class CustomerNameCondition : AddressTypeStringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public CustomerNameCondition()
		{
		}

		/// <summary>
		/// Load the CustomerNameCondition from an xml serialized memory stream
		/// </summary>
		public CustomerNameCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		#region Condition Members

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Customer Name";
			}
		}

		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal override bool Evaluate(ConditionEvaluationContext context)
		{
			for( int i = 0; i < context.Customers.Length; i++ )
			{
				Customer customer = context.Customers[i];

				if( EvaluateCustomer( customer ) )
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Evaluate the name of the single given customer
		/// </summary>
		private bool EvaluateCustomer(Customer customer)
		{
			// For negated operators, both the first and last names must pass, so a match in either
			// name excludes the customer. For positive operators, a match in either name is
			// enough.
			if (Operator == StringOperator.NotContains || Operator == StringOperator.NotEqual)
			{
				return (	EvaluateString( customer.ShipFirstName, customer.BillFirstName ) &&
							EvaluateString( customer.ShipLastName, customer.BillLastName) );
			}
			else
			{
				return (	EvaluateString( customer.ShipFirstName, customer.BillFirstName ) ||
							EvaluateString( customer.ShipLastName, customer.BillLastName) );
			}
		}

		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			Save( xmlWriter, "CustomerName" );
		}

		/// <summary>
		/// Create a clone of the condition
		/// </summary>
		public override object Clone()
		{
			CustomerNameCondition clone = new CustomerNameCondition();
			CloneTo( clone );
			return clone;
		}

		#endregion
	}

	public class CustomerNotesCondition : StringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public CustomerNotesCondition()
		{
		}

		/// <summary>
		/// Load the NotesCondition from an xml serialized memory stream
		/// </summary>
		public CustomerNotesCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		#region Condition Members

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Customer Notes";
			}
		}


		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal override bool Evaluate(ConditionEvaluationContext context)
		{
			for( int i = 0; i < context.Customers.Length; i++ )
			{
				Customer customer = context.Customers[i];

				// Notes have no shipping or billing form, so this uses the single-string overload.
				if( EvaluateString( customer.Notes ) )
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			Save( xmlWriter, "CustomerNotes" );
		}

		/// <summary>
		/// Create a clone of the condition
		/// </summary>
		public override object Clone()
		{
			CustomerNotesCondition clone = new CustomerNotesCondition();
			CloneTo( clone );
			return clone;
		}

		#endregion
	}

	public abstract class StateCondition: AddressTypeStringCondition
	{
		string stateCode = "";
		
		public StateCondition()
		{
		}

		public StateCondition(XPathNavigator xpath) : base(xpath)
		{
			// As with countries, the code has to be looked up here because the base constructor
			// skipped this setter.
			stateCode = Geography.GetStateCode( TargetValue );
		}

		public override string TargetValue 
		{ 
			get { return base.TargetValue; }

			set 
			{ 
				base.TargetValue = value; 
				stateCode = Geography.GetStateCode( value );
			}
		}
		
		/// <summary>
		/// Evaluate the Shipping/Billing state code strings against the statecode to which we are comparing
		/// </summary>
		protected bool EvaluateState( string shipCode, string billCode )
		{
			string originalTarget = TargetValue;
			// The state code is swapped in through the base setter for the comparison, then the
			// display value is restored.
			base.TargetValue = stateCode;

			bool eval = EvaluateString( shipCode, billCode );

			// restore original target value
			base.TargetValue = originalTarget;

			return eval;
		}

		/// <summary>
		/// Return an editor for editing this condition
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new SingleStateEditor( this );
		}
	}

	public class CustomerStateCondition: StateCondition
	{
		public CustomerStateCondition()
		{
		}

		public CustomerStateCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		#region Condition Members

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Customer State";
			}
		}


		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal override bool Evaluate(ConditionEvaluationContext context)
		{
			for( int i = 0; i < context.Customers.Length; i++ )
			{
				Customer customer = context.Customers[i];

				// Matches when any customer's shipping or billing state code passes.
				if( EvaluateState( customer.ShipStateProvinceCode, customer.BillStateProvinceCode ) )
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			Save( xmlWriter, "CustomerState" );
		}

		/// <summary>
		/// Create a clone of the condition
		/// </summary>
		public override object Clone()
		{
			CustomerStateCondition clone = new CustomerStateCondition();
			CloneTo( clone );
			return clone;
		}

		#endregion
	}

	public class CustomerZipCondition : AddressTypeStringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public CustomerZipCondition()
		{
		}

		/// <summary>
		/// Load the CustomerzipCondition from an xml serialized memory stream
		/// </summary>
		public CustomerZipCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		#region Condition Members

		/// <summary>
		/// The full UI friendly Caption to display when the filter is being listed on the design surface.
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Customer Zip";
			}
		}

		/// <summary>
		/// Evaluate the condition using the speicific condition context to determine the data relevant to the type of filter being filtered
		/// </summary>
		internal override bool Evaluate(ConditionEvaluationContext context)
		{
			// Matches when any customer's shipping or billing postal code passes, chosen by
			// AddressType.
			for( int i = 0; i < context.Customers.Length; i++ )
			{
				Customer order = context.Customers[i];

				if( EvaluateString( order.ShipPostalCode, order.BillPostalCode ) )
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// Save the condition to the given XML writer
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			Save( xmlWriter, "CustomerZip" );
		}

		/// <summary>
		/// Create a clone of the condition
		/// </summary>
		public override object Clone()
		{
			CustomerZipCondition clone = new CustomerZipCondition();
			CloneTo( clone );
			return clone;
		}

		#endregion
	}
}
