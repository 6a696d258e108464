/*
 * Pairs a Newegg store entity with an error message; the account setup wizard page shows the
 * ErrorMessage of the first such result when the entered settings fail validation.
 */
namespace RenvaTia.Stores.Platforms.Newegg
{
	/// <summary>
	/// Container class to hold a <see cref="T:NeweggStoreEntity" /> and an error message.
	/// </summary>
	public class StoreValidationResult
	{
		private string errorMessage;

		private RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity store;

		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}
			set
			{
				this.errorMessage = value;
			}
		}

		public RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity Store
		{
			get
			{
				return this.store;
			}
			set
			{
				this.store = value;
			}
		}

		public StoreValidationResult(RenvaTia.Data.Model.EntityClasses.NeweggStoreEntity store, string errorMessage)
		{
			// The constructor stores both values as given, through the property setters, without
			// checking for null.
			this.Store = store;
			this.ErrorMessage = errorMessage;
		}
	}
}
