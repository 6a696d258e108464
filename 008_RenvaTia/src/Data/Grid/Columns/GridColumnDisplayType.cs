using System.Collections.Generic;
using System.Drawing;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Editors;
using RenvaTia.Data.Grid.Columns.ValueProviders;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// What input a column's format preview takes
    /// </summary>
    public enum GridPreviewInputTypes
    {
        None,
        Text
    }

    /// <summary>
    /// How a grid column shows its values: the value taken from the entity, its text, colour and image
    /// </summary>
    public abstract class GridColumnDisplayType
    {
        readonly List<GridColumnDecorator> decorators = new List<GridColumnDecorator>();

        /// <summary>
        /// What input the column's format preview takes
        /// </summary>
        public GridPreviewInputTypes PreviewInputType { get; set; } = GridPreviewInputTypes.None;

        /// <summary>
        /// Width of a new column of this type
        /// </summary>
        public virtual int DefaultWidth
        {
            get { return 100; }
        }

        /// <summary>
        /// The panel where the user sets how the column shows its values; null for a type without settings
        /// </summary>
        public virtual GridColumnDisplayEditor CreateEditor()
        {
            return null;
        }

        /// <summary>
        /// Where the column of this type reads its value from the entity; set by the column's definition
        /// </summary>
        internal ValueProviderBase ValueProvider { get; set; }

        /// <summary>
        /// The user's saved format of the column; null until initialized
        /// </summary>
        public GridColumnFormatEntity Format { get; private set; }

        /// <summary>
        /// Takes the user's saved format of the column and the provider of its values
        /// </summary>
        public void Initialize(GridColumnFormatEntity format, ValueProviderBase valueProvider)
        {
            Format = format;
            ValueProvider = valueProvider;
        }

        /// <summary>
        /// The value to show, taken from the entity (the entity itself unless the type or its column reads something from it)
        /// </summary>
        protected virtual object GetEntityValue(EntityBase2 entity)
        {
            return ValueProvider == null ? entity : ValueProvider.GetEntityValue(entity);
        }

        /// <summary>
        /// The entity's value as the column shows it: its text, colour and image
        /// </summary>
        public FormattedCell FormatValue(EntityBase2 entity)
        {
            object value = GetEntityValue(entity);
            FormattedCell cell = new FormattedCell(GetDisplayText(value), GetDisplayForeColor(value), GetDisplayImage(value));

            foreach (GridColumnDecorator decorator in decorators)
            {
                cell = decorator.Decorate(entity, value, cell);
            }

            return cell;
        }

        /// <summary>
        /// Adds a decorator that changes how the values are shown, after the type and the decorators added before; returns this type
        /// </summary>
        public GridColumnDisplayType Decorate(GridColumnDecorator decorator)
        {
            decorators.Add(decorator);
            return this;
        }

        /// <summary>
        /// The text shown for the value
        /// </summary>
        protected virtual string GetDisplayText(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// The text colour for the value; null for the grid's colour
        /// </summary>
        protected virtual Color? GetDisplayForeColor(object value)
        {
            return null;
        }

        /// <summary>
        /// The image shown with the value; null for none
        /// </summary>
        protected virtual Image GetDisplayImage(object value)
        {
            return null;
        }
    }
}
