using System;
using System.ComponentModel;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	/// <summary>
	/// Args received for the ValidateAsync event
	/// </summary>
	public class ValidateAsyncCompletedEventArgs : AsyncCompletedEventArgs
	{
		/// <summary>
		/// Holds the validation result alongside the error, cancel and user state kept by the base
		/// class.
		/// </summary>
		private TemplateEditorValidationResult result;

		/// <summary>
		/// Constructor
		/// </summary>
		public ValidateAsyncCompletedEventArgs(TemplateEditorValidationResult result,
			Exception error, bool canceled, object userState) : base(error, canceled, userState)
		{
			// Result is stored as given, even when an error is passed or the operation was
			// canceled.
			this.result = result;
		}

		/// <summary>
		/// The result of the validation occurring in the background
		/// </summary>
		public TemplateEditorValidationResult Result
		{
			get { return result; }
		}
	}
}
