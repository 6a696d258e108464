using System;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors
{
    /// <summary>
    /// Control for editing how the conditions of a group are joined
    /// </summary>
    public partial class ConditionGroupJoinEditor : ConditionElementControl
    {
        ConditionGroup group;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConditionGroupJoinEditor(ConditionGroup group)
        {
            InitializeComponent();

            this.group = group;
        }

        /// <summary>
        /// The condition group being edited
        /// </summary>
        public ConditionGroup GetConditionGroup()
        {
            return group;
        }

        /// <summary>
        /// Get the ConditionElement being edited
        /// </summary>
        public override ConditionElement GetConditionElement()
        {
            return GetConditionGroup();
        }

        /// <summary>
        /// Initialize to the edited group
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // initialize to the current value
            comboJoinType.LoadEnumType(typeof(GroupJoinType));
            comboJoinType.SetSelectedValue((Enum) group.JoinType);

            // Adjust the widths as needed
            AdjustWidths();
        }

        /// <summary>
        /// Ajust our width appropriately
        /// </summary>
        private void AdjustWidths()
        {
            labelEquals.Left = comboJoinType.Right - 3;
            Width = labelEquals.Right;
        }

        /// <summary>
        /// Join type has changed
        /// </summary>
        private void OnChangeJoinType(object sender, EventArgs e)
        {
            group.JoinType = (GroupJoinType) comboJoinType.GetSelectedValue();

            AdjustWidths();
            RaiseChanged();
        }
    }
}
