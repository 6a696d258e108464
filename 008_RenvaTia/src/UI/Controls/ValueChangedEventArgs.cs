using System;
using Selteza.Shared.IO.Hardware.Scales;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Event args that carry a scale
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        readonly ScaleDevice scale;

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueChangedEventArgs(ScaleDevice scale)
        {
            this.scale = scale;
        }

        /// <summary>
        /// The scale associated with the event
        /// </summary>
        public ScaleDevice Scale => scale;
    }
}
