/*
 * Get-only view of an outbound email: addressing lists, subject, message part resource references,
 * encoding, compose, queue and send timestamps, and send status with attempt counts and error
 * text. AsReadOnly returns the same interface.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEmailOutboundEntity
    {
        long EmailOutboundID {get;}
        byte[] RowVersion {get;}
        /// <summary>
        /// ContextID, ContextType and TemplateID are nullable, so an email need not carry a context
        /// or a template; check HasValue before use.
        /// </summary>
        long? ContextID {get;}
        int? ContextType {get;}
        long? TemplateID {get;}
        long AccountID {get;}
        int Visibility {get;}
        string FromAddress {get;}
        string ToList {get;}
        string CcList {get;}
        string BccList {get;}
        string Subject {get;}
        /// <summary>
        /// The HTML part is nullable while the plain-text part ID is a plain long, so only the
        /// plain part always has a value.
        /// </summary>
        System.Nullable<long> HtmlPartResourceID {get;}
        long PlainPartResourceID {get;}
        string Encoding {get;}
        DateTime ComposedDate {get;}
        /// <summary>
        /// Unlike ComposedDate, SentDate and DontSendBefore are nullable and may hold null.
        /// </summary>
        DateTime? SentDate {get;}
        DateTime? DontSendBefore {get;}
        int SendStatus {get;}
        /// <summary>
        /// An int counter that pairs with SendAttemptLastError, which holds the text of the latest
        /// failure.
        /// </summary>
        int SendAttemptCount {get;}
        string SendAttemptLastError {get;}
        string RelatedObjectID {get;}
        string RelationType {get;}
        DateTime Sent {get;}
        string SaveSent {get;}
        string AlwaysSendBcc {get;}
        string VisibleTo {get;}
        string ComputerLimitedTo {get;}
        string UserLimitedTo {get;}
        string AttachmentGroupID {get;}
        string CombinedTemplateGroupID {get;}
        string Encrypt {get;}
        string EncryptionPassword {get;}
        string PlaceholderContextStoreID {get;}
        string ErrorMessage {get;}
        /// <summary>
        /// Exposed as raw bytes rather than a string, so the caller must decode any text.
        /// </summary>
        byte[] HtmlText {get;}
        System.Nullable<long> ComputerID {get;}
        System.Nullable<int> ObjectReferenceID {get;}
        System.Nullable<long> OriginalObjectReferenceID {get;}
        long ForwardedFrom {get;}
        string ToAddresses {get;}
        string CcAddresses {get;}
        string BccAddresses {get;}
        System.Nullable<long> OriginalEmailOutboundID {get;}
        long OriginalCustomerID {get;}
        string OriginalStoreEmailUsed {get;}
        DateTime Queued {get;}
        System.Nullable<DateTime> SendDate {get;}
        int SendAttempts {get;}
        int MaxSendAttempts {get;}
        string SendAttemptErrors {get;}

        IEmailOutboundEntity AsReadOnly();

        IEmailOutboundEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
