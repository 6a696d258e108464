namespace TorroVia.Mail.Pop
{ 
	/// <summary>
	/// This enum describes a delete action type.
	/// </summary>
	internal enum DeleteType
	{
		/// <summary>
		/// Values are explicit, 0 and 1.
		/// </summary>
		Delete1 = 0,
		Delete2 = 1
	}
}
