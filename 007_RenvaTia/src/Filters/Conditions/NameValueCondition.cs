using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Filters.Editors;
using RenvaTia.Filters.Editors.Controls;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// A condition that applies against integers with descriptive values.
	/// </summary>
	public abstract class NameValueCondition : Condition
	{
	    /// <summary>
	    /// Name value pairs that exist for this condition
	    /// </summary>
	    public abstract NameValuePair[] NameValuePairs { get; }

		// Filter against...
		private int m_targetValue = 0;

		/// <summary>
		/// Constructor
		/// </summary>
		public NameValueCondition() : base()
		{
		}

        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
		public NameValueCondition(XPathNavigator xpath) : base()
		{
			// Load the target value
			m_targetValue = Convert.ToInt32(xpath.Evaluate("string(TargetValue)"));
		}

		/// <summary>
		/// Value to filter against 
		/// </summary>
		public int TargetValue
		{
			get
			{
				return m_targetValue;
			}
			set
			{
				m_targetValue = value;
			}
		}

		/// <summary>
		/// Evaluate the condition against the given value
		/// </summary>
		public bool EvaluateValue(int val)
		{
			// Only exact equality is supported; there is no range or inequality.
			return (val == m_targetValue);
		}

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		public void Save(XmlTextWriter xmlWriter, string type)
		{
			xmlWriter.WriteStartElement("Condition");
			xmlWriter.WriteElementString("Type", type);

			// Only the target value is stored. The readable names come from NameValuePairs when
			// the condition is loaded.
			xmlWriter.WriteElementString("TargetValue", m_targetValue.ToString());

			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Clone common condition properties
		/// </summary>
		public void CloneTo(NameValueCondition clone)
		{
			// The pairs list is static per subclass, so only the target value needs copying.
			clone.TargetValue = TargetValue;
		}


		/// <summary>
		/// Gets the editor for conditions
		/// </summary>
		internal override UserControl GetEditor()
		{
			return new NameValueEditor(this);
		}

		/// <summary>
		/// Container for a Name/Int value
		/// </summary>
		public class NameValuePair
		{
			string name;
			int val;

			public NameValuePair(string name, int val)
			{
				this.name = name;
				this.val = val;
			}

			/// <summary>
			/// The Name
			/// </summary>
			public string Name
			{
				get 
				{
					return name;
				}
			}

			/// <summary>
			/// The Int value
			/// </summary>
			public int Value
			{
				get
				{
					return val;
				}
			}
		}
	}
}
