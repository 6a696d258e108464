using RenvaTia.Filters.Content.Editors.ValueEditors;

namespace RenvaTia.Filters.Content.Conditions
{
    /// <summary>
    /// The value editor of a condition, which the condition editor shows beside the condition's name
    /// </summary>
    public abstract partial class Condition
    {
        /// <summary>
        /// A new editor of the condition's values, or null when it has none
        /// </summary>
        public virtual IValueEditor CreateEditor() => null;
    }

    public abstract partial class NumericCondition<T>
    {
        public override IValueEditor CreateEditor() => new NumericConditionEditor<T>(this);
    }

    public abstract partial class ValueChoiceCondition<T>
    {
        public override IValueEditor CreateEditor() => new ValueChoiceConditionEditor<T>(this);
    }

    public abstract partial class EnumCondition<T>
    {
        public override IValueEditor CreateEditor() => new EnumConditionEditor<T>(this);
    }

    public abstract partial class BillShipAddressStringCondition
    {
        public override IValueEditor CreateEditor() => new BillShipAddressStringEditor(this);
    }

    public abstract partial class DateCondition
    {
        public override IValueEditor CreateEditor() => new DateConditionEditor(this);
    }

    public abstract partial class CountryCondition
    {
        public override IValueEditor CreateEditor() => new CountryEditor(this);
    }

    public abstract partial class StateProvinceCondition
    {
        public override IValueEditor CreateEditor() => new StateProvinceEditor(this);
    }
}
