using System.Text;
using System.Data.Common;
using System.Xml;
using System.Data.SqlClient;
using System.IO;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

using RenvaTia.ApplicationCore;
using RenvaTia.Data.Adapter.DatabaseSpecific;
using RenvaTia.Data;
using Selteza.Shared.UI;
using RenvaTia.UI.Controls;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Grid.FilterEditing;
using RenvaTia.Data.Grid.FilterLayouts;
using RenvaTia.Stores;
using RenvaTia.Data.Grid.FilterLayouts.QuickFilters;
using RenvaTia.Tango;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Tango.Filter.Common
{
    /// <summary>
    /// Filter class used when filters are applied to other filters.
    /// </summary>
    public partial class ExtensionFilterContent 
    {
        /// <summary>
        /// Every public member goes through SecondGroup on this container, so it must be set by
        /// Load before they are used.
        /// </summary>
        ScopedConditionGroupContainer rootContainer;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExtensionFilterContent(string xml)
        {
            Load(xml);
        }

        /// <summary>
        /// Create and serialize the filter.
        /// </summary>
        public string Serialize()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // Encoding.Unicode writes UTF-16 with a byte order mark, which the StreamReader
                // below detects when reading the text back.
                using (XmlTextWriter xmlWriter = new XmlTextWriter(stream, Encoding.Unicode))
                {
                    xmlWriter.Formatting = Formatting.Indented;

                    xmlWriter.WriteStartDocument(true);

                    xmlWriter.WriteStartElement("Filter");

                    xmlWriter.WriteAttributeString("version", ((int)FilterVersion).ToString());

                    // Only the second group is written; the first group of the root container is
                    // not part of the output.
                    SecondGroup.SerializeXml(xmlWriter);

                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndDocument();

                    xmlWriter.Flush();

                    // The stream is rewound after flushing so the reader starts at the beginning
                    // of the written document.
                    stream.Seek(0, SeekOrigin.Begin);

                    using (StreamReader reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }

        /// <summary>
        /// The second group of the filter
        /// </summary>
        public ConditionGroupContainer SecondGroup
        {
            get { return rootContainer.SecondGroup; }
            set { rootContainer.SecondGroup = value; }
        }

        /// <summary>
        /// Indicates whether the filter only holds conditions that can be used when filters are applied to other filters
        /// </summary>
        public bool IsSupported()
        {
            return IsSupported(SecondGroup);
        }

        /// <summary>
        /// Indicates whether the given container only holds supported conditions
        /// </summary>
        private bool IsSupported(ConditionGroupContainer container)
        {
            if (container == null)
            {
                return true;
            }

            // A missing container or group counts as supported, so an empty filter passes.
            return IsSupported(container.FirstGroup) && IsSupported(container.SecondGroup);
        }

        /// <summary>
        /// Indicates whether the given group only holds supported conditions
        /// </summary>
        private bool IsSupported(ConditionGroup group)
        {
            if (group == null)
            {
                return true;
            }

            if (group.Conditions.Count == 0)
            {
                return true;
            }

            foreach (Condition condition in group.Conditions)
            {
                ContainerCondition containerCondition = condition as ContainerCondition;
                if (containerCondition != null)
                {
                    // Nested containers are checked recursively; one unsupported condition
                    // anywhere makes the whole filter unsupported.
                    if (IsSupported(containerCondition.Container))
                    {
                        continue;
                    }

                    return false;
                }

                // The exact type is compared, so subclasses of FilterCondition are rejected as
                // well as every other condition kind.
                if (condition.GetType() != typeof(FilterCondition))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Indicates whether the filter holds a relative date condition
        /// </summary>
        public bool HasRelativeDateCondition()
        {
            return HasRelativeDateCondition(SecondGroup);
        }

        /// <summary>
        /// Indicates whether the given container holds a relative date condition
        /// </summary>
        private bool HasRelativeDateCondition(ConditionGroupContainer container)
        {
            if (container == null)
            {
                return false;
            }

            return HasRelativeDateCondition(container.FirstGroup) || HasRelativeDateCondition(container.SecondGroup);
        }

        /// <summary>
        /// Indicates whether the given group holds a relative date condition
        /// </summary>
        private bool HasRelativeDateCondition(ConditionGroup group)
        {
            // As in IsSupported, a null group is handled here; a null Conditions list would throw.
            if (group == null)
            {
                return false;
            }

            foreach (Condition condition in group.Conditions)
            {
                DateCondition dateCondition = condition as DateCondition;
                if (dateCondition != null && dateCondition.IsRelative())
                {
                    return true;
                }

                ContainerCondition containerCondition = condition as ContainerCondition;
                // The search descends into nested containers and stops at the first relative date
                // condition found.
                if (containerCondition != null && HasRelativeDateCondition(containerCondition.Container))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Container scoped to a given entity target
        /// </summary>
        private class ScopedConditionGroupContainer : ConditionGroupContainer
        {
            EntityTarget entityTarget;

            /// <summary>
            /// Constructor
            /// </summary>
            public ScopedConditionGroupContainer(EntityTarget entityTarget)
            {
                this.entityTarget = entityTarget;
            }

            /// <summary>
            /// The entity target the container is scoped to
            /// </summary>
            public override EntityTarget GetScopedEntityTarget()
            {
                return entityTarget;
            }
        }
    }
}
