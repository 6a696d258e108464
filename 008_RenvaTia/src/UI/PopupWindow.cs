using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI
{
    /// <summary>
    /// A borderless window that drops down under a control and shows one content control; it closes
    /// when it loses focus or when a result is set
    /// </summary>
    public class PopupWindow : Form
    {
        Size dropDownSize;

        /// <summary>
        /// Constructor
        /// </summary>
        public PopupWindow(Control content)
        {
            Content = content ?? throw new ArgumentNullException(nameof(content));

            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            Text = string.Empty;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;

            dropDownSize = content.Size;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
        }

        /// <summary>
        /// The control shown
        /// </summary>
        public Control Content { get; }

        /// <summary>
        /// How much the popup shows
        /// </summary>
        public ViewMode ViewMode { get; set; } = ViewMode.Standard;

        public void SetViewMode(ViewMode viewMode) => ViewMode = viewMode;

        /// <summary>
        /// Whether the popup is on its way closed
        /// </summary>
        public bool IsClosing { get; set; }

        /// <summary>
        /// The result the popup closed with; setting it closes the popup
        /// </summary>
        public DialogResult Result
        {
            get { return DialogResult; }
            set { ClosePopup(value); }
        }

        public void SetDialogResult(DialogResult result) => ClosePopup(result);

        /// <summary>
        /// Close the popup with the given result
        /// </summary>
        public void ClosePopup(DialogResult result)
        {
            DialogResult = result;
            if (Visible && !IsClosing)
            {
                IsClosing = true;
                Close();
            }
        }

        public Size GetDropDownSize() => Visible ? Size : dropDownSize;

        public void SetDropDownSize(Size size) => dropDownSize = size;

        /// <summary>
        /// Show the popup under the given bounds of the parent control
        /// </summary>
        public void ShowPopup(Rectangle bounds, Control parent)
        {
            Point location = parent != null ? parent.PointToScreen(new Point(bounds.Left, bounds.Bottom)) : new Point(bounds.Left, bounds.Bottom);
            Show(location, parent?.FindForm());
        }

        /// <summary>
        /// Show the popup under a menu item of the form
        /// </summary>
        public void ShowPopup(ToolStripMenuItem item, Form form)
        {
            Rectangle bounds = item.Bounds;
            Control owner = item.Owner;
            Point location = owner != null ? owner.PointToScreen(new Point(bounds.Left, bounds.Bottom)) : Cursor.Position;
            Show(location, form);
        }

        void Show(Point location, Form owner)
        {
            IsClosing = false;
            DialogResult = DialogResult.None;
            Size = dropDownSize.IsEmpty ? Size : dropDownSize;

            // Keep the popup on the screen it opens on
            Rectangle area = Screen.FromPoint(location).WorkingArea;
            Location = new Point(Math.Max(area.Left, Math.Min(location.X, area.Right - Width)), Math.Max(area.Top, Math.Min(location.Y, area.Bottom - Height)));

            Show(owner);
            Content.Focus();
        }

        /// <summary>
        /// Losing focus closes the popup
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            ClosePopup(DialogResult == DialogResult.None ? DialogResult.Cancel : DialogResult);
        }

        /// <summary>
        /// Escape cancels the popup
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                ClosePopup(DialogResult.Cancel);
            }
        }

        /// <summary>
        /// Keep the size the user left it at
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            dropDownSize = Size;
            base.OnFormClosed(e);
        }
    }
}
