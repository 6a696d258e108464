using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Templates.Printing;
using PrintDocumentHost = RenvaTia.Templates.Printing.PrintPreviewDialog;

namespace RenvaTia.UI.Controls.Html
{
	/// <summary>
	/// Printing and previewing the view's content: the content is drawn once at the page width and cut into pages,
	/// which go to the printer through System.Drawing.Printing; the print document gets the print's events
	/// </summary>
	public partial class HtmlView
	{
		const float ScreenDpi = 96f;

		PrintDocumentHost printHost;
		Bitmap printImage;
		int printPage;
		string loadedContentSource;

		/// <summary>
		/// The document the next print or preview reports to
		/// </summary>
		public void SetPrintDocument(PrintDocumentHost document)
		{
			printHost = document;
		}

		/// <summary>
		/// Prints the content with the print style, on the view's thread; the document hears when it finished or failed
		/// </summary>
		public void Print(string printStyle)
		{
			PrintDocumentHost host = printHost;

			BeginInvoke(new MethodInvoker(() =>
			{
				try
				{
					ApplyStyle(printStyle);

					using (PrintDocument document = CreatePrintDocument(host))
					{
						document.PrintController = new StandardPrintController();
						document.Print();
					}

					host.RaisePrintFinished();
				}
				catch (Exception ex) when (ex is InvalidPrinterException || ex is Win32Exception || ex is System.Runtime.InteropServices.COMException)
				{
					host.RaisePrintError(ex.Message, ex.ToString());
				}
			}));
		}

		/// <summary>
		/// Shows the content with the print style in a print preview window, on the view's thread; the document hears when it
		/// is shown, before it prints (and may stop it), when it printed, when page setup is asked for and when it closed unprinted
		/// </summary>
		public void ShowPreview(string printStyle)
		{
			PrintDocumentHost host = printHost;

			BeginInvoke(new MethodInvoker(() =>
			{
				ApplyStyle(printStyle);

				bool printed = false;

				using (PrintDocument document = CreatePrintDocument(host))
				using (System.Windows.Forms.PrintPreviewDialog dialog = new System.Windows.Forms.PrintPreviewDialog { Document = document, UseAntiAlias = true })
				{
					dialog.Text = string.Format("{0} ({1} of {2})", host.Source.Title, host.DocumentContent.TemplateResultsDisplayed, host.DocumentContent.TemplateResultsTotal);

					if (!host.WindowPosition.Bounds.IsEmpty)
					{
						dialog.StartPosition = FormStartPosition.Manual;
						dialog.Bounds = host.WindowPosition.Bounds;
					}

					ToolStrip toolStrip = dialog.Controls.OfType<ToolStrip>().FirstOrDefault();
					if (toolStrip != null)
					{
						toolStrip.Items.Add(new ToolStripButton("Page Setup...", null, (sender, e) =>
						{
							host.RaisePageSetup();
							dialog.PrintPreviewControl.InvalidatePreview();
						}));
					}

					dialog.Shown += (sender, e) => host.RaiseShown();

					document.BeginPrint += (sender, e) =>
					{
						if (e.PrintAction == System.Drawing.Printing.PrintAction.PrintToPrinter)
						{
							e.Cancel = !host.RaiseBeforePrint();
						}
					};

					document.EndPrint += (sender, e) =>
					{
						if (e.PrintAction == System.Drawing.Printing.PrintAction.PrintToPrinter && !e.Cancel)
						{
							printed = true;
							host.RaisePrintFinished();
							dialog.Close();
						}
					};

					try
					{
						dialog.ShowDialog();
					}
					catch (Exception ex) when (ex is InvalidPrinterException || ex is Win32Exception)
					{
						host.RaisePrintError(ex.Message, ex.ToString());
						return;
					}
				}

				if (!printed)
				{
					host.RaiseClosed();
				}
			}));
		}

		/// <summary>
		/// A document printing the content on the printer, paper source and page size in force (PageSizeCalculator),
		/// at the document's page settings, copies and collation
		/// </summary>
		PrintDocument CreatePrintDocument(PrintDocumentHost host)
		{
			PrintDocument document = new PrintDocument { DocumentName = host.Source.Title };
			PageSizeCalculator calculator = PageSizeCalculator.Current;

			if (calculator != null && !string.IsNullOrEmpty(calculator.PrinterName))
			{
				document.PrinterSettings.PrinterName = calculator.PrinterName;
				document.DefaultPageSettings.PaperSource = document.PrinterSettings.PaperSources.Cast<PaperSource>().FirstOrDefault(source => source.RawKind == calculator.PaperSource) ?? document.DefaultPageSettings.PaperSource;
			}

			document.PrinterSettings.Copies = (short) Math.Max(1, host.Source.Copies);
			document.PrinterSettings.Collate = host.Source.Collate;

			document.BeginPrint += (sender, e) =>
			{
				PageSettingsInfo settings = host.PageSettings;

				if (calculator != null || PageSizeCalculator.IsEnabled)
				{
					document.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int) (settings.PageWidth * 100), (int) (settings.PageHeight * 100));
				}

				document.DefaultPageSettings.Margins = new Margins((int) (settings.MarginLeft * 100), (int) (settings.MarginRight * 100), (int) (settings.MarginTop * 100), (int) (settings.MarginBottom * 100));

				ReloadContentSource(host.DocumentContent.ContentSource);

				// the content drawn once at the printable width, cut into pages as they print
				Rectangle bounds = document.DefaultPageSettings.Bounds;
				Margins margins = document.DefaultPageSettings.Margins;
				int width = (int) ((bounds.Width - margins.Left - margins.Right) * ScreenDpi / 100);

				Width = Math.Max(1, width);
				printImage?.Dispose();
				printImage = RenderToBitmap(new Rectangle(0, 0, Width, Math.Max(1, ComputeContentHeight())), Color.White);
				printPage = 0;
			};

			document.PrintPage += (sender, e) =>
			{
				int sliceHeight = (int) (e.MarginBounds.Height * ScreenDpi / 100);
				int top = printPage * sliceHeight;
				int height = Math.Min(sliceHeight, printImage.Height - top);

				e.Graphics.DrawImage(printImage,
					new RectangleF(e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, height * 100 / ScreenDpi),
					new RectangleF(0, top, printImage.Width, height), GraphicsUnit.Pixel);

				printPage++;
				e.HasMorePages = (long) printPage * sliceHeight < printImage.Height;
			};

			document.EndPrint += (sender, e) =>
			{
				printImage?.Dispose();
				printImage = null;
			};

			return document;
		}

		/// <summary>
		/// Loads the file the content was regenerated into, once, and waits for it to be laid out
		/// </summary>
		void ReloadContentSource(string contentSource)
		{
			if (string.IsNullOrEmpty(contentSource) || contentSource == loadedContentSource || !File.Exists(contentSource))
			{
				return;
			}

			loadedContentSource = contentSource;
			LoadHtml(File.ReadAllText(contentSource));

			DateTime until = DateTime.Now.AddSeconds(5);
			while (GetDocumentReadyState() != HtmlElementKind.Complete && DateTime.Now < until)
			{
				Application.DoEvents();
			}
		}
	}
}
