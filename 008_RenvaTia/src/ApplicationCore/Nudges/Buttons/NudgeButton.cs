using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using RenvaTia.ApplicationCore.Nudges;

namespace RenvaTia.ApplicationCore.Nudges.Buttons
{
    /// <summary>
    /// Base button to display nudge options
    /// </summary>
    public abstract class NudgeButton : Button
    {
        private readonly NudgeOption option;
        private Form hostForm;


        /// <summary>
        /// Constructor
        /// </summary>
        protected NudgeButton(NudgeOption option)
        {
            this.option = option;

            TextChanged += OnTextChanged;

            Click += OnClick;
        }

        /// <summary>
        /// The host form this button is hosted on
        /// </summary>
        protected Form HostForm => hostForm ?? (hostForm = FindForm());

        /// <summary>
        /// The option that this button is modifying
        /// </summary>
        protected NudgeOption Option => option;

        /// <summary>
        /// Perform a specific action based on what the button does
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// After the text changes resize if necessary to fit the text
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            using (Graphics graphics = CreateGraphics())
            {
                SizeF stringSize = graphics.MeasureString(Text, Font);

                int requestedWidth = (int) (stringSize.Width + 10);

                if (Width < requestedWidth)
                {
                    Width = requestedWidth;
                }
            }
        }

        /// <summary>
        /// Method invoked when the button is clicked
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Execute();

            try
            {
                option.Dismiss();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(GetType()).WarnFormat("Error dismissing a nudge for nudgeID: {0}, Message: {1}", option.Owner.NudgeID, ex.Message);
            }
        }
    }
}
