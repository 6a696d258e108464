using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Selteza.Shared.Utility;
using Selteza.Shared.Collections;
using System.Collections;
using Selteza.Shared;
using Selteza.Shared.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;

public static partial class TemplateOutputUtility
{
	
	public static Image GetPaperSourceImage(TemplateEntity template)
	{
		if (template == null)
		{
			throw new ArgumentNullException("paperSource");
		}
		// An unconfigured printer setting takes priority over label detection and label type when
		// choosing the icon.
		if (!PrinterSettingsUtility.GetSettings(template).IsConfigured())
		{
			return Resources.paperhang;
		}
		if (template.IsLabelDetected())
		{
			return Resources.label_detected;
		}
		// Throws InvalidOperationException when the stored Type has no image mapping.
		return GetLabelTypeImage((labelType)template.Type);
	}

	/// <summary>
	/// Get the Image to use for the given label type
	/// </summary>
	public static Image GetLabelTypeImage(labelType type)
	{
		labelType print = type;
		Image load;
		switch (print)
		{
		case labelType.regular:
			load = Resources.form_vector_34;
			break;
		case labelType.label:
			load = Resources.label_thermal_34;
			break;
		case labelType.image:
			load = Resources.label_image_34;
			break;
		case labelType.pdf:
			load = Resources.pdf_34;
			break;
		default:
			throw new InvalidOperationException(string.Format("No image set up for LabelType {0}.", type));
		}
		return load;
	}
	
	/// <summary>
	/// Get the file extension for the given output file format
	/// </summary>
	public static string GetSaveFileExtension(labelOutputFormat format)
	{
		labelOutputFormat output = format;
		string a0;
		switch (output)
		{
		case labelOutputFormat.bmp:
			a0 = "bmp";
			break;
		case labelOutputFormat.jpeg:
			a0 = "jpg";
			break;
		case labelOutputFormat.tiff:
			a0 = "tif";
			break;
		default:
			// Formats other than bmp, jpeg and tiff have no extension, so callers must only pass
			// raster formats here.
			throw new ArgumentException(string.Concat("The file extension for output devie ('", output, "') is not supported."), "outputFormat");
		}
		return a0;
	}

	public static labelOutputFormat GetOutputFormat(TemplateEntity label)
	{
		labelOutputFormat format = (labelOutputFormat)label.OutputFormat;
		// Templates with Type 1 always render as bmp, whatever output format is stored on the
		// template.
		if (label.Type == 1)
		{
			format = labelOutputFormat.bmp;
		}
		return format;
	}

	/// <summary>
	/// Gets the directory component of an absolute path
	/// </summary>
	public static string GetDirectory(string path)
	{
		if (string.IsNullOrWhiteSpace(path))
		{
			throw new ArgumentException("Path to get directory from cannot be empty", "path");
		}
		string[] components = path.Split('\\');
		List<string> directory = components.ToList<string>();
		// Drops the last component, so "C:\a\b.txt" gives "C:\a"; a path with no backslash gives
		// an empty string.
		directory.RemoveAt(directory.Count - 1);
		return string.Join("\\", directory.ToArray());
	}

	/// <summary>
	/// Sets standard label output settings on the given output profile
	/// </summary>
	public static void SetOutputSettings(TemplateEntity label, labelType type, labelOutputFormat output)
	{
		if (label == null)
		{
			throw new ArgumentNullException("label");
		}
		label.Type = (int)type;
		label.OutputFormat = (int)output;
		// Resets context, encoding, sheet, margins, copies and save options to fixed defaults,
		// overwriting any existing values on the template.
		label.Context = 0;
		label.OutputEncoding = "Unicode";
		label.LabelSheetID = PaperPageDescriptor.GetDefaultLabelSheetID();
		label.PageMarginLeft = 0.5;
		label.PageMarginTop = 0.5;
		label.PageMarginRight = 0.5;
		label.PageMarginBottom = 0.5;
		// Height and width come from two separate default page size lookups.
		label.PageHeight = PrinterSizeDescriptor.GetDefaultPageSize().Height;
		label.PageWidth = PrinterSizeDescriptor.GetDefaultPageSize().Width;
		label.PrintCopies = 1;
		label.PrintCollate = false;
		// Runs after Type and OutputFormat are set above, so the extension follows the new values;
		// the name is "label" plus a dot and the extension, e.g. "label.bmp".
		label.SaveFileName = string.Concat("label", ".", GetSaveFileExtension(GetOutputFormat(label)));
		label.SaveFileFolder = DefaultSaveFileFolder;
		label.SaveFilePrompt = 1;
		label.SaveFileBOM = false;
		label.SaveFileOnlineResources = false;
	}

	/// <summary>
	/// Gets the default folder where label files are saved
	/// </summary>
	public static string DefaultSaveFileFolder
	{
		get
		{
			// Resolves to a "Labels" folder under the current user's Personal folder each time it
			// is read.
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Labels");
		}
	}

	/// <summary>
	/// Get the message displayed when a label type shipment cannot be found
	/// </summary>
	public static string NoLabelTypeShipmentFoundMessage
	{
		get
		{
			return "None of the selected shipments can be printed in labels.\n\nOnly shipments shipped using Endicia or having special stock or hand written domestic forms (those using Patterns 1 - 6) can have labels associated with them.";
		}
	}

	/// <summary>
	/// Get the message displayed when a form shipment cannot be found
	/// </summary>
	public static string NoFormTypeShipmentFoundMessage
	{
		get
		{
			return "None of the selected shipments have forms printed.\n\nClick the Ship button in the" + EndUserConstants.GetTypicalName() + ".";
		}
	}

	public static string SecondaryNoticeHtml
	{
		get
		{
			return "" + EndUserConstants.GetTypicalName() + "";
		}
	}

	public static string TertiaryNoticeHtml
	{
		get
		{
			return "" + EndUserConstants.GetTypicalName() + "";
		}
	}

	public static string GeneralNoticeMessage
	{
		get
		{
			return "";
		}
	}

	/// <summary>
	/// Maximum number of labels in a print job
	/// </summary>
	public static long MaxLabelPrintJobSize
	{
		get
		{
			// Limits are counts of labels, held as long.
			return (long)50000000;
		}
	}

	/// <summary>
	/// Maximum number of standard postage labels in a print job
	/// </summary>
	public static long MaxStandardLabelPrintJobSize
	{
		get
		{
			return (long)500000;
		}
	}

	/// <summary>
	/// Get the default number of labels to print in a job
	/// </summary>
	public static int DefaultPageBatchSize
	{
		get
		{
			return 100;
		}
	}

	/// <summary>
	/// Compares two TemplateEntity to determine if they are equal
	/// </summary>
	public static IEqualityComparer<TemplateEntity> TemplateComparer
	{
		get
		{
			// A new comparer instance is returned on every read.
			return new TemplateOutputUtility.TemplateEqualityComparer();
		}
	}
}
