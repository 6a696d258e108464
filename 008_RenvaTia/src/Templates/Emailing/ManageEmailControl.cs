/*
 * Delegate for email send events, carrying ProcessingItemsEventArgs.
 */
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Emailing
{
    public delegate void EmailSendHandler(object sender, ProcessingItemsEventArgs e);
}
