using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using RenvaTia.UI.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Combobox to use when you have a text explanation for the dropdown that should be displayed when empty
    /// </summary>
    public class PlaceholderComboBox : WheelForwardingComboBox
    {
        ComboChildWindow dropDownListBox = null;
        private string textWhenEmpty = string.Empty;

        /// <summary>
        /// The text to display when the dropdown list is empty
        /// </summary>
        public virtual string GetPlaceholderText()
        {
            return textWhenEmpty;
        }

        /// <summary>
        /// Set the text to display when the dropdown list is empty
        /// </summary>
        public virtual void SetPlaceholderText(string value)
        {
            textWhenEmpty = value;
            // Null is stored as empty, so GetPlaceholderText never returns null and nothing gets
            // drawn.
            if (textWhenEmpty == null)
            {
                textWhenEmpty = string.Empty;
            }

            // Repaint so the new text shows at once.
            Invalidate();
        }

        /// <summary>
        /// Should the paint empty text be painted?
        /// </summary>
        protected virtual bool ShouldDrawPlaceholder() => Items.Count == 0 && !string.IsNullOrEmpty(GetPlaceholderText());

        /// <summary>
        /// Listen for handle created events so we can hook into the dropdown list window.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            HookDropDownListWindow();
        }

        /// <summary>
        /// Listen for the drop down style changing so we know when to paint.
        /// </summary>
        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);

            HookDropDownListWindow();
        }

        /// <summary>
        /// Hook into the window the dropdown list is rendered in so we're notified when it should paint
        /// </summary>
        private void HookDropDownListWindow()
        {
            // Release any earlier hook first, because a recreated handle or a changed style leaves
            // the old child window stale.
            if (dropDownListBox != null)
            {
                dropDownListBox.ReleaseHandle();
                dropDownListBox = null;
            }

            // Only the DropDown style is hooked here. DropDownList has no child to hook, and its
            // placeholder is painted by this control's own WndProc.
            if (DropDownStyle == ComboBoxStyle.DropDown)
            {
                object arg = IntPtr.Zero;
                // The delegate only needs to live for the EnumChildWindows call, since the
                // callbacks arrive during that call.
                NativeMethods.EnumChildWindowsCallback ddlcb = EnumDdlWindow;
                try
                {
                    NativeMethods.EnumChildWindows(Handle, ddlcb, ref arg);
                }
                catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
                {
                    // no user32 (Mono's own windowing): there is no native child window to hook
                }
            }
        }

        /// <summary>
        /// Callback to tell us each child window of the combobox.  We're looking for the one
        /// that contains the dropdown list. As soon as we find it, hook into it!
        /// </summary>
        private bool EnumDdlWindow(IntPtr hWnd, ref object lParam)
        {
            dropDownListBox = new ComboChildWindow(this);
            dropDownListBox.AssignHandle(hWnd);
            // Returning false stops the enumeration, so only the first child window found gets
            // hooked.
            return false;
        }

        /// <summary>
        /// If the combobox is empty and is a DropDownList, we need to paint the text.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Base painting runs first so the placeholder is drawn over it rather than painted
            // away.
            base.WndProc(ref m);

            // Once the mouse rolls over, we immediately get this paint message
            if (m.Msg == (int)WindowsMessage.Paint)
            {
                // We're only checking for DropDownList because we hook into WM_PAINT for the DropDown situation
                if (DropDownStyle == ComboBoxStyle.DropDownList && ShouldDrawPlaceholder())
                {
                    using (Graphics graphics = CreateGraphics())
                    {
                        Rectangle clientRect = ClientRectangle;
                        // The text starts 3 pixels in from the top-left corner of the box.
                        clientRect.Offset(3, 3);

                        DrawPlaceholder(graphics, clientRect);
                    }
                }
            }
        }

        /// <summary>
        /// Paints the text at the specified location.  The caller must provide the Graphics object.
        /// </summary>
        protected void DrawPlaceholder(Graphics g, Rectangle rect)
        {
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding;

            TextRenderer.DrawText(g, GetPlaceholderText(), Font, rect, SystemColors.GrayText, Color.Transparent, flags);
        }

        /// <summary>
        /// Raises the <see cref="ComboBox.SelectedValueChanged"/> event.
        /// </summary>
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);

            if (DataSource != null && Enabled && SelectedValue != null && DataSource is EnumBindingSource)
            {
                EnumBindingSource source = DataSource as EnumBindingSource;

                // The placeholder is replaced only when the list holds another entry. Setting
                // SelectedIndex raises this handler again with the first entry's value.
                if (!EnumDescriptions.IsDefined((Enum) SelectedValue) && Items.Count > 1)
                {
                    SelectedIndex = 0;
                    // The filter is cleared after the selection has moved off the placeholder.
                    source.ClearFilter();
                }
            }
        }

        /// <summary>
        /// Class that we hook into in order to be notified of paint messages for the combo box.
        /// </summary>
        private class ComboChildWindow : NativeWindow
        {
            PlaceholderComboBox comboBox;

            /// <summary>
            /// Construction
            /// </summary>
            public ComboChildWindow(PlaceholderComboBox comboboxIn)
            {
                comboBox = comboboxIn;
            }

            /// <summary>
            /// Handle message we're interested in.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);

                // Nothing is drawn while the combo has focus, which leaves the edit area clear for
                // typing.
                if (m.Msg == (int)WindowsMessage.Paint && !comboBox.Focused && comboBox.ShouldDrawPlaceholder())
                {
                    using (Graphics graphics = Graphics.FromHwnd(m.HWnd))
                    {
                        // The rectangle is in the child window's coordinates. For a 120x21 combo
                        // it would be 110x17.
                        comboBox.DrawPlaceholder(graphics, new Rectangle(0, 0, comboBox.Width - 10, comboBox.Height - 4));
                    }
                }
            }
        }
    }
}
