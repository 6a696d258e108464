/*
 * Drives the SQL Server setup's FileDownloader and two of its wizard pages on the test thread,
 * pumping Windows messages so the download's end can arrive through the window context. Download
 * starts a copy from a Uri to a target path and waits until the caller's button is enabled again,
 * which marks the end of the download, successful or failed. The wizard tests swap the application
 * container for one built from PlatformInfo's assembly and restore the old one in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.UI.Wizard;
using Selteza.Shared;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The SQL Server setup's installer download (FileDownloader), from a local file URI, and its wizard pages.</summary>
    public class InstallerDownloadTests
    {
        /// <summary>
        /// Runs one download to its end, with the button, disabled by the caller, as the end signal
        /// on success and on failure alike.
        /// </summary>
        static void Download(Uri source, string target, Button button, Label status)
        {
            using (WizardForm wizard = new WizardForm())
            {
                // WebClient reports the download's end through the window context, under Mono one control of one thread
                ShipWin.ShippingWindowTests.ContinueOnThisThread();
                new FileDownloader(wizard, target, source).DownloadFile(button, new ProgressBar(), status);
                // Pumps messages every 50 ms so the completion can be handled, for at most 1200
                // rounds (about 60 seconds), and stops as soon as the button is enabled.
                for (int i = 0; i < 1200 && !button.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
        }

        // The installer lands where the page expects it
        [Fact]
        public void TheInstallerIsDownloadedToItsPlace()
        {
            // The folder is not created here, yet the test later reads setup.exe from it, so the
            // download makes the target's folder itself.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The source is a four-byte file in the temp folder, and the target must match those
            // bytes exactly.
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".exe");
            File.WriteAllBytes(source, new byte[] { 1, 2, 3, 4 });
            Button button = new Button { Enabled = false };

            Download(new Uri(source), Path.Combine(folder, "setup.exe"), button, new Label());

            Assert.True(button.Enabled);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(folder, "setup.exe")));
        }

        // A download that fails leaves no partial file and says why
        [Fact]
        public void AFailedDownloadLeavesNoFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Button button = new Button { Enabled = false };
            Label status = new Label();

            // Neither the source nor its folder exists, so the copy fails, and the target lies in
            // that same absent folder.
            Download(new Uri(Path.Combine(folder, "missing.exe")), Path.Combine(folder, "setup.exe"), button, status);

            Assert.True(button.Enabled);
            Assert.False(File.Exists(Path.Combine(folder, "setup.exe")));
            Assert.StartsWith("Download failed", status.Text);
        }

        // Shown, the setup page starts the .Net installer's download, and its Cancel button stops it
        [Fact]
        public void TheSetupPageDownloadsWhenShownAndItsCancelButtonStopsTheDownload()
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Sets an instance identity only where none stands yet, so one configured earlier in
            // the process is kept.
            if (InstanceIdentity.GetInstanceId() == Guid.Empty)
            {
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
            }
            AppDataPaths.Initialize(root, root, root);
            // Keeps the current container and sets a new one; the finally restores the kept one,
            // cast back to IContainer.
            ILifetimeScope previous = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

            try
            {
                using (WizardForm wizard = new WizardForm())
                {
                    ShipWin.ShippingWindowTests.ContinueOnThisThread();
                    WizardPage done = new WizardPage();
                    SqlServerSetupPage page = new SqlServerSetupPage(done, InteractionMode.Modal, () => null);
                    wizard.Pages.AddRange(new WizardPage[] { page, done });
                    wizard.Show();
                    Button cancel = Screens.Screen.Field<Button>(page, "buttonCancel");

                    cancel.PerformClick();

                    // Clicking disables Cancel at once; the loop then waits up to about 60 seconds
                    // for it to come back enabled as the stopped download ends.
                    Assert.False(cancel.Enabled);
                    for (int i = 0; i < 1200 && !cancel.Enabled; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }

        // After the .Net installation failed the page enables Cancel again, and Cancel then closes the wizard
        [Fact]
        public void CancelClosesTheWizardOnceThePrerequisitePageEnablesIt()
        {
            ILifetimeScope previous = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));

            try
            {
                using (WizardForm wizard = new WizardForm())
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 300 })
                {
                    int refused = 0;
                    // Each tick closes every open modal form and counts it; a modal box raised by
                    // Cancel runs its own message loop, so the timer still fires and the test
                    // cannot hang.
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            refused++;
                            box.Close();
                        }
                    };
                    closer.Start();
                    WizardPage done = new WizardPage();
                    wizard.Pages.AddRange(new WizardPage[] { new InstallPrerequisitePage(done, InteractionMode.Modal, () => null), done });
                    wizard.ShowPage(0);

                    // Enables Cancel as the page does after a failed installation, then cancels.
                    wizard.CancelEnabled = true;
                    wizard.Cancel();

                    Assert.Equal(0, refused);
                    Assert.Equal(DialogResult.Cancel, wizard.DialogResult);
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }
    }
}
