/*
 * Builds the thirteen grid columns for outbound email records, in display order, with every header
 * and format string looked up through EnumDescriptions.GetDescription. Most columns bind directly
 * to an EmailOutboundFields field, with a display type that controls rendering. Status is an enum
 * column sorted by EnumSortMethod.Value. The related-object and template columns pass a
 * GridEntityDisplayInfo together with a FieldValueProvider and FieldSortProvider. Both providers
 * use the same ID field, so those columns sort by the raw ID rather than by displayed text. The
 * result is a fresh collection on every call.
 */
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Columns.SortProviders;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// Email column definitions
    /// </summary>
    public static class EmailOutboundColumnDefinitions
    {
        /// <summary>
        /// Create the outbound email column defintions
        /// </summary>
        public static GridColumnCollection CreateColumns()
        {
            // Two columns draw their headers from different enums. The first, from
            // GridColumnFormatType.Subject, is a text column on the Subject field. The second,
            // from GridColumnDefinitionID.Subject, renders ContextID through
            // GridEmailRelationDisplayType. The composed, sent and don't-send-before date columns
            // all parse the same DateTimeIsoSampleValue description into a UTC example. From, Cc
            // and Bcc omit the boolean argument, while To and Account pass true. Template turns
            // off IncludeTypePrefix and binds TemplateID. Attempts binds SendAttemptCount with the
            // example 1.
            return new GridColumnCollection ()
            {
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Status), true, new GridEnumDisplayType<EmailOutboundStatus>(DisplayTypes.EnumSortMethod.Value), EnumDescriptions.GetDescription(GridColumnDefinitionID.Status), EmailOutboundStatus.Pending, EmailOutboundFields.SendStatus)
                { DefaultWidth=80 },
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.From), new GridEmailAddressDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.From), EnumDescriptions.GetDescription(GridColumnDefinitionID.From), EmailOutboundFields.FromAddress),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Account), true, new GridEmailAccountDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Account), EnumDescriptions.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.AccountID),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.To), true, new GridEmailAddressDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.To), EnumDescriptions.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.ToList),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Cc), new GridEmailAddressDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Cc), EnumDescriptions.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.CcList),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Bcc), new GridEmailAddressDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Bcc), EnumDescriptions.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.BccList),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnFormatType.Subject), true, new GridTextDisplayType(), EnumDescriptions.GetDescription(GridColumnFormatType.Subject), EnumDescriptions.GetDescription(GridColumnFormatType.Subject), EmailOutboundFields.Subject),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Date), new GridDateDisplayType { UseDescriptiveDates = true }, EnumDescriptions.GetDescription(GridColumnDefinitionID.Date), DateTimeUtility.ParseDate(EnumDescriptions.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), EmailOutboundFields.ComposedDate),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Sent), new GridDateDisplayType { UseDescriptiveDates = true }, EnumDescriptions.GetDescription(GridColumnDefinitionID.Sent), DateTimeUtility.ParseDate(EnumDescriptions.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), EmailOutboundFields.SentDate),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnFormatType.DontSendBefore), new GridDateDisplayType { UseDescriptiveDates = true }, EnumDescriptions.GetDescription(GridColumnFormatType.DontSendBefore), DateTimeUtility.ParseDate(EnumDescriptions.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), EmailOutboundFields.DontSendBefore),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnDefinitionID.Subject), true,
                    new GridEmailRelationDisplayType(), EnumDescriptions.GetDescription(GridColumnDefinitionID.Subject),
                    new GridEntityDisplayInfo(6L, EntityType.OrderEntity, EnumDescriptions.GetDescription(GridColumnDefinitionID.Subject)),
                    new FieldValueProvider(EmailOutboundFields.ContextID),
                    new FieldSortProvider(EmailOutboundFields.ContextID)),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnFormatType.Template), true,
                    new GridEntityDisplayType() { IncludeTypePrefix = false }, EnumDescriptions.GetDescription(GridColumnFormatType.Template),
                    new GridEntityDisplayInfo(25L, EntityType.TemplateEntity, EnumDescriptions.GetDescription(GridColumnFormatType.Template)), new FieldValueProvider(EmailOutboundFields.TemplateID),
                    new FieldSortProvider(EmailOutboundFields.TemplateID)),
                new GridColumn2(EnumDescriptions.GetDescription(GridColumnFormatType.Attempts), new GridTextDisplayType(), EnumDescriptions.GetDescription(GridColumnFormatType.Attempts), 1, EmailOutboundFields.SendAttemptCount)
            };
        }
    }
}
