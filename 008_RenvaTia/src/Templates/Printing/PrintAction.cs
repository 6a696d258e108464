/*
 * Two print actions, explicitly 0 and 1. Primary is the default.
 */
using System.Windows.Forms;

namespace RenvaTia.Templates.Printing
{
    public enum PrintAction
    {
        Primary = 0,
        Secondary = 1,
    }
}
