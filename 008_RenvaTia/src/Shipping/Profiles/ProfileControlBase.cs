using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Base of the controls that edit part of a shipping profile: each profile field is bound to a check box that says
    /// whether the profile sets it, and to the control that edits its value
    /// </summary>
    public class ProfileControlBase : UserControl
    {
        readonly List<FieldBinding> bindings = new List<FieldBinding>();
        readonly List<EventHandler> refreshers = new List<EventHandler>();

        /// <summary>
        /// One profile field bound to its check box and editor
        /// </summary>
        class FieldBinding
        {
            public IEntity2 Entity;
            public IEntityField2 Field;
            public CheckBox Check;
            public Control Editor;
            public bool ValueOnly;
        }

        /// <summary>
        /// Bind the field of the entity to the check box and editor: the check box is on when the profile sets the field,
        /// the editor (and the labels) are enabled only then, and the editor shows the field's value (an editor that tracks
        /// the entity itself, as the label format and the UPS package's confirmation and dry ice editors, loads from it)
        /// </summary>
        protected void BindControl(IEntity2 entity, IEntityField2 field, CheckBox check, Control editor, params Control[] labels)
        {
            object value = entity.GetCurrentFieldValue(field.FieldIndex);
            check.Checked = value != null;

            if (value != null && editor is IProfileEntityTracker tracker)
            {
                tracker.RemoveEntity((EntityBase2) entity);
            }
            else if (value != null)
            {
                SetEditorValue(editor, value);
            }

            bindings.Add(new FieldBinding { Entity = entity, Field = field, Check = check, Editor = editor });
            LinkEnabled(check, new[] { editor }.Concat(labels));
        }

        /// <summary>
        /// Bind a notification flags field to its check box and one of its option controls: the option is enabled with
        /// the check box, and the field is cleared when the check box is off (the caller writes the flags themselves)
        /// </summary>
        protected void BindNotificationField(IEntity2 entity, IEntityField2 field, CheckBox check, Control option, params Control[] labels)
        {
            check.Checked = entity.GetCurrentFieldValue(field.FieldIndex) != null;

            bindings.Add(new FieldBinding { Entity = entity, Field = field, Check = check, Editor = option, ValueOnly = true });
            LinkEnabled(check, new[] { option }.Concat(labels));
        }

        /// <summary>
        /// The child check box and control are usable only while the parent's value check box is both set by the
        /// profile (parent check box on) and checked
        /// </summary>
        protected void LinkCheckboxEnablement(CheckBox parentCheck, CheckBox parentValue, CheckBox childCheck, Control child)
        {
            EventHandler update = (s, e) =>
            {
                bool parentOn = parentCheck.Checked && parentValue.Checked;
                childCheck.Enabled = parentOn;
                child.Enabled = parentOn && childCheck.Checked;
            };

            parentCheck.CheckedChanged += update;
            parentValue.CheckedChanged += update;
            childCheck.CheckedChanged += update;
            update(null, EventArgs.Empty);
        }

        /// <summary>
        /// Size the group boxes of the tab page to the page's width
        /// </summary>
        protected void PrepareTabPage(TabPage page)
        {
            foreach (GroupBox box in page.Controls.OfType<GroupBox>())
            {
                box.Width = page.ClientSize.Width - box.Left * 2;
            }
        }

        /// <summary>
        /// Write each bound field back to its entity: the editor's value where the check box is on (an editor that tracks
        /// the entity writes it itself), nothing otherwise
        /// </summary>
        public virtual void Save()
        {
            foreach (FieldBinding binding in bindings)
            {
                if (!binding.Check.Checked)
                {
                    binding.Entity.SetNewFieldValue(binding.Field.FieldIndex, null);
                }
                else if (binding.Editor is IProfileEntityTracker tracker)
                {
                    tracker.AddEntity((EntityBase2) binding.Entity);
                }
                else if (!binding.ValueOnly)
                {
                    object value = GetEditorValue(binding.Editor);
                    if (value != null)
                    {
                        binding.Entity.SetNewFieldValue(binding.Field.FieldIndex, ConvertValue(value, binding.Field.DataType));
                    }
                }
            }
        }

        /// <summary>
        /// Enable the controls with the check box
        /// </summary>
        void LinkEnabled(CheckBox check, IEnumerable<Control> controls)
        {
            Control[] linked = controls.Where(x => x != null).ToArray();
            EventHandler update = (s, e) => Array.ForEach(linked, x => x.Enabled = check.Checked);
            check.CheckedChanged += update;
            update(null, EventArgs.Empty);
            refreshers.Add(update);
        }

        /// <summary>
        /// Enable each bound editor again by its check box (FedExPackageControl calls it after it fills in a default)
        /// </summary>
        protected void RefreshEditors() => refreshers.ForEach(x => x(null, EventArgs.Empty));

        /// <summary>
        /// Show the value in the editor
        /// </summary>
        static void SetEditorValue(Control editor, object value)
        {
            switch (editor)
            {
                case CheckBox box:
                    box.Checked = Convert.ToBoolean(value);
                    return;
                case ComboBox combo:
                    combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(x => SameValue(ItemValue(combo, x), value));
                    return;
            }

            var property = editor.GetType().GetProperty("Value") ?? editor.GetType().GetProperty("Weight");
            if (property != null && property.CanWrite)
            {
                property.SetValue(editor, ConvertValue(value, property.PropertyType));
            }
            // a token text box (the memos) holds its value as its text too, as a text box does
            else if (editor is TextBoxBase || editor is RenvaTia.Templates.Tokens.TokenTextBox)
            {
                editor.Text = Convert.ToString(value);
            }
        }

        /// <summary>
        /// The value the editor holds, or null when it holds none that can be read
        /// </summary>
        static object GetEditorValue(Control editor)
        {
            switch (editor)
            {
                case CheckBox box:
                    return box.Checked;
                case ComboBox combo:
                    return combo.SelectedItem == null ? null : ItemValue(combo, combo.SelectedItem);
            }

            var property = editor.GetType().GetProperty("Value") ?? editor.GetType().GetProperty("Weight");
            if (property != null && property.CanRead)
            {
                return property.GetValue(editor);
            }

            return editor is TextBoxBase || editor is RenvaTia.Templates.Tokens.TokenTextBox ? editor.Text : null;
        }

        /// <summary>
        /// The value of a combo box item (its ValueMember when the box names one)
        /// </summary>
        static object ItemValue(ComboBox combo, object item) =>
            string.IsNullOrEmpty(combo.ValueMember) ? item : item?.GetType().GetProperty(combo.ValueMember)?.GetValue(item);

        /// <summary>
        /// Whether two values are the same, an enum and its number counting as the same
        /// </summary>
        static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }

            return a != null && b != null && (a is Enum || b is Enum) && Convert.ToInt64(a) == Convert.ToInt64(b);
        }

        /// <summary>
        /// Convert the value to the type (nullable types to their underlying type; enums to and from their numbers)
        /// </summary>
        static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;

            if (value == null || target.IsInstanceOfType(value))
            {
                return value;
            }

            if (target.IsEnum)
            {
                return Enum.ToObject(target, Convert.ToInt64(value));
            }

            return Convert.ChangeType(value is Enum ? Convert.ToInt64(value) : value, target);
        }
    }
}
