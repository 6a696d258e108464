namespace RenvaTia.Email
{
    /// <summary>
    /// Error codes of an EmailException (h is the code of a failed logon)
    /// </summary>
    public enum ErrorCodes
    {
        UnknownError,
        ConnectionError,
        ConnectionTimeout,
        ConnectionLost,
        TemporaryFailure,
        h,
        AccountNotFound,
        Blank,
        Format,
        InvalidAddress,
        InvalidMimeMessage,
        SendAnonymous,
        SendingAlert,
        CloseEditor,
        AttachmentAccessDenied,
        AttachmentExceedsLimits,
        AttachmentExceedsMessagesSizeLimit,
        AttachmentNotFound,
        AttachmentTrimmedByLayout,
        IncompleteMessageBadAccountID,
        IncompleteMessageMissingAccountID,
        IncompleteMessageMissingAccountMessage
    }
}
