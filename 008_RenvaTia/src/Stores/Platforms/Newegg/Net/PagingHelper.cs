using System;


namespace RenvaTia.Stores.Platforms.Newegg.Net
{
	/// <summary>
	/// Helper methods
	/// </summary>
	public class PagingHelper
	{
		/// <summary>
		/// Gets the total number of pages needed
		/// </summary>
		public int CalculatePageCount(int TotalItemCount, int PageSize)
		{
			if (PageSize <= 0)
			{
				throw new InvalidOperationException("Page size cannot be less than or equal to 0.");
			}
			return (PageSize + TotalItemCount - 1) / PageSize;
		}
	}
}
