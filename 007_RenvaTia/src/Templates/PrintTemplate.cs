using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SHDocVw;

using RenvaTia.Data;
using RenvaTia.Data.Adapter;
using RenvaTia.Data.Grid;

namespace RenvaTia.Templates
{
	/// <summary>
	/// Represents a standard paper that can be printed on
	/// </summary>
	public class PaperDetails
	{
		// List of supported papers.  0 and 1 MUST be letter portrait and landscape
		static PaperDetails[] supportedPapers = new PaperDetails[] 
		{
			new PaperDetails("Letter (portrait)", 8.5, 11),
			new PaperDetails("Letter (landscape)", 11, 8.5),
			new PaperDetails("4x5", 4.25, 5),
			new PaperDetails("4x10", 4.25, 10),
			new PaperDetails("10x4", 10, 4.25),
			new PaperDetails("A4 (portrait)", 8.27, 11.7),
			new PaperDetails("A4 (landscape)", 11.7, 8.27),
			new PaperDetails("Custom", 0, 0)
		};

		/// <summary>
		/// Defaults to letter portrait, which is why index 0 of the supported list must stay letter
		/// portrait.
		/// </summary>
		static PaperDetails defaultPaper = supportedPapers[0];

		string description;
		double width;
		double height;

		/// <summary>
		/// Private constructor
		/// </summary>
		private PaperDetails(string description, double width, double height)
		{
			// Dimensions are in inches, judging by the standard sizes above, such as 8.5 by 11 for
			// letter.
			this.description = description;
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Array of standard supported papers
		/// </summary>
		public static PaperDetails[] SupportedPapers
		{
			get { return supportedPapers; }
		}

		/// <summary>
		/// Default paper to use
		/// </summary>
		public static PaperDetails Default
		{
			get { return defaultPaper; }
		}

		/// <summary>
		/// Create a custom paper
		/// </summary>
		public static PaperDetails CreateCustom()
		{
			// Each call returns a fresh custom paper so that setting its Width and Height never
			// alters the shared "Custom" entry in the supported list.
			return new PaperDetails("Custom", 0, 0);
		}

		/// <summary>
		/// Find the supported paper that has the given description
		/// </summary>
		public static PaperDetails FromDescription(string description)
		{
			// Matching is exact and case-sensitive, so a description that differs only in case or
			// spacing falls through to the exception.
			foreach(PaperDetails paper in SupportedPapers)
			{
				if (paper.Description == description)
				{
					return paper;
				}
			}

			// Callers passing a stored description must be ready for this, since descriptions are
			// compared only against the built-in list.
			throw new Exception(String.Format("The paper '{0}' was not found in the list supported papers.", description));
		}

		/// <summary>
		/// Find the matching paper from the given dimensions.  Will find the very first one.
		/// </summary>
		public static PaperDetails FromDimensions(double width, double height)
		{
			// The first match wins, so the order of the list decides which paper is returned when
			// two entries share the same size.
			foreach (PaperDetails paper in SupportedPapers)
			{
				// Exact floating-point comparison; a stored 8.27 that picked up rounding, such as
				// 8.2700001, will not match A4 and comes back as Custom.
				if (paper.Width == width && paper.Height == height)
				{
					return paper;
				}
			}

			// This returns the shared Custom entry from the list rather than a fresh one, so its
			// Width and Height setters would change it for every caller.
			return PaperDetails.FromDescription("Custom");
		}

		/// <summary>
		/// The description of this paper
		/// </summary>
		public string Description
		{
			get { return description; }
		}

		/// <summary>
		/// The width of the paper
		/// </summary>
		public double Width
		{
			get { return width; }

			set 
			{
				// Only custom papers can be resized, which keeps the standard entries in the
				// shared list fixed.
				if (!IsCustom)
				{
					throw new Exception("Cannot set Width on a non-custom paper.  Use the PaperDetails.CreateCustom() paper type.");
				}

				width = value; 
			}
		}

		/// <summary>
		/// The height of the paper
		/// </summary>
		public double Height
		{
			get { return height; }

			set 
			{
				if (!IsCustom)
				{
					throw new Exception("Cannot set Height on a non-custom paper.  Use the PaperDetails.CreateCustom() paper type.");
				}

				height = value; 
			}
		}

		/// <summary>
		/// Indicates if this paper is custom
		/// </summary>
		public bool IsCustom
		{
			// Custom-ness depends only on the description text, so the shared entry and every
			// CreateCustom result all count as custom.
			get { return description == "Custom"; }
		}
	}

	/// <summary>
	/// Used to print multiple templates
	/// </summary>
	public partial class TemplatePrinter : IPreviewCallback, IPrintCallback
	{
		// Signaled when the current print has finished
		internal static System.Threading.AutoResetEvent blockAllUntilDone = new System.Threading.AutoResetEvent(true);

		// Owner form of the print
		System.Windows.Forms.Form ownerForm;

		// Base URL of where the program is being run from
		string programUrlBase;

		// The control the content will get loaded into
		TemplateWebBrowser browser;

		// "Missing" variable used n calls
		object missing;

		// The template being printed or previewed
		TemplateResult templateResult;

		// General state object - used for storing the template file
		private object state = null;

		// If this is true, then the print is being previewed, not printed
		private bool printPreviewOnly = false;

		// Object cooridinates resource control while we are waiting for the
		// preview or print to complete
		private ResourceControl resourceControl = new ResourceControl();

		#region Events

		// Fires when the preview is about to start
		internal event EventHandler AboutToStartPreview;

		/// <summary>
		/// Fires when the print is about to start
		/// </summary>
		internal event EventHandler AboutToPrint;

		// Fires when the preview is ready to show
		internal event EventHandler PreviewReady;

		// Fires after when the preview or print is complete
		internal event PrintFinishedHandler PrintComplete;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="owner"></param>
		internal TemplatePrinter (Form owner)
		{
			this.ownerForm = owner;

			string installPath = ApplicationPaths.GetInstallPath();
			Uri installUri = new Uri(installPath);

			// Example: an install path of C:\Program Files\App\ gives AbsolutePath
			// /C:/Program%20Files/App/ and a base of file:\\\C:\Program%20Files\App\/, which keeps
			// the percent-encoding and ends with a forward slash.
			this.programUrlBase = @"file:\\" + installUri.AbsolutePath.Replace("/", @"\") + "/";
		}

		/// <summary>
		/// Gets and stores the general state object
		/// </summary>
		internal object State
		{
			get {return state;}
			set {state = value;}
		}

		/// <summary>
		/// Preview the given query using the given template result
		/// </summary> 
		internal void Preview(ArrayList keys, string templateFile) 
		{
			this.printPreviewOnly = true;

			PrintPreview(keys, templateFile);
		}

		/// <summary>
		/// Preview the given query using the default template
		/// </summary>
		internal void Preview(ArrayList keys) 
		{
			Preview(keys, TemplateManager.GetDefaultTemplateFile());
		}

		/// <summary>
		/// Print the given query using the given template file
		/// </summary>
		internal void Print(ArrayList keys, string templateFile)
		{
			this.printPreviewOnly = false;

			PrintPreview(keys, templateFile);
		}

		/// <summary>
		/// Preview the given query using the given template result
		/// </summary>
		private void PrintPreview(ArrayList keys, string templateFile) 
		{
			// With no owner form, ShowError throws instead of showing a message box, so an empty
			// key list surfaces as an exception to the caller.
			if (keys.Count == 0)
			{
				ShowError("There are no orders to print/preview.");

				return;
			}

			// Keep the browser from bothering the user while generating
			HideScriptErrors();

			if (this.AboutToStartPreview != null)
			{
				this.AboutToStartPreview(null, EventArgs.Empty);
			}

			try
			{
				// Load the template to see what we are dealing with
				templateResult = TemplateResultLoader.Load(templateFile);
				// Defaults are loaded before IsValid so that validation sees the completed
				// template.
				if (templateResult.RequiresDefaults())
				{
					// Loading of defaults needs to happen before
					// we do anything else
					templateResult.LoadDefaults();
				}

				if (!templateResult.IsValid())
				{
					ShowError(String.Concat("The template could not be used:\n\n", templateResult.GetErrorMessage()));

					return;
				}

				// The browser is rebuilt on every call, so a second print or preview disposes the
				// browser used by the first.
				ShowBrowser();

				// enable a wait cursor while generating the content
				Cursor.Current = Cursors.WaitCursor;

				string content = InvokeGeneratedHtml(templateResult, keys);
				browser.LoadContent(content);

				// Polls the browser and pumps messages, because the browser only reaches the
				// complete state while the UI thread keeps processing messages; this loop never
				// times out.
				while (browser.ReadyState != tagREADYSTATE.READYSTATE_COMPLETE)
				{
					System.Threading.Thread.Sleep(50);
					Application.DoEvents();
				}

				// Called directly once loading is complete, rather than from a navigation event.
				browserNavigated();
			}
			catch (Exception ex)
			{
				ShowError( 
					String.Concat("A problem has occurred generating the data for RenvaTia:", 
					"\n\n",
					ex.Message));
			}
		}

		/// <summary>
		/// Starts the preview or the print once the content is loaded
		/// </summary>
		private void browserNavigated()
		{
			try
			{
				GenerateTemplate.ApplyPrintSettings(browser, templateResult.GetPrintSettings());

				if (this.printPreviewOnly)
				{
					// The preview template URL is built from the install location, so ptdoc.aspx
					// must sit in the install folder.
					object previewTemplate = programUrlBase + "ptdoc.aspx";
					browser.ExecWB(OLECMDID.OLECMDID_PRINTPREVIEW, OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref previewTemplate, ref missing);
				}
				else
				{
					StartPrint();
				}
			}
			catch (Exception ex)
			{
				// Failures here go through the same completion path as a finished print, so
				// resources are restored and the wait is released.
				IEPrintingError(ex.Message, "WriteScreen");
			}
		}

		/// <summary>
		/// Signals the print is starting and waits for it in the background
		/// </summary>
		private void StartPrint()
		{
			if (this.AboutToPrint != null)
			{
				this.AboutToPrint(this, EventArgs.Empty);
			}

			// The wait happens on a pool thread so that the UI thread is not blocked while an
			// earlier print still holds blockAllUntilDone.
			ThreadPool.QueueUserWorkItem(new WaitCallback(this.WaitForWriteScreen));
		}

		/// <summary>
		/// Waits for the print to come back then calls WriteScreen
		/// </summary>
		private void WaitForWriteScreen(object state)
		{
			// Wait for the main print
			blockAllUntilDone.WaitOne();

			// Real method is on the UI thread
			Program.MainForm.BeginInvoke(new MethodInvoker(WriteScreen));
		}

		/// <summary>
		/// Generate content from page to browser web control
		/// </summary>
		private string InvokeGeneratedHtml(TemplateResult result, ArrayList keys) 
		{
			// Only the first generated result is used, and page index 0 is passed.
			ResultData[] rsdResult = ResultGenerator.Create(result, keys, 0);

			string printAsUrlWithParams = 
				GenerateTemplate.GenerateResultFile(rsdResult[0].Content, result);
		
			return printAsUrlWithParams;
		}

		/// <summary>
		/// Callback from the preview or print control when it is read to show
		/// </summary>
		public void IEPreviewReady()
		{
			// Fire the event that signals we are ready
			if (this.PreviewReady != null)
			{
				this.PreviewReady(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// This indicates that the print should start now
		/// </summary>
		public void IEPreviewPrintNow()
		{
			StartPrint();
		}

		/// <summary>
		/// This is invoked when the printing (preview or actual) is completed
		/// </summary>
		public void IEPrintingComplete()
		{
			FinishPrint(new PrintFinishedEventArgs(true));
		}

		/// <summary>
		/// Handle a printing error
		/// </summary>
		public void IEPrintingError(string message, string line)
		{	
			FinishPrint(new PrintFinishedEventArgs(false, line, message));
		}

		/// <summary>
		/// Restores the resources, releases the wait and raises the completion event
		/// </summary>
		private void FinishPrint(PrintFinishedEventArgs args)
		{
			try
			{
				try
				{
					// A failure while restoring only turns a success into a failure; an error that
					// is already being reported keeps its original message.
					resourceControl.Restore();
				}
				catch (Exception ex)
				{
					if (args.Success)
					{
						args = new PrintFinishedEventArgs(false, "IEPrintingComplete",
							String.Concat("A problem has occurred generating the data for RenvaTia during printing:",
							"\n\n",
							ex.Message));
					}
				}
			}
			finally
			{
				// Release our wait for the print complete
				blockAllUntilDone.Set();
			}

			// This is raised after blockAllUntilDone is set, so a waiting print can proceed before
			// the handlers for this one have run.
			if (PrintComplete != null)
			{
				PrintComplete(this, args);
			}
		}

		/// <summary>
		/// Adjusts the browser settings in the registry before printing
		/// </summary>
		private void HideScriptErrors()
		{
			try
			{
				using (RegistryKey rkSuppressErrors = Registry.CurrentUser.OpenSubKey(
					@"SOFTWARE\Microsoft\Internet Explorer\Main", true))
				{
					if (rkSuppressErrors != null)
					{
						// Writes to the current user's browser settings and is never reverted
						// here; any failure, including a missing key, is silently ignored.
						rkSuppressErrors.SetValue("Error Dlg Displayed On Every Error", "*");
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Shows an error to the user
		/// </summary>
		private void ShowError(string message)
		{
			if (ownerForm != null)
			{
				MessageBox.Show(
					ownerForm, 
					message, 
					"RenvaTia",
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
			}
			else
			{
				// Without an owner form there is nowhere to show the message, so the error reaches
				// the caller as an exception.
				throw new Exception(message);
			}
		}

		/// <summary>
		/// Ensure the browser is created, and we navigate to the starting page
		/// </summary>
		private void ShowBrowser()
		{
			// Remove it if it was already created
			if (browser != null)
			{
				// Detaches the old browser from the main form before disposing it, so the form's
				// control list does not keep a disposed control.
				browser.Parent = null;
				browser.Dispose();
			}
			
			browser = new TemplateWebBrowser();
			((System.ComponentModel.ISupportInitialize)(browser)).BeginInit();
			
			browser.ContainingControl = Program.MainForm;
			browser.Enabled = true;
			// Placed off-screen at 1x1 so that it can load and print without being visible, while
			// still belonging to the main form.
			browser.Location = new System.Drawing.Point(-1000, -1000);
			browser.Size = new System.Drawing.Size(1, 1);
			browser.TabStop = false;
			
			// The control must be on a form before EndInit so that the underlying browser control
			// can be created.
			Program.MainForm.Controls.Add(browser);
			((System.ComponentModel.ISupportInitialize)(browser)).EndInit();

			// The browser reports back to us
			browser.SetCallback(this);
			
			// Navigates to a relative page, and missing is passed by ref for each optional
			// argument; missing is never assigned in the code shown.
			browser.Navigate( 
				"ptdoc.aspx", 
				ref missing, 
				ref missing, 
				ref missing, 
				ref missing);
		}
	}
}
