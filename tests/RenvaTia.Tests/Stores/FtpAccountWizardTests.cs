using RenvaTia.FileTransfer;
using Xunit;

namespace RenvaTia.Tests.Stores
{
	/// <summary>The FTP account wizard the generic-file store's FTP source opens.</summary>
	public class FtpAccountWizardTests
	{
		// Screen: it opens on its account page of three, gives no account until one is made, and its last page may be cancelled
		[Fact]
		public void FtpAccountWizardOpensOnItsAccountPage()
		{
			using (EmailOperationBase wizard = new EmailOperationBase(true))
			{
				wizard.Show();
				Assert.Equal(3, wizard.Pages.Count);
				Assert.Same(wizard.Pages[0], wizard.CurrentPage);
				Assert.True(wizard.LastPageCancelable);
				Assert.Null(wizard.GetAccount());
			}
		}
	}
}
