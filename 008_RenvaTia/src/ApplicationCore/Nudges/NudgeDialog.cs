/*
 * Builds a dialog for a Nudge: a browser filling the window shows the nudge's content page, and a
 * row of buttons along the bottom carries its options. Each option becomes a CloseButton,
 * ExitButton or SettingsButton according to its action type. Options with any other action type
 * are left out.
 */
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.ApplicationCore.Nudges.Buttons;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// Shows a nudge: its page, and a button for each of its options
    /// </summary>
    public class NudgeDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public NudgeDialog(Nudge nudge)
        {
            Text = Application.ProductName;
            ClientSize = new Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            // The RightToLeft flow places the first option at the right edge and each later one to
            // its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(6) };
            foreach (NudgeOption option in nudge.NudgeOptions)
            {
                NudgeButton button = CreateButton(option);
                if (button != null)
                {
                    button.Text = option.Text;
                    buttons.Controls.Add(button);
                }
            }

            // Script errors are suppressed so that errors in the page do not raise prompts over
            // the dialog. With no ContentUri the browser stays blank.
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            if (nudge.ContentUri != null)
            {
                browser.Url = nudge.ContentUri;
            }

            // Order matters for docking: the control added last is docked first. The button row
            // therefore takes the bottom strip, and the browser fills what is left.
            Controls.Add(browser);
            Controls.Add(buttons);
        }

        /// <summary>
        /// The button that does what the option's action says (none for an option without action)
        /// </summary>
        static NudgeButton CreateButton(NudgeOption option)
        {
            switch (option.ActionType)
            {
                case NudgeOptionActionType.Close: return new CloseButton(option);
                case NudgeOptionActionType.Exit: return new ExitButton(option);
                case NudgeOptionActionType.Settings: return new SettingsButton(option);
                default: return null;
            }
        }
    }
}
