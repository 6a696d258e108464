using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Condition for applying against the EmailedWith filter
	/// </summary>
	public class EmailedWithCondition : StringCondition
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public EmailedWithCondition() : base()
		{
		}

        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
		public EmailedWithCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Emailed Recipients";
			}
		}

		/// <summary>
		/// Save this object in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Saved under the class name; renaming the class breaks loading of stored filters.
			base.Save(xmlWriter, typeof(EmailedWithCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			EmailedWithCondition clone = new EmailedWithCondition();

			// No Evaluate or store check is defined here; both are inherited from the base
			// condition.
			base.CloneTo(clone);

			return clone;
		}
	}
}
