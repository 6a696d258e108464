namespace RenvaTia.UI.Controls.SandRibbon
{
    /// <summary>
    /// A ribbon combo box whose list is a plain Windows combo box, reached through ComboBox
    /// (for its drop-down length and enabling) and selected by index
    /// </summary>
    public class WindowsComboBox : Divelements.SandRibbon.ComboBox
    {
        /// <summary>
        /// The Windows combo box of the list
        /// </summary>
        public System.Windows.Forms.ComboBox ComboBox => HostedComboBox;

        /// <summary>
        /// The entries of the list: plain values, shown as text
        /// </summary>
        public new System.Windows.Forms.ComboBox.ObjectCollection Items => HostedComboBox.Items;

        /// <summary>
        /// The index of the selected entry, -1 for none
        /// </summary>
        public int SelectedIndex
        {
            get { return HostedComboBox.SelectedIndex; }
            set { HostedComboBox.SelectedIndex = value; }
        }
    }
}
