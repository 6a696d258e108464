namespace RenvaTia.Stores.Platforms.DalvaVel
{
    // The texts of the order-source downloads: the program reads them through EnumDescriptions as hidden strings, and
    // none of them was shipped, so each stands as its bare name.

    /// <summary>Progress and log texts of the download</summary>
    public enum ApolloDownloadStatus
    {
        Checking,
        Downloading,
        BafflingCancellation,
        NotInterested,
    }

    /// <summary>The end texts of the download</summary>
    public enum DalvaVelDownloadStatus
    {
        Complete,
        DownloadError,
        DownloadErrorEnding,
    }

    /// <summary>The online status texts of the order source's statuses</summary>
    public enum ApolloOrderSourceStatus
    {
        AwaitingPayment,
        AwaitingShipment,
        PendingFulfillment,
        OnHold,
    }

    /// <summary>The names of the gift and coupon attributes of an item</summary>
    public enum PlatformGiftOptionsAttribute
    {
        GiftMessage,
        GiftWrapLevel,
        PromotionalCoupons,
    }

    /// <summary>The charge types and address prefix the download names</summary>
    public enum OtherChargeTitle
    {
        OtherCharge,
        ItemTax,
    }

    /// <summary>The step names of the download's retries</summary>
    public enum PlatformDownloadAction
    {
        SaveDownloaded,
    }
}
