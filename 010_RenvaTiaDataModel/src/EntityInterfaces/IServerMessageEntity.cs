/*
 * Message record with publish, expiry and completion state, display text and images, Stores and
 * Shippers targeting text, response and edit actions, and body signature fields.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IServerMessageEntity
    {
        long ServerMessageID {get;}
        byte[] RowVersion {get;}
        int Number {get;}
        System.DateTime Published {get;}
        /// <summary>
        /// Active and Expires are strings, while Dismissable, RequireSignoff and Complete are
        /// bools.
        /// </summary>
        string Active {get;}
        bool Dismissable {get;}
        string Expires {get;}
        string ResponseTo {get;}
        string ResponseAction {get;}
        string EditTo {get;}
        string Image {get;}
        string PrimaryText {get;}
        string SecondaryText {get;}
        string Actions {get;}
        string Stores {get;}
        string Shippers {get;}
        long MessageID {get;}
        /// <summary>
        /// MessageAggregateID is a byte array, distinct from the long MessageID and
        /// ServerMessageID.
        /// </summary>
        byte[] MessageAggregateID {get;}
        DateTime Created {get;}
        bool RequireSignoff {get;}
        bool Complete {get;}
        /// <summary>
        /// CompletedDateTime and the AutoComplete values are nullable; the interface does not tie
        /// their presence to the Complete flag.
        /// </summary>
        System.Nullable<DateTime> CompletedDateTime {get;}
        System.Nullable<int> AutoCompleteDays {get;}
        System.Nullable<int> AutoCompleteLevel {get;}
        System.Nullable<int> Subject {get;}
        string Severity {get;}
        string MearsureVersion {get;}
        string Body {get;}
        string BodySignature {get;}
        string BodySignatureVersion {get;}
        string PrintableImageBase64 {get;}

        IServerMessageEntity AsReadOnly();

        IServerMessageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
