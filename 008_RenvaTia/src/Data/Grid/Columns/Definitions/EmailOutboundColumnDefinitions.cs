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
            return new GridColumnCollection ()
            {
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Status), true, new GridEnumDisplayType<EmailOutboundStatus>(DisplayTypes.EnumSortMethod.Value), EnumHelper.GetDescription(GridColumnDefinitionID.Status), EmailOutboundStatus.Pending, EmailOutboundFields.SendStatus)
                { DefaultWidth=80 },
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.From), new GridEmailAddressDisplayType(), EnumHelper.GetDescription(GridColumnDefinitionID.From), EnumHelper.GetDescription(GridColumnDefinitionID.From), EmailOutboundFields.FromAddress),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Account), true, new GridEmailAccountDisplayType(), EnumHelper.GetDescription(GridColumnDefinitionID.Account), EnumHelper.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.AccountID),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.To), true, new GridEmailAddressDisplayType(), EnumHelper.GetDescription(GridColumnDefinitionID.To), EnumHelper.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.ToList),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Cc), new GridEmailAddressDisplayType(), EnumHelper.GetDescription(GridColumnDefinitionID.Cc), EnumHelper.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.CcList),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Bcc), new GridEmailAddressDisplayType(), EnumHelper.GetDescription(GridColumnDefinitionID.Bcc), EnumHelper.GetDescription(GridColumnFormatType.Default), EmailOutboundFields.BccList),
                new GridColumn2(EnumHelper.GetDescription(GridColumnFormatType.Subject), true, new GridTextDisplayType(), EnumHelper.GetDescription(GridColumnFormatType.Subject), EnumHelper.GetDescription(GridColumnFormatType.Subject), EmailOutboundFields.Subject),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Date), new GridDateDisplayType { UseDescriptiveDates = true }, EnumHelper.GetDescription(GridColumnDefinitionID.Date), DateTimeUtility.ParseDate(EnumHelper.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), EmailOutboundFields.ComposedDate),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Sent), new GridDateDisplayType { UseDescriptiveDates = true }, EnumHelper.GetDescription(GridColumnDefinitionID.Sent), DateTimeUtility.ParseDate(EnumHelper.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), EmailOutboundFields.SentDate),
                new GridColumn2(EnumHelper.GetDescription(GridColumnFormatType.DontSendBefore), new GridDateDisplayType { UseDescriptiveDates = true }, EnumHelper.GetDescription(GridColumnFormatType.DontSendBefore), DateTimeUtility.ParseDate(EnumHelper.GetDescription(GridColumnDefinitionID.DateTimeIsoSampleValue)).ToUniversalTime(), EmailOutboundFields.DontSendBefore),
                new GridColumn2(EnumHelper.GetDescription(GridColumnDefinitionID.Subject), true,
                    new GridEmailRelationDisplayType(), EnumHelper.GetDescription(GridColumnDefinitionID.Subject),
                    new GridEntityDisplayInfo(6L, EntityType.OrderEntity, EnumHelper.GetDescription(GridColumnDefinitionID.Subject)),
                    new FieldValueProvider(EmailOutboundFields.ContextID),
                    new FieldSortProvider(EmailOutboundFields.ContextID)),
                new GridColumn2(EnumHelper.GetDescription(GridColumnFormatType.Template), true,
                    new GridEntityDisplayType() { IncludeTypePrefix = false }, EnumHelper.GetDescription(GridColumnFormatType.Template),
                    new GridEntityDisplayInfo(25L, EntityType.TemplateEntity, EnumHelper.GetDescription(GridColumnFormatType.Template)), new FieldValueProvider(EmailOutboundFields.TemplateID),
                    new FieldSortProvider(EmailOutboundFields.TemplateID)),
                new GridColumn2(EnumHelper.GetDescription(GridColumnFormatType.Attempts), new GridTextDisplayType(), EnumHelper.GetDescription(GridColumnFormatType.Attempts), 1, EmailOutboundFields.SendAttemptCount)
            };
        }
    }
}
