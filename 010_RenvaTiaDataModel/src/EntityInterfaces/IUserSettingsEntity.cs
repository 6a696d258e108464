/*
 * Read-only view of one user's preferences, keyed by UserID: display, filter and template tree
 * state, weight format, scanning and verification modes, ribbon layout and release-note tracking.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUserSettingsEntity
    {
        long UserID {get;}
        int DisplayColorScheme {get;}
        bool DisplaySystemTray {get;}
        byte[] WindowLayout {get;}
        string GridMenuLayout {get;}
        bool FilterInitialUseLastActive {get;}
        long FilterInitialSpecified {get;}
        int FilterInitialSortType {get;}
        long OrderFilterLastActive {get;}
        string OrderFilterExpandedFolders {get;}
        int ShippingWeightFormat {get;}
        string TemplateExpandedFolders {get;}
        long TemplateLastSelected {get;}
        long CustomerFilterLastActive {get;}
        string CustomerFilterExpandedFolders {get;}
        int SingleScanSettings {get;}
        bool AutoWeigh {get;}
        /// <summary>
        /// DialogSettings and LastReleaseNotesSeen are strings, each with a typed member below
        /// (DialogSettingsObject, LastReleaseNotesSeenVersion); nothing here defines how each pair
        /// is kept in step.
        /// </summary>
        string DialogSettings {get;}
        RenvaTia.Settings.UIMode UIMode {get;}
        string OrderLookupLayout {get;}
        string LastReleaseNotesSeen {get;}
        bool RequireVerificationToShip {get;}
        bool MinimizeRibbon {get;}
        bool ShowQAToolbarBelowRibbon {get;}
        int SingleScanConfirmationMode {get;}
        int OrderDoubleClick {get;}
        Version LastReleaseNotesSeenVersion {get;}
        RenvaTia.Shared.Users.DialogSettings DialogSettingsObject {get;}

        IUserSettingsEntity AsReadOnly();

        IUserSettingsEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
