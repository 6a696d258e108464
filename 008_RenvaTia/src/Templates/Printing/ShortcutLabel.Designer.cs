using System.Text;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Name, barcode and keyboard hotkey of a shortcut
    /// </summary>
    public struct ShortcutLabel
    {
        private readonly string name;
        private readonly string barcode;
        private readonly string keyboardHotkey;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name of the shortcut</param>
        /// <param name="barcode">Barcode of the shortcut</param>
        /// <param name="keyboardHotkey">Keyboard hotkey of the shortcut</param>
        public ShortcutLabel(string name, string barcode, string keyboardHotkey)
        {
            this.name = name;
            this.barcode = barcode;
            this.keyboardHotkey = keyboardHotkey;
        }

        /// <summary>
        /// Name of the shortcut
        /// </summary>
        public string Name => name;

        /// <summary>
        /// Barcode of the shortcut
        /// </summary>
        public string Barcode => barcode;

        /// <summary>
        /// Keyboard hotkey of the shortcut
        /// </summary>
        public string KeyboardHotkey => keyboardHotkey;

        /// <summary>
        /// Formats the label as text, or returns an empty string when there is neither barcode nor hotkey
        /// </summary>
        public string FormatLabel()
        {
            if (string.IsNullOrWhiteSpace(Barcode) && string.IsNullOrWhiteSpace(KeyboardHotkey))
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            builder.Append("");

            if (!string.IsNullOrWhiteSpace(Name))
            {
                builder.Append("" + Name + "");
            }

            if (!string.IsNullOrWhiteSpace(Barcode))
            {
                builder.Append("" + Barcode + "");
            }

            if (!string.IsNullOrWhiteSpace(KeyboardHotkey))
            {
                builder.Append(KeyboardHotkey ?? "");
            }

            builder.Append("");

            return builder.ToString();
        }

        public override bool Equals(object obj)
        {
            return obj is ShortcutLabel && EqualsLabel((ShortcutLabel)obj);
        }

        /// <summary>
        /// Determines whether <see cref="ShortcutLabel"/> is equal to <paramref name="config"/>
        /// </summary>
        /// <param name="config">ShortcutLabel to compare this with</param>
        public bool EqualsLabel(ShortcutLabel config)
        {
            return Name == config.Name
                && Barcode == config.Barcode
                && KeyboardHotkey == config.KeyboardHotkey;
        }

        /// <summary>
        /// Implements the operator == .
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        public static bool operator ==(ShortcutLabel left, ShortcutLabel right)
        {
            return left.EqualsLabel(right);
        }

        /// <summary>
        /// Implements the operator != .
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        public static bool operator !=(ShortcutLabel left, ShortcutLabel right)
        {
            return !left.EqualsLabel(right);
        }

        /// <summary>
        /// Gets a hash code used for indexing purposes
        /// </summary>
        public override int GetHashCode() => (Name, Barcode, KeyboardHotkey).GetHashCode();
    }
}
