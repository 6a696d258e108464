namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public enum TrackingEventType {
        
        /// <remarks/>
        ManifestAcknowledgement,
        
        /// <remarks/>
        ElectronicNotification,
        
        /// <remarks/>
        Delivered,
        
        /// <remarks/>
        AttemptedNoticeLeft,
        
        /// <remarks/>
        AcceptOrPickup,
        
        /// <remarks/>
        Refused,
        
        /// <remarks/>
        Undeliverable,
        
        /// <remarks/>
        Forwarded,
        
        /// <remarks/>
        ArrivalAtUnit,
        
        /// <remarks/>
        Missent,
        
        /// <remarks/>
        ReturnToSender,
        
        /// <remarks/>
        Enroute,
        
        /// <remarks/>
        DeadLetter,
        
        /// <remarks/>
        ArrivalAtPickupPoint,
        
        /// <remarks/>
        NoSuchNumber,
        
        /// <remarks/>
        InsufficientAddress,
        
        /// <remarks/>
        MovedNoForwarding,
        
        /// <remarks/>
        ForwardingExpired,
        
        /// <remarks/>
        AddresseeUnknown,
        
        /// <remarks/>
        Vacant,
        
        /// <remarks/>
        Unclaimed,
        
        /// <remarks/>
        Deceased,
        
        /// <remarks/>
        ReturnedOtherReason,
        
        /// <remarks/>
        PickedUpByShippingPartner,
        
        /// <remarks/>
        ArrivedAtShippingPartner,
        
        /// <remarks/>
        DepartedFromShippingPartner,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("USPS Event")]
        USPSEvent,
        
        /// <remarks/>
        ArriveSortFacility_A1,
        
        /// <remarks/>
        AcceptedAtDestination,
        
        /// <remarks/>
        ArrivedUSPSSortFacility,
        
        /// <remarks/>
        Processed_BE,
        
        /// <remarks/>
        DepartUSPSSortFacility,
        
        /// <remarks/>
        DeliveryStatusNotUpdated,
        
        /// <remarks/>
        DispatchedFromSortFacility,
        
        /// <remarks/>
        ShippingLabelCreated,
        
        /// <remarks/>
        DepartSortFacility_L1,
        
        /// <remarks/>
        PickedUpAndProcessedByAgent,
        
        /// <remarks/>
        OriginAcceptance,
        
        /// <remarks/>
        ProcessedAtDestinationFacility,
        
        /// <remarks/>
        OutForDelivery,
        
        /// <remarks/>
        Sorting_ProcessingComplete,
        
        /// <remarks/>
        DispatchedToSortFacility,
        
        /// <remarks/>
        ArriveSortFacility_R1,
        
        /// <remarks/>
        Processed_RB,
        
        /// <remarks/>
        DepartSortFacility_T1,
        
        /// <remarks/>
        ShipmentAcceptance,
        
        /// <remarks/>
        In_processAcceptance,
        
        /// <remarks/>
        ArriveSortFacility_U1,
        
        /// <remarks/>
        Mis_shipped,
        
        /// <remarks/>
        AvailableForPickup,
        
        /// <remarks/>
        PickedUpByAgent,
        
        /// <remarks/>
        ReturnToSender_NotPickedUp,
        
        /// <remarks/>
        DeadMail_DisposedByPostOffice,
        
        /// <remarks/>
        DeadMail_SentToRecoveryCenter,
        
        /// <remarks/>
        Processed_RegisteredMailOnly_35,
        
        /// <remarks/>
        Processed_RegisteredMailOnly_36,
        
        /// <remarks/>
        Processed_RegisteredMailOnly_38,
        
        /// <remarks/>
        Processed_RegisteredMailOnly_39,
        
        /// <remarks/>
        Processed_RegisteredMailOnly_40,
        
        /// <remarks/>
        ReceivedAtOpeningUnit,
        
        /// <remarks/>
        USPSHandoffToShippingPartner,
        
        /// <remarks/>
        PickedUp,
        
        /// <remarks/>
        CustomerRecall,
        
        /// <remarks/>
        DispatchedToMilitary,
        
        /// <remarks/>
        DuplicateLabelID,
        
        /// <remarks/>
        BusinessClosed,
        
        /// <remarks/>
        NoticeLeft,
        
        /// <remarks/>
        ReceptacleBlocked,
        
        /// <remarks/>
        ReceptacleFull,
        
        /// <remarks/>
        NoSecureLocationAvailable,
        
        /// <remarks/>
        NoAuthorizedRecipientAvailable,
        
        /// <remarks/>
        TenderedToAgentForFinalDelivery,
        
        /// <remarks/>
        TenderedToPostalService,
        
        /// <remarks/>
        ArrivedAgentFacility,
        
        /// <remarks/>
        DepartedAgentFacility,
        
        /// <remarks/>
        DeliveredByAgentToMerchant,
        
        /// <remarks/>
        FinalDispositionByMerchant,
        
        /// <remarks/>
        MailConsigned,
        
        /// <remarks/>
        ForeginReceipt,
        
        /// <remarks/>
        CustomsClearance,
        
        /// <remarks/>
        RecipientActionRequired,
        
        /// <remarks/>
        Delay,
        
        /// <remarks/>
        ReturnToSender_CO,
        
        /// <remarks/>
        AttemptedNoticeLeft_H0,
        
        /// <remarks/>
        ServiceDelay,
        
        /// <remarks/>
        ErrorDataNotAvailable,
        
        /// <remarks/>
        None,
    }
}
