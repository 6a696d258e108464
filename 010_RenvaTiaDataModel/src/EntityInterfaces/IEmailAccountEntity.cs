using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEmailAccountEntity
    {
        string EmailAccountID {get;}
        byte[] RowVersion {get;}
        string AccountName {get;}
        string DisplayName {get;}
        string EmailAddress {get;}
        string IncomingServer {get;}
        string IncomingServerType {get;}
        int IncomingPort {get;}
        string IncomingSecurityType {get;}
        string IncomingUsername {get;}
        int IncomingPassword {get;}
        string OutgoingServer {get;}
        int OutgoingPort {get;}
        string OutgoingSecurityType {get;}
        string OutgoingCredentialSource {get;}
        int OutgoingUsername {get;}
        string OutgoingPassword {get;}
        string AutoSend {get;}
        string AutoSendMinutes {get;}
        string AutoSendLastTime {get;}
        string LimitMessagesPerConnection {get;}
        string LimitMessagesPerConnectionQuantity {get;}
        string LimitMessagesPerHour {get;}
        string LimitMessagesPerHourQuantity {get;}
        string LimitMessageInterval {get;}
        string LimitMessageIntervalSeconds {get;}
        string InternalOwnerID {get;}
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
        System.Nullable<long> AsyncLogonTestSequence {get;}

        IEmailAccountEntity AsReadOnly();

        IEmailAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
