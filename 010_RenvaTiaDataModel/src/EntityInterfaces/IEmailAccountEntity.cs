/*
 * Get-only view of an email account: identity and display fields, incoming and outgoing server
 * settings with their credentials, automatic-send timing and sending limits. It inherits no other
 * entity interface, and AsReadOnly returns the same interface type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEmailAccountEntity
    {
        long EmailAccountID {get;}
        byte[] RowVersion {get;}
        string AccountName {get;}
        string DisplayName {get;}
        string EmailAddress {get;}
        string IncomingServer {get;}
        int IncomingServerType {get;}
        int IncomingPort {get;}
        int IncomingSecurityType {get;}
        string IncomingUsername {get;}
        string IncomingPassword {get;}
        string OutgoingServer {get;}
        int OutgoingPort {get;}
        int OutgoingSecurityType {get;}
        int OutgoingCredentialSource {get;}
        string OutgoingUsername {get;}
        string OutgoingPassword {get;}
        bool AutoSend {get;}
        /// <summary>
        /// AutoSend, its minute count and the last run time are three separate values, so any code
        /// that schedules sends has to read them together.
        /// </summary>
        int AutoSendMinutes {get;}
        DateTime AutoSendLastTime {get;}
        /// <summary>
        /// Each Limit setting comes as a bool followed by a separate int quantity or seconds value,
        /// so check the flag alongside its number.
        /// </summary>
        bool LimitMessagesPerConnection {get;}
        int LimitMessagesPerConnectionQuantity {get;}
        bool LimitMessagesPerHour {get;}
        int LimitMessagesPerHourQuantity {get;}
        bool LimitMessageInterval {get;}
        int LimitMessageIntervalSeconds {get;}
        long? InternalOwnerID {get;}
        string Name {get;}
        string SmtpPort {get;}
        string POP3MessagesToDownload {get;}
        long AccountID {get;}
        byte[] SecurityID {get;}
        string IncomingProtocol {get;}
        int OutgoingProtocol {get;}
        int OutgoingAuthentication {get;}
        string OutgoingUsePassword {get;}
        bool EncryptionAlgorithm {get;}
        int LastSynchronized {get;}
        DateTime LastPoll {get;}
        bool AllowResend {get;}
        int PromptOnDelete {get;}
        bool OutgoingSslMode {get;}
        int RemoteOnly {get;}
        bool IncomingSslMode {get;}
        int OutgoingAuthMethod {get;}
        /// <summary>
        /// Nullable long, so it may be null; check HasValue before reading Value.
        /// </summary>
        System.Nullable<long> AsyncLogonTestSequence {get;}

        IEmailAccountEntity AsReadOnly();

        /// <summary>
        /// Returns the same type as the parameterless form but takes an extra
        /// IDictionary&lt;object, object&gt; argument.
        /// </summary>
        IEmailAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
