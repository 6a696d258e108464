/*
 * A top-most tool-window popup that does not activate when clicked and that closes only once focus
 * has left it and its owner. OnHandleCreated clamps preferredLocation onto the screen.
 * OnCreateControl raises Load once and marks the form and its direct children non-selectable.
 * OnClosing asks ConditionalClose, which checks the foreground and focus handles. The remaining
 * helpers classify ranges of Win32 message codes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SD = System.Drawing;

// Summary:
//     Represents a basic Windows form that floats on top of all other forms.

public class ModalForm : Form
{
    private System.ComponentModel.Container components;
    /// <summary>
    /// Only ever set to true, so once it is armed every later close request passes.
    /// </summary>
    bool closingConfirmed;
    /// <summary>
    /// Guards OnCreateControl so it raises OnLoad a single time.
    /// </summary>
    bool formDisplayed;
    Point preferredLocation;

    #region Initialization

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null) components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Size = new Size(300, 300);

        this.Text = StringDecoder.Decode("ᒹᓘᓙᓞᓙᒭᓒᓊᓕᓘᓐ");
    }

    protected override void OnHandleCreated(EventArgs e)
    {
        // The clamped position is applied before the base handler runs.
        ApplyPreferredLocation();
        base.OnHandleCreated(e);
    }

    private void ApplyPreferredLocation()
    {
        // A screen of 1920x1080 and a 300x300 form at (1800, 900) give Y = 1080 - 300 = 780 and X
        // = 1920 - 300 = 1620. The right and bottom checks run last, so a form larger than the
        // screen aligns to those edges.
        Screen screen = Screen.FromPoint(this.preferredLocation);
        if (preferredLocation.Y < screen.Bounds.Top)
        {
            preferredLocation.Y = screen.Bounds.Top;
        }
        if (preferredLocation.X < screen.Bounds.Left)
        {
            preferredLocation.X = screen.Bounds.Left;
        }
        if (preferredLocation.Y > screen.Bounds.Bottom - this.Height)
        {
            preferredLocation.Y = screen.Bounds.Bottom - this.Height;
        }
        if (preferredLocation.X + this.Width > screen.Bounds.Right)
        {
            preferredLocation.X = screen.Bounds.Right - this.Width;
        }
        this.Location = preferredLocation;
    }

    #endregion

    #region Overridden methods

    protected override void OnCreateControl()
    {
        if (!formDisplayed)
        {
            formDisplayed = true;
            OnLoad(EventArgs.Empty);
        }
        this.SetStyle(ControlStyles.Selectable, false);

        // A Control method, looked up by a decoded name with public and non-public instance flags,
        // is invoked on each direct child with the same Selectable/false pair. Nested descendants
        // are not visited.
        System.Reflection.MethodInfo mi = typeof(Control).GetMethod(StringDecoder.Decode("ᒼᓎᓝᒼᓝᓢᓕᓎ"), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
        foreach (Control child in Controls) mi.Invoke(child, new object[] { ControlStyles.Selectable, false });
        base.OnCreateControl();
    }

    protected override void OnClosing(CancelEventArgs e)
    {
        // A close request that ConditionalClose does not confirm is cancelled and arms
        // closingConfirmed; the next request goes through to the base handler.
        if (!ConditionalClose())
        {
            closingConfirmed = true;
            e.Cancel = true;
            return;
        }

        base.OnClosing(e);
        // If the base handler or a subscriber cancels a confirmed close, an exception is thrown
        // rather than leaving the form open.
        if (e.Cancel) throw new Exception(StringDecoder.Decode("ᒬᓊᓗᓗᓘᓝᒉᓌᓊᓗᓌᓎᓕᒉᓌᓕᓘᓜᓒᓗᓐᒉᓘᓏᒉᓊᒉᒹᓘᓙᓞᓙᒭᓒᓊᓕᓘᓐᒗ"));
    }

    protected override void WndProc(ref Message m)
    {
        if (m.Msg == 0x21 /*WM_MOUSEACTIVATE*/)
        {
            m.Result = (IntPtr)3 /*MA_NOACTIVATE*/;
            return;
        }

        base.WndProc(ref m);
    }
    #endregion

    #region Close

    private bool ConditionalClose()
    {
        // Any DialogResult other than None counts as confirmation.
        if (this.DialogResult != DialogResult.None) closingConfirmed = true;
        if (closingConfirmed) return true;

        // Confirmed only when the foreground window or the focus has moved away from the owner and
        // this form.
        if (!BelongsToActiveWindow())
        {
            closingConfirmed = true;
        }

        return closingConfirmed;
    }

    private bool BelongsToActiveWindow()
    {
        IntPtr holdHwndTheirs = GdiHelper.GetForegroundWindow();
        // The two IsChild checks pass the handles in opposite orders: here this form's handle goes
        // second, while below the focused handle goes second.
        if (holdHwndTheirs != ((Control)Owner).Handle && holdHwndTheirs != Handle && !GdiHelper.IsChild(holdHwndTheirs, Handle))
        {
            return false;
        }

        IntPtr holdHwndMine = GdiHelper.GetFocus();
        if (holdHwndMine != ((Control)Owner).Handle && holdHwndMine != Handle && !GdiHelper.IsChild(Handle, holdHwndMine))
        {
            return false;
        }

        return true;
    }

    #endregion

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            if (!this.DesignMode)
            {
                cp.Style = unchecked((int)0x80000000) // WS_POPUP
                    | (cp.Style & 0x00C40000);   // Keeps WS_CAPTION and WS_THICKFRAME.
                cp.ExStyle = 0x00000088 // WS_EX_TOPMOST | WS_EX_TOOLWINDOW (Form doesn't show up in taskbar nor Alt-Tab).
                    | (cp.ExStyle & 0x00000101);   // Keeps WS_EX_DLGMODALFRAME and WS_EX_WINDOWEDGE.
            }
            return cp;
        }
    }

    //============================================================================================ 

    private Point GetClientPoint(IntPtr hwnd, GdiHelper.NativePoint pt)
    {
        // Maps one point from the desktop (IntPtr.Zero) into hwnd's coordinates.
        GdiHelper.MapWindowPoints(IntPtr.Zero, hwnd, ref pt, 1);
        return new Point(pt.X, pt.Y);
    }

    bool IsMouseMessage(int message)
    {
        // Matches exactly the ten contiguous codes 0x0200 through 0x0209; any other code returns
        // false.
        switch (message)
        {
            case 0x0200: // WM_MOUSEMOVE
            case 0x0201:
            case 0x0202:
            case 0x0203:
            case 0x0204:
            case 0x0205:
            case 0x0206:
            case 0x0207:
            case 0x0208:
            case 0x0209: // WM_MOUSEWHEEL
                return true;
            default:
                return false;
        }
    }

    bool IsNonClientMouseMessage(int message)
    {
        // Matches exactly the ten contiguous codes 0x00A0 through 0x00A9.
        switch (message)
        {
            case 0x00A0: // WM_NCMOUSEMOVE
            case 0x00A1:
            case 0x00A2:
            case 0x00A3:
            case 0x00A4:
            case 0x00A5:
            case 0x00A6:
            case 0x00A7:
            case 0x00A8:
            case 0x00A9: // WM_NCMBUTTONDBLCLK
                return true;
            default:
                return false;
        }
    }

    bool IsWindowsKeyboardMessage(int message)
    {
        // Matches exactly the eight contiguous codes 0x0100 through 0x0107.
        switch (message)
        {
            case 0x0100: // WM_KEYDOWN
            case 0x0101:
            case 0x0102:
            case 0x0103:
            case 0x0104:
            case 0x0105:
            case 0x0106:
            case 0x0107: // WM_SYSDEADCHAR
                return true;
            default:
                return false;
        }
    }
}
