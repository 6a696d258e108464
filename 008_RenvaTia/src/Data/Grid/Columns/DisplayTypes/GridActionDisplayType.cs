using System;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// What a link in a grid cell does to the row's entity
    /// </summary>
    public enum GridLinkAction
    {
        Edit,
        Delete,
        View,
        Open,
        Start
    }

    /// <summary>
    /// Display type for a link in each row that acts on the row's entity
    /// </summary>
    public class GridActionDisplayType : GridColumnDisplayType
    {
        readonly Func<object, string> linkText;

        /// <summary>
        /// A link with the same text in each row
        /// </summary>
        public GridActionDisplayType(string linkText, GridLinkAction action)
            : this(value => linkText, action)
        {
        }

        /// <summary>
        /// A link whose text depends on the row's value
        /// </summary>
        public GridActionDisplayType(Func<object, string> linkText, GridLinkAction action)
        {
            this.linkText = linkText;
            ActionData = action;
        }

        /// <summary>
        /// A link that runs the given handler when clicked; whether the row's value has a link is told by isLinkEnabled
        /// </summary>
        public GridActionDisplayType(Func<object, string> linkText, Action<object, GridActionEventArgs> action, Func<object, bool> isLinkEnabled)
        {
            this.linkText = linkText;
            ActionData = action;
            IsLinkEnabled = isLinkEnabled;
        }

        /// <summary>
        /// Whether the row's value has a link; null when every row has one
        /// </summary>
        public Func<object, bool> IsLinkEnabled { get; }

        /// <summary>
        /// What the link does: the GridLinkAction the grid's owner acts on when the link is clicked
        /// </summary>
        public object ActionData { get; }

        /// <summary>
        /// The link's text for the row's value
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return linkText(value);
        }
    }
}
