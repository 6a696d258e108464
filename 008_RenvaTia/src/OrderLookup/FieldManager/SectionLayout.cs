using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace RenvaTia.OrderLookup.FieldManager
{
    /// <summary>
    /// A section in a layout
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]

    public class SectionLayout
    {
        /// <summary>
        /// Unique ID of the section
        /// </summary>
        [Description("Unique ID of the section")]
        public SectionLayoutIDs Id { get; set; }

        /// <summary>
        /// Name of the section
        /// </summary>
        [Description("Name of the section")]
        [JsonIgnore]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Is this section selected
        /// </summary>
        [Description("Is this section selected")]
        public bool Selected { get; set; } = true;

        /// <summary>
        /// Is this section expanded
        /// </summary>
        [Description("Is this section expanded")]
        public bool Expanded { get; set; }

        /// <summary>
        /// List of fields in this section
        /// </summary>
        [Description("List of fields in this section")]
        public List<SectionFieldLayout> SectionFields { get; set; } = new List<SectionFieldLayout>();

        /// <summary>
        /// Does this section have children
        /// </summary>
        [Description("Does this section have children")]
        public bool HasChildren
        {
            get
            {
                return SectionFields.Any();
            }
        }
        /// <summary>
        /// Copy to a pre-existing section
        /// </summary>
        public void Copy(SectionLayout toCopy)
        {
            if (toCopy.Id != Id)
            {
                throw new InvalidOperationException("Cant copy two different sections with different IDs");
            }
            Selected = toCopy.Selected;
            Expanded = toCopy.Expanded;
        }

        /// <summary>
        /// Clone the section
        /// </summary>
        public SectionLayout Clone()
        {
            return (SectionLayout) MemberwiseClone();
        }
    }
}
