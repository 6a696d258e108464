/*
 * Delegate for email error events, carrying EmailRequestEventArgs.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Emailing
{
    public delegate void EmailErrorHandler(object sender, EmailRequestEventArgs e);
}
