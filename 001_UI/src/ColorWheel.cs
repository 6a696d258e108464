/*
 * Maps an HSB value, with each part on a 0–255 scale, to handle positions on a hue/saturation
 * wheel and a brightness bar, then paints them onto a caller-supplied Graphics. BindHsb or BindRgb
 * stores the surface, SetHandles derives the points and colours, and DrawControl paints them. _bmp
 * must already hold the wheel image that DrawBitmap builds before DrawControl runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using SC = System.Diagnostics;
using RgbColor = ColorConvert.RgbColor;
using HsbColor = ColorConvert.HsbColor;

// Draws a colour wheel and a brightness bar onto a graphics surface.

public partial class ColorWheel : IDisposable
{
    Graphics _gp;
    Region _bmpRegion;
    Region _circleRegion;
    Bitmap _bmp;
    public ColorChangedHandler ColorChanged;
    Point _center;
    int _radiusHue;
    Rectangle _hueSquare;
    Rectangle _satSquare;
    int _barX;
    /// <summary>
    /// Brightness units per pixel of the bar. With a ratio of 2.0 and _barBottom 200, brightness
    /// 255 gives y = (int)(200 - 127.5) = 72.
    /// </summary>
    double _RatioBtVaSquareAndCircle;
    Color _curColour;
    Color _btColour;
    RgbColor _curRgb;
    HsbColor _curHsb;
    Point _positionOfHue;
    Point _positionOfSv;
    int _curBrightness;
    int _barTop;
    int _barBottom;

    protected void RaiseColorChanged(RgbColor rgb, HsbColor hsb)
    {
        ColorChangedEventArgs e = new ColorChangedEventArgs(rgb, hsb);
        // The null-conditional call makes raising with no subscribers a no-op.
        ColorChanged?.Invoke(this, e);
    }

    public Color CurrentColor
    {
        get { return _curColour; }
    }

    void IDisposable.Dispose()
    {
        if (_bmp != null) _bmp.Dispose();
        if (_bmpRegion != null) _bmpRegion.Dispose();
        if (_circleRegion != null) _circleRegion.Dispose();
        // The Graphics passed to BindHsb or BindRgb is disposed here too, so the caller must not
        // use it after disposal.
        if (_gp != null) _gp.Dispose();
    }

    public void ClearSelection()
    {
        _selection = 0;
    }

    public void BindHsb(Graphics gp, HsbColor hsb)
    {
        _gp = gp;
        _curHsb = hsb;
        SetHandles(_curHsb);
        DrawControl();
    }

    public void BindRgb(Graphics gp, RgbColor rgb)
    {
        _gp = gp;
        // Converting to HSB first lets both bind paths share SetHandles and DrawControl.
        _curHsb = ColorConvert.ToHsb(rgb);
        SetHandles(_curHsb);
        DrawControl();
    }

    Point BrightnessPosition(int brightness)
    {
        // Screen y grows downward, so higher brightness moves the handle up from _barBottom.
        return new Point(_barX, (int)(_barBottom - brightness / _RatioBtVaSquareAndCircle));
    }

    void DrawControl()
    {
        using (new SolidBrush(_curColour))
        {
            // The wheel and the gradient are painted before the handles, so the handles stay on
            // top.
            _gp.DrawImage(_bmp, _hueSquare);
            DrawColourSquare(_btColour);
            DrawCurColorHandle(_positionOfHue);
            DrawSelectorHandle(_positionOfSv);
        }
    }

    void SetHandles(HsbColor hsb)
    {
        // Hue becomes an angle of 0–360 degrees, and saturation becomes a distance of 0 to
        // _radiusHue from the centre. For example, hue 64 and saturation 255 with radius 100 give
        // about 90.35 degrees, so the handle sits at (centre.X - 1, centre.Y - 99), near the top.
        _positionOfHue = HuePositionFromValueAngleAndCenter(hsb.Hue / 255d * 360d, hsb.Saturation / 255d * _radiusHue, _center);
        _positionOfSv = BrightnessPosition(hsb.Brightness);
        _curBrightness = hsb.Brightness;
        _curColour = ColorConvert.ToColor(hsb);
        _curRgb = ColorConvert.ToRgb(hsb);
        // The hue and saturation at full brightness form the top colour of the brightness
        // gradient.
        _btColour = ColorConvert.ToColor(hsb.Hue, hsb.Saturation, 255);
    }

    void DrawColourSquare(Color BtColour)
    {
        using (LinearGradientBrush brush = new LinearGradientBrush(_satSquare, BtColour, Color.Black, LinearGradientMode.Vertical))
        {
            _gp.FillRectangle(brush, _satSquare);
        }
    }

    /// <summary>
    /// Returns 0–359 degrees, counterclockwise from the +x axis with y pointing down. For x = 0, a
    /// positive y gives 270, and any other y, including 0, gives 90. For (-1, -1), -atan(1) is -45,
    /// adding 180 gives 135, the upper left.
    /// </summary>
    int AngleFromPosition(Point dataSource)
    {
        int angle, x, y;
        x = dataSource.X;
        y = dataSource.Y;
        if (x == 0)
        {
            if (y > 0)
            {
                angle = 270;
            }
            else
            {
                angle = 90;
            }
        }
        else
        {
            angle = (int)(-Math.Atan((double)y / (double)x) * 180 / Math.PI);
            if (x < 0)
            {
                angle += 180;
            }
            angle = (angle + 360) % 360;
        }
        return angle;
    }

    void DrawBitmap()
    {
        // The 1536 perimeter points are in bitmap-local coordinates centred at (_radiusHue,
        // _radiusHue). Blending from white at the centre out to full hue at the rim makes
        // saturation grow with distance, as SetHandles assumes.
        using (PathGradientBrush pgbrush = new PathGradientBrush(HuePositionsFromRadius(_radiusHue, new Point(_radiusHue, _radiusHue))))
        {
            pgbrush.CenterColor = Color.White;
            pgbrush.CenterPoint = new PointF(_radiusHue, _radiusHue);
            pgbrush.SurroundColors = HueCircleColour();
            _bmp = new Bitmap(_hueSquare.Width, (int)_hueSquare.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics gp = Graphics.FromImage(_bmp))
            {
                gp.FillEllipse(pgbrush, 0, 0, _hueSquare.Width, _hueSquare.Height);
            }
        }
    }

    Color[] HueCircleColour()
    {
        // Entry i pairs with the perimeter point at angle i*360/1536. Its hue is truncated from
        // i*255/1536, so each hue step covers about six entries.
        Color[] aColourArray = new Color[1536];
        for (int i = 0; i <= 1535; i++)
        {
            aColourArray[i] = ColorConvert.ToColor((int)(i * 255 / 1536d), 255, 255);
        }
        return aColourArray;
    }

    Point[] HuePositionsFromRadius(double RadiusValue, Point centerOfCircle)
    {
        Point[] aPointArray = new Point[1536];
        for (int i = 0; i <= 1535; i++)
        {
            aPointArray[i] = HuePositionFromValueAngleAndCenter(i * 360 / 1536d, RadiusValue, centerOfCircle);
        }
        return aPointArray;
    }

    Point HuePositionFromValueAngleAndCenter(double HueAngle, double radius, Point centerOfCircle)
    {
        double aRadAngle = HueAngle / 180 * Math.PI;
        // Y is subtracted so that angles run counterclockwise on screen. Math.Floor rounds toward
        // negative infinity before the int cast.
        return new Point((int)(centerOfCircle.X + Math.Floor(radius * Math.Cos(aRadAngle))), (int)(centerOfCircle.Y - Math.Floor(radius * Math.Sin(aRadAngle))));
    }

    void DrawCurColorHandle(Point hueHandlePos)
    {
        // Draws an outline about seven pixels square, centred on the handle point.
        _gp.DrawRectangle(Pens.Black, hueHandlePos.X - 3, hueHandlePos.Y - 3, 6, 6);
    }

    public delegate void ColorChangedHandler(object sender, ColorChangedEventArgs e);
}
