using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Controls.Printing;
using RenvaTia.Data.Model;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Prints scan forms
    /// </summary>
    public class ScanFormBatchNumbering : IScanFormConfirmation, IScanFormBatchNumbering
    {
        private static ILog log = LogManager.GetLogger(typeof(ScanFormBatchNumbering));

        /// <summary>
        /// Print the specified scan form using the windows form owner.
        /// </summary>
        public bool ConfirmScanForm(IWin32Window owner, ScanFormSummary scanForm)
        {
            return InstalledPrinters.SendJob(owner, EnumDescriptions.GetDescription(PrintSettingsDlg.JobType.GenerateScanForm), GetScanFormImages(scanForm).ToList(), true, true);
        }

        /// <summary>
        /// Gets the scan form images for for a scanform entity.
        /// </summary>
        private static IEnumerable<Image> GetScanFormImages(ScanFormSummary scanForm)
        {
            return GetScanFormPrintoutEntities(scanForm).Select(pe =>
            {
                try
                {
                    string file = pe.EnsureLocalFile();
                    log.Info($"Loading scanform {scanForm.ScanFormId} image: {file}");
                    return Image.FromFile(file);
                }
                catch (Exception ex) when (ex is OutOfMemoryException || ex is FileNotFoundException || ex is ArgumentException)
                {
                    // OutOfMemoryException - ¯\_(ツ)_/¯ seen it happen I guess?
                    // FileNotFoundException - this is when we are most likely to get an exception
                    // ArgumentException - the file is not valid, so the image doesn't exist.
                    string date = scanForm.CreatedDate.ToLocalTime().ToString();
                    throw new ShippingException("An error occurred while loading a scan form that was created on " + date + ".");
                }
            });
        }

        /// <summary>
        /// Gets the scan form for a scanform entity
        /// </summary>
        private static List<PackageResource> GetScanFormPrintoutEntities(ScanFormSummary scanForm)
        {
            List<PackageResource> printOutputs = printOutputs = ImageStore.GetResources(scanForm.ScanFormId);
            if (printOutputs == null || printOutputs.IsEmpty())
            {
                throw new ShippingException("No printed output is associated with the generated Cost Center/SCAN form: " + scanForm.ScanFormId);
            }

            return printOutputs;
        }

        /// <summary>
        /// Print the specified scan form batch.
        /// </summary>
        public bool PromptScanForm(IWin32Window owner, ScanFormBatch scanFormBatch)
        {
            List<Image> images = new List<Image>();
            try
            {
                foreach (ScanFormSummary scanForm in scanFormBatch.ScanForms)
                {
                    images.AddRange(GetScanFormPrintoutEntities(scanForm).Select(pe => Image.FromFile(pe.EnsureLocalFile())));
                }

                return InstalledPrinters.SendJob(owner, EnumDescriptions.GetDescription(PrintSettingsDlg.JobType.GenerateScanForm), images.ToList(), true, true);
            }
            finally
            {
                images.ForEach(pe => pe.Dispose());
            }
        }
    }
}
