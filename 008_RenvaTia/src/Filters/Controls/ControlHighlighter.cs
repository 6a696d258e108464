using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using System.Drawing;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// Object used to switch a set of controls between their normal and strikeout styles
    /// </summary>
    public class ControlHighlighter : IDisposable
    {
        readonly System.Windows.Forms.Control[] controls;

        // The colors the controls had originally
        readonly List<Color> defaultColors;

        // The fonts the controls had originally
        readonly List<Font> defaultFonts;

        // The strikeout style for each control
        readonly List<StrikeoutTextStyle> strikethroughFonts;

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlHighlighter(params System.Windows.Forms.Control[] controls)
        {
            this.controls = controls;

            defaultColors = controls.Select(c => c.ForeColor).ToList();
            defaultFonts = controls.Select(c => c.Font).ToList();
            strikethroughFonts = controls.Select(c => new StrikeoutTextStyle(c.Font)).ToList();
        }

        /// <summary>
        /// Use the original style when enabled, otherwise the strikeout style
        /// </summary>
        public void ApplyHighlight(bool enabled)
        {
            // Update each control
            for (int i = 0; i < controls.Count(); i++)
            {
                Control control = controls[i];

                control.ForeColor = enabled ? defaultColors[i] : strikethroughFonts[i].TextColor;
                control.Font = enabled ? defaultFonts[i] : strikethroughFonts[i].Font;
            }
        }

        #region Dispose

        /// <summary>
        /// Releases the resources used by the object
        /// </summary>
        public void Dispose()
        {
            DisposeResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.
        /// </param>
        protected virtual void DisposeResources(bool disposing)
        {
            if (disposing)
            {
                for (int i = 0; i < controls.Count(); i++)
                {
                    strikethroughFonts[i].Dispose();
                }
            }
        }

        #endregion
    }
}
