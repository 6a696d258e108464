namespace RenvaTia.UI.Controls.SandGrid
{
    using System.Drawing;
    using Divelements.SandGrid;

    /// <summary>
    /// Combined element for expandable grids
    /// </summary>
    public abstract class TemplateGridElement : BaseGridElement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected TemplateGridElement()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected TemplateGridElement(string text, Image image) : base(text, image)
        {
        }

        /// <summary>
        /// Determines if the expand button contains the given point
        /// </summary>
        public bool IsExpandButtonAt(Point pt)
        {
            return CalculateExpandButtonBounds(base.Grid.PrimaryColumn).Contains(pt);
        }

        /// <summary>
        /// Skips over elements that are not folders when the grid is in single-select mode.
        /// </summary>
        public override FocusableGridElement GetNextElement(FocusAdvanceDirection direction, bool loop, out bool exposedFurtherElements)
        {
            var nextElement = base.GetNextElement(direction, loop, out exposedFurtherElements);
            FocusableGridElement firstLoopElement = nextElement;

            // Exit here if the grid isn't in single-select mode.
            if (!((SingleSelectGrid) base.Grid.SandGrid).SingleSelectOnly)
            {
                return nextElement;
            }

            while (nextElement != null)
            {
                TemplateGridElement result = (TemplateGridElement) nextElement;
                if (result.IsFolder)
                {
                    return nextElement;
                }

                nextElement = result.GetNextElement(direction, loop, out exposedFurtherElements);

                if (nextElement == firstLoopElement)
                {
                    // If we've looped, return null to stop the loop.
                    return null;
                }
            }

            return null;
        }
    }
}
