/*
 * Immutable event data holding an enabled flag and a visible flag, both set once in the
 * constructor and exposed through read-only properties.
 */
using System;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// EventArgs carrying an enabled and a visible state
    /// </summary>
    public class ToggleStateEventArgs :EventArgs
    {
        private bool isEnabled;
        private bool isVisible;

        /// <summary>
        /// No setter exists, so both values stay fixed for the life of the instance.
        /// </summary>
        public ToggleStateEventArgs(bool isEnabled, bool isVisible)
        {
            this.isEnabled = isEnabled;
            this.isVisible = isVisible;
        }

        public bool IsEnabled
        {
            get { return this.isEnabled; }
        }

        public bool IsVisible
        {
            get {  return this.isVisible; }
        }
    }
}
