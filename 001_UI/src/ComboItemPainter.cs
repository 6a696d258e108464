/*
 * Measures and draws single-line text with GDI on a device context. The context is either taken
 * from a Graphics object, which gets it back on dispose, or given as a raw handle that stays with
 * the caller. Each text call turns the Font into a temporary HFONT, selects it, does its work,
 * restores the previous font and deletes the temporary one. Drawing measures first and then draws
 * into a rectangle of exactly that size at the given point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

public class ComboItemPainter : System.IDisposable
{
    private const int TRANSPARENT = 1;
    private const int DT_SINGLELINE = 0x0020;
    private const int DT_CALCRECT = 0x0400;

    public ComboItemPainter(Graphics graphics)
    {
        _graphics = graphics;
        // The HDC stays taken from the Graphics until Dispose hands it back with ReleaseHdc.
        _hDC = graphics.GetHdc();
    }

    public ComboItemPainter(IntPtr graphicsHandle)
    {
        // With no Graphics, Dispose only clears the handle and never releases it.
        _graphics = null;
        _hDC = graphicsHandle;
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag makes repeated Dispose calls, or the finalizer after Dispose, do nothing.
        if (!this.disposed)
        {
            if (_graphics != null)
            {
                _graphics.ReleaseHdc(_hDC);
                _graphics = null;
            }

            _hDC = IntPtr.Zero;
            disposed = true;

            // The finalizer is suppressed only on explicit disposal; the finalizer path itself
            // passes false.
            if (disposing)
                GC.SuppressFinalize(this);
        }
    }

    public void Dispose()
    {
        Dispose(true);
    }

    ~ComboItemPainter()
    {
        Dispose(false);
    }

    public Size MeasureString(string s, Font f)
    {
        IntPtr hFont = f.ToHfont();

        IntPtr oldFont = GdiHelper.SelectObject(_hDC, hFont);

        Size r = this.MeasureText(s);

        GdiHelper.SelectObject(_hDC, oldFont);
        GdiHelper.DeleteObject(hFont);

        // Keeps this object reachable until the GDI calls finish, so the finalizer cannot release
        // _hDC during them.
        GC.KeepAlive(this);

        return r;
    }

    public void DrawString(string s, Point pos, Font f, Color c)
    {
        IntPtr hFont = f.ToHfont();

        IntPtr oldFont = GdiHelper.SelectObject(_hDC, hFont);
        // Transparent mode paints only the glyphs over the existing background; the old mode and
        // colour are restored afterwards.
        int oldMode = GdiHelper.SetBkMode(_hDC, TRANSPARENT);
        int oldColor = GdiHelper.SetTextColor(_hDC, ColorTranslator.ToWin32(c));

        Size size = this.MeasureText(s);

        GdiHelper.ScreenRect rect = new GdiHelper.ScreenRect();
        rect.Left = pos.X;
        rect.Top = pos.Y;
        rect.Right = rect.Left + size.Width;
        rect.Bottom = rect.Top + size.Height;

        GdiHelper.DrawText(_hDC, s, s.Length, ref rect, DT_SINGLELINE);

        GdiHelper.SetTextColor(_hDC, oldColor);
        GdiHelper.SetBkMode(_hDC, oldMode);
        GdiHelper.SelectObject(_hDC, oldFont);
        GdiHelper.DeleteObject(hFont);

        GC.KeepAlive(this);
    }

    private Size MeasureText(string s)
    {
        GdiHelper.ScreenRect rect = new GdiHelper.ScreenRect();
        rect.Left = 0;
        rect.Right = 0;
        rect.Top = 0;
        rect.Bottom = 0;

        GdiHelper.DrawText(_hDC, s, s.Length, ref rect,
            DT_CALCRECT | DT_SINGLELINE);

        GC.KeepAlive(this);
        // With DT_CALCRECT and a rectangle starting at zero, Right and Bottom become the text's
        // width and height.
        return new Size(rect.Right, rect.Bottom);
    }

    private Graphics _graphics;
    private IntPtr _hDC;
    private bool disposed = false;
}
