using System;

namespace RenvaTia.Shipping.Insurance.InsureShip
{
	/// <summary>
	/// Generic exception type for any InsureShip issues
	/// </summary>
	public class InsureShipException : Exception
	{
		string messageFromInsureShip;

		/// <summary>
		/// Constructor
		/// </summary>
		public InsureShipException()
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		public InsureShipException(string message)
			: base(message)
		{ }

		/// <summary>
		/// Constructor
		/// </summary>
		public InsureShipException(string message, Exception ex)
			: base(message, ex)
		{ }

		/// <summary>
		/// Message retrieved from the InsureShip API
		/// </summary>
		public string MessageFromInsureShip
		{
			get { return messageFromInsureShip; }
			set { messageFromInsureShip = value; }
		}
	}
}
