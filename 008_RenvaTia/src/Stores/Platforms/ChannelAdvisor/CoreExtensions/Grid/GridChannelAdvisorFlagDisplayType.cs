using System;
using System.Drawing;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.ChannelAdvisor.Enums;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the flag of a ChannelAdvisor order: its description with the flag's icon
    /// </summary>
    public class GridChannelAdvisorFlagDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The order's flag and its description
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            ChannelAdvisorOrderEntity order = entity as ChannelAdvisorOrderEntity;

            return order == null ? null : Tuple.Create((ChannelAdvisorFlagType) order.FlagType, order.FlagDescription);
        }

        /// <summary>
        /// The flag's description
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return (value as Tuple<ChannelAdvisorFlagType, string>)?.Item2 ?? string.Empty;
        }

        /// <summary>
        /// The flag's icon; none for no flag
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            Tuple<ChannelAdvisorFlagType, string> flag = value as Tuple<ChannelAdvisorFlagType, string>;

            return flag == null || flag.Item1 == ChannelAdvisorFlagType.NoFlag ? null : EnumDescriptions.GetImage(flag.Item1);
        }
    }
}
