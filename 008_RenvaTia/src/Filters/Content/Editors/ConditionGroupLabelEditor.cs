using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Control for editing an and header
    /// </summary>
    public partial class ConditionGroupLabelEditor : ConditionElementControl
    {
        ConditionGroup conditionGroup;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionGroupLabelEditor(ConditionGroup group)
        {
            InitializeComponent();

            conditionGroup = group;
        }

        /// <summary>
        /// The condition group being edited
        /// </summary>
        public ConditionGroup GetConditionGroup()
        {
            return conditionGroup;
        }

        /// <summary>
        /// Get the ConditionElement being edited
        /// </summary>
        public override ConditionElement GetConditionElement()
        {
            return GetConditionGroup();
        }
    }
}
