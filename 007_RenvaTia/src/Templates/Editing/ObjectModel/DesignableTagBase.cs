using System.ComponentModel;


namespace RenvaTia.Templates.Editing.ObjectModel
{
	/// <summary>
	/// Tags that are visible and editable in the designer
	/// </summary>
	public abstract class DesignableTagBase: TemplateTagBase
	{
		public event TagPropertyChangedHandler PropertyChanged;

		/// <summary>
		/// Construction
		/// </summary>
		public DesignableTagBase()
		{}

		/// <summary>
		/// The user friendly name to show in the designer.  Defaults to TagName if this is not overridden
		/// </summary>
		[Browsable(false)]
		public virtual string DisplayName
		{
			get { return this.TagName; }
		}

		/// <summary>
		/// Raise the PropertyChanged event
		/// </summary>
		protected void RaisePropertyChanged()
		{
			RaisePropertyChanged(false);
		}

		/// <summary>
		/// Raise the property change event, signifying if it is a markup change
		/// </summary>
		/// <param name="markupChange"></param>
		protected void RaisePropertyChanged(bool markupChange)
		{
			// The event is null when nothing subscribes. The no-argument overload reports a
			// non-markup change.
			if (PropertyChanged != null) PropertyChanged(this, markupChange);
		}
	}
}
