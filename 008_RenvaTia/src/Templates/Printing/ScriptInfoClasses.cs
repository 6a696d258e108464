using System;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Interop;
using RenvaTia.ApplicationCore;
using RenvaTia.Users;
using Selteza.Shared.Utility;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using RenvaTia.Data;
using Selteza.Shared.Threading;
using RenvaTia.Shipping;
using Selteza.Shared.Printing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Common.Threading;
using RenvaTia.Templates.Printing;
using RenvaTia.Templates.Media;
using System.Windows.Media.Animation;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// The record and sheet grid used as the source of a label sheet print
    /// </summary>
    public class LabelSheetSource
    {
        long recordID;
        GridSize sheet = new GridSize();

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelSheetSource(long recordID)
        {
            this.recordID = recordID;
        }

        /// <summary>
        /// Gets the record ID
        /// </summary>
        public long GetRecordId()
        {
            return recordID;
        }

        /// <summary>
        /// Sets the record ID
        /// </summary>
        public void SetRecordId(long value)
        {
            recordID = value;
        }

        /// <summary>
        /// Gets the sheet grid
        /// </summary>
        public GridSize GetSheet()
        {
            return sheet;
        }

        /// <summary>
        /// Sets the sheet grid
        /// </summary>
        public void SetSheet(GridSize value)
        {
            sheet = value;
        }
    }

    /// <summary>
    /// EventArgs carrying a key and a value for a preview page change
    /// </summary>
    public class PreviewPageChangedEventArgs : EventArgs
    {
        string keyEvent;
        string exceptionMessage;

        /// <summary>
        /// Constructor
        /// </summary>
        public PreviewPageChangedEventArgs(string keyEvent, string exceptionMessage)
        {
            this.keyEvent = keyEvent;
            this.exceptionMessage = exceptionMessage;
        }

        /// <summary>
        /// Gets the key
        /// </summary>
        public string GetKey()
        {
            return keyEvent;
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        public string GetValue()
        {
            return exceptionMessage;
        }
    }

    /// <summary>
    /// Object for exposing relevant information about a page printed to an editing wizard
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class PageSettingsInfo
    {
        double pageHeight = 11, pageWidth = 8.5;

        double marginTop;
        double marginBottom;
        double marginLeft;
        double marginRight;

        /// <summary>
        /// Constructor
        /// </summary>
        internal PageSettingsInfo(LabelSheetSource source, LabelSheetLayout margins)
        {
            LabelSheetEntity sheet = LabelSheetCatalog.GetLabelSheet(source.GetRecordId());

            if (sheet != null)
            {
                pageHeight = sheet.PaperSizeHeight;
                pageWidth = sheet.PaperSizeWidth;

                // When the sheet is taller than it is wide, the margins are swapped
                if (pageHeight > pageWidth)
                {
                    marginLeft = (double) (margins.OffsetY / 10m);
                    marginTop = (double) (-margins.OffsetX / 10m);
                }
                else
                {
                    marginTop = (double) (-margins.OffsetY / 10m);
                    marginLeft = (double) (-margins.OffsetX / 10m);
                }
            }
        }

        /// <summary>
        /// Constructor that takes its values from page settings
        /// </summary>
        internal PageSettingsInfo(PageSettings2 settings)
        {
            pageHeight = settings.PageHeight;
            pageWidth = settings.PageWidth;
            marginTop = settings.MarginTop;
            marginBottom = settings.MarginBottom;
            marginLeft = settings.MarginLeft;
            marginRight = settings.MarginRight;
        }

        /// <summary>
        /// Constructor that takes the page width and height.  This is used for defined envelopes who's page sizes
        /// are not statically defined.
        /// </summary>
        internal PageSettingsInfo(double width, double height)
        {
            this.pageWidth = width;
            this.pageHeight = height;
        }

        /// <summary>
        /// Height of the page in inches
        /// </summary>
        public double PageHeight
        {
            get
            {
                return pageHeight;
            }
        }

        /// <summary>
        /// Width of the page in inches
        /// </summary>
        public double PageWidth
        {
            get
            {
                return pageWidth;
            }
        }

        /// <summary>
        /// The top margin of the page
        /// </summary>
        public double MarginTop
        {
            get
            {
                return marginTop;
            }
        }

        /// <summary>
        /// The bottom margin of the page
        /// </summary>
        public double MarginBottom
        {
            get
            {
                return marginBottom;
            }
        }

        /// <summary>
        /// The left margin of the page
        /// </summary>
        public double MarginLeft
        {
            get
            {
                return marginLeft;
            }
        }

        /// <summary>
        /// The right margin of the page
        /// </summary>
        public double MarginRight
        {
            get
            {
                return marginRight;
            }
        }

        /// <summary>
        /// Determine whether the page is portrait
        /// </summary>
        public bool IsPortrait
        {
            get
            {
                return this.PageHeight > this.PageWidth;
            }
        }

        /// <summary>
        /// Determine the page orientation
        /// </summary>
        public string Orientation
        {
            get
            {
                return IsPortrait ? EnumDescriptions.GetDescription(PageOrientation.Portrait) : EnumDescriptions.GetDescription(PageOrientation.Landscape);
            }
        }
    }

    /// <summary>
    /// EventArgs carrying a print status value
    /// </summary>
    public class PrintStatusEventArgs : EventArgs
    {
        object context;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintStatusEventArgs(object context)
        {
            this.context = context;
        }

        /// <summary>
        /// Gets the value
        /// </summary>
        public object GetValue()
        {
            return context;
        }
    }

}
