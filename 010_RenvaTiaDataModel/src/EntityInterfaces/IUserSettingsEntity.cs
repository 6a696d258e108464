using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUserSettingsEntity
    {
        string UserID {get;}
        string DisplayColorScheme {get;}
        string DisplaySystemTray {get;}
        string WindowLayout {get;}
        string GridMenuLayout {get;}
        string FilterInitialUseLastActive {get;}
        string FilterInitialSpecified {get;}
        string FilterInitialSortType {get;}
        string OrderFilterLastActive {get;}
        string OrderFilterExpandedFolders {get;}
        string ShippingWeightFormat {get;}
        string TemplateExpandedFolders {get;}
        string TemplateLastSelected {get;}
        string CustomerFilterLastActive {get;}
        string CustomerFilterExpandedFolders {get;}
        string SingleScanSettings {get;}
        string AutoWeigh {get;}
        string DialogSettings {get;}
        RenvaTia.Settings.UIMode UIMode {get;}
        string OrderLookupLayout {get;}
        string LastReleaseNotesSeen {get;}
        string RequireVerificationToShip {get;}
        string MinimizeRibbon {get;}
        string ShowQAToolbarBelowRibbon {get;}
        string SingleScanConfirmationMode {get;}
        string OrderDoubleClick {get;}

        IUserSettingsEntity AsReadOnly();

        IUserSettingsEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
