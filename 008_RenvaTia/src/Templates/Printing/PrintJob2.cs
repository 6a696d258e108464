/*
 * Holds one print request built from either a PageSettings2 or a LabelSheetSource, plus a file
 * name, revision, copy count and enabled flag. The printer display name is fetched through
 * PrintTemplateFactory on the first read of ResolvedName and cached until FileNameFormatter or
 * Revision is assigned again.
 */
using System;
using Selteza.Shared.Threading;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// A template we want to print
    /// </summary>
    public class PrintJob2
    {
        private string fileName;
        private int revision;
        /// <summary>
        /// Cache for ResolvedName; null means not yet looked up, so the setters that clear it force
        /// a fresh lookup on the next read.
        /// </summary>
        private string resolvedName;
        /// <summary>
        /// Defaults to one copy; the setter accepts any value, including zero or negative.
        /// </summary>
        private int copies = 1;
        private bool isEnabled;
        private PageSettings2 templateDefinition;
        private LabelSheetSource templateReference;
        private bool isDraft;

        /// <summary>
        /// Leaves TemplateReference null; this is the only constructor that sets IsDraft, so jobs
        /// from the other constructor are never drafts.
        /// </summary>
        public PrintJob2(PageSettings2 pageSettings, bool draft)
        {
            if (pageSettings == null)
            {
                throw new ArgumentNullException(ResourceLookup.b("b?a[_DWXH^[RH0DR0GRYBKP@_Fd", 8));
            }

            templateDefinition = pageSettings;
            isDraft = draft;
        }

        /// <summary>
        /// Leaves TemplateDefinition null, so exactly one of the two template properties is
        /// non-null for any job.
        /// </summary>
        public PrintJob2(LabelSheetSource labelSheetSource)
        {
            if (labelSheetSource == null)
            {
                throw new ArgumentNullException(ResourceLookup.b("b?a[_DWXH^[RH0DR0GRYBKP@_Fd", 7));
            }

            templateReference = labelSheetSource;
        }

        public string Name
        {
            get
            {
                return fileName;
            }
        }

        public string FileNameFormatter
        {
            set
            {
                fileName = value;
                resolvedName = null;
            }
        }

        public int Revision
        {
            get
            {
                return revision;
            }
            set
            {
                revision = value;
                resolvedName = null;
            }
        }

        public string ResolvedName
        {
            get
            {
                if (resolvedName == null)
                {
                    // fileName may still be null here if FileNameFormatter was never set.
                    PrintTemplate template = PrintTemplateFactory.GetPrinter(fileName);
                    // If PrinterDisplayName is null, nothing is cached and the lookup repeats on
                    // every read.
                    resolvedName = template.PrinterDisplayName;
                }

                return resolvedName;
            }
        }

        /// <summary>
        /// The number of copies to print.
        /// </summary>
        public int Copies
        {
            get
            {
                return copies;
            }
            set
            {
                copies = value;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
            }
        }

        public bool IsDraft
        {
            get
            {
                return isDraft;
            }
        }

        public PageSettings2 TemplateDefinition
        {
            get
            {
                return templateDefinition;
            }
        }

        public LabelSheetSource TemplateReference
        {
            get
            {
                return templateReference;
            }
        }
    }
}
