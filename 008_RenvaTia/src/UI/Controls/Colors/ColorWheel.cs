using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Selteza.Shared;

namespace RenvaTia.UI.Controls.Colors
{
	/// <summary>
	/// Hue wheel with a value bar for choosing a color
	/// </summary>
	public class ColorWheel : IDisposable
	{
		public delegate void ColorChangedHandler(object sender, ColorChangedEventArgs e);

		// states of the cursor - i.e. what is being moved
		private enum ColorWheelState
		{
			None = 0,
			WheelDown = 1,
			WheelDrag = 2,
			RingDown = 3,
			RingDrag = 4,
			BoxDown = 5,
			BoxDrag = 6
		}

		// variables for movement
		private ColorWheelState currentMode = ColorWheelState.None;

		// degrees per radian
		private const double rad2deg = 180.0 / System.Math.PI;
		private Point _cursorPosition;

		// various drawing/hit-testing resources
		private Graphics grfx;
		private Region hueRegion;
		private Region colorRegion;
		private Bitmap colorWheel;

		// number of points around the hue wheel
		private const int ticks = 1536;

		public ColorChangedHandler ColorChanged;

		private Color color = System.Drawing.Color.White;
		private Point _centre;
		private Color selectedColor;

		private int _checkedIn;
		private Rectangle _colorRect;
		private int _colorTop;
		private int _colorBottom;
		private int _wheelRight;
		private double _colorScale;
		private ColorConvert.RgbColor curRgb;
		private ColorConvert.HsbColor curHsv;
		private Point _triangleCursor;
		private int V;
		private Rectangle _valueRectangle;

		/// <summary>
		/// Raise the ColorChanged event
		/// </summary>
		protected void OnColorChanged(ColorConvert.RgbColor rgb, ColorConvert.HsbColor hsv)
		{
			var args = new ColorChangedEventArgs(rgb, hsv);
			// Nothing is raised while no handler is attached.
			var handler = ColorChanged;
			if (handler != null)
			{
				handler(this, args);
			}
		}

		/// <summary>
		/// The currently selected color
		/// </summary>
		public Color GetDisplayColor()
		{
			return color;
		}

		/// <summary>
		/// Initialize the color picker
		/// </summary>
		public ColorWheel(Rectangle wheelRectangle, Rectangle triangleRectangle, Rectangle valueRectangle)
		{
			// you need some objects to handle the paths, 1 for the hue selector, and another for the color.
			using (var wheelPath = new GraphicsPath())
			{
				_colorRect = wheelRectangle;
				// Radius of the wheel, half the smaller side: a 200x150 rectangle gives 75.
				_checkedIn = Math.Min(wheelRectangle.Width, wheelRectangle.Height) / 2;
				_centre = wheelRectangle.Location;
				// The centre is offset by the radius on both axes, so a non-square rectangle has
				// its wheel centre nearer the left or top edge.
				_centre.Offset(_checkedIn, _checkedIn);
				_cursorPosition = _centre;

				// The ellipse stays in wheelPath, so colorRegion built below also covers the
				// wheel; hueRegion must be tested first.
				wheelPath.AddEllipse(wheelRectangle);
				// add the circle path
				hueRegion = new Region(wheelPath);

				_colorTop = triangleRectangle.Top;
				_colorBottom = triangleRectangle.Bottom;

				// create a region out of the triangle + its border
				wheelPath.AddRectangle(new Rectangle(triangleRectangle.Left, triangleRectangle.Top - 10, triangleRectangle.Width + 10, triangleRectangle.Height + 20));
				colorRegion = new Region(wheelPath);

				// save the fixed values to vars for performance
				_wheelRight = triangleRectangle.Left + triangleRectangle.Width;
				// Value units per pixel of bar height: a 100 pixel bar gives 2.55.
				_colorScale = (255) / (double)(_colorBottom - _colorTop);

				// The bar marker starts at the bottom, where the value is 0.
				_triangleCursor = new Point(_wheelRight, _colorBottom);

				_valueRectangle = triangleRectangle;

				// pre-draw the hue wheel
				drawHue();
			}
		}

		/// <summary>
		/// draws the hue wheel
		/// </summary>
		private void drawHue()
		{
			// Points are in bitmap coordinates, centred at (radius, radius) rather than _centre,
			// because the bitmap is drawn at _colorRect's location.
			using (var hueBrush = new PathGradientBrush(SpectrumPoints(_checkedIn, new Point(_checkedIn, _checkedIn))))
			{
				// White centre gives zero saturation in the middle, rising to full at the rim.
				hueBrush.CenterColor = Color.White;
				hueBrush.CenterPoint = new PointF(_checkedIn, _checkedIn);
				// create array of colors around the wheel with saturation=brightness
				// value=255
				hueBrush.SurroundColors = HuePallet();

				colorWheel = new Bitmap(_colorRect.Width, _colorRect.Height, PixelFormat.Format32bppArgb);

				// draw the image into colorWheel
				using (Graphics g = Graphics.FromImage(colorWheel))
				{
					g.FillEllipse(hueBrush, 0, 0, _colorRect.Width, _colorRect.Height);
				}
			}
		}

		/// <summary>
		/// builds the colour array around the wheel with hue from 0-255, Saturation=255, Value=255
		/// </summary>
		private Color[] HuePallet()
		{
			Color[] pallet = new Color[ticks];
			for (int i = 0; i <= ticks - 1; i++)
			{
				// Maps each tick to a hue in 0..254: tick 768 of 1536 gives 127.
				pallet[i] = ColorConvert.ToColor((int)(i * 255 / (double)ticks), 255, 255);
			}
			return pallet;
		}

		/// <summary>
		/// builds the point array defining the circumference of the Hue wheel, with 0 at the default click point and the rest going counter clockwise.
		/// </summary>
		private Point[] SpectrumPoints(double r, Point centre)
		{
			Point[] pts = new Point[ticks];
			for (int i = 0; i <= ticks - 1; i++)
			{
				// Each tick is 360 / 1536 = 0.234375 degrees apart.
				pts[i] = SpectrumPoints((i * 360.0 / (double)ticks), r, centre);
			}
			return pts;
		}

		/// <summary>
		/// Polar to Cartesian transform for points along a circle
		/// </summary>
		private Point SpectrumPoints(double angle, double radius, Point centre)
		{
			// need to convert to rads
			double theta = angle / rad2deg;
			// Y is subtracted because screen Y grows downward, so increasing angles run
			// counter-clockwise.
			return new Point((int)(centre.X + Math.Floor(radius * Math.Cos(theta))), (int)(centre.Y - Math.Floor(radius * Math.Sin(theta))));
		}

		/// <summary>
		/// Initialize the color chooser for a generic event
		/// </summary>
		public void Reset()
		{
			currentMode = ColorWheelState.None;
		}

		/// <summary>
		/// set the color from an hsv value using the given graphics context and redraw
		/// </summary>
		public void SetHsvColor(Graphics graphics, ColorConvert.HsbColor hsv)
		{
			grfx = graphics;
			curHsv = hsv;
			setHsv(curHsv);

			// setHsv must run first because draw reads the cursor fields it sets.
			draw();
		}

		/// <summary>
		/// set the color from an rgb value using the given graphics context and redraw
		/// </summary>
		public void SetRgbColor(Graphics graphics, ColorConvert.RgbColor rgb)
		{
			grfx = graphics;
			curHsv = ColorConvert.ToHsb(rgb);
			setHsv(curHsv);

			draw();
		}

		/// <summary>
		/// Interpret a mouse click to update the color selection
		/// </summary>
		/// <param name="graphics">The drawing surface</param>
		/// <param name="point">The point of the click, in client coordinates</param>
		[ActionTiming]
		public void UpdateFromMouse(Graphics graphics, Point point)
		{
			Point colorCursor = _cursorPosition;
			Point dotCursor = _triangleCursor;

			// remember and set the drawing surface
			grfx = graphics;

			// if its a new mouse event
			if (currentMode == ColorWheelState.None && !point.IsEmpty)
			{
				// find out whether were choosing hue or colour
				if (hueRegion.IsVisible(point))
				{
					// Wheel hits are checked before colorRegion because that region also contains
					// the wheel.
					currentMode = ColorWheelState.WheelDown;
				}
				else if (colorRegion.IsVisible(point))
				{
					currentMode = ColorWheelState.RingDown;
				}
				else
				{
					// Anything outside both regions changes no color values.
					currentMode = ColorWheelState.BoxDown;
				}
			}

			// behaviour is depnedent on what were doing
			switch (currentMode)
			{
				// sole functions are to adjust the small dot only
				case ColorWheelState.RingDown:
				case ColorWheelState.RingDrag:
				{
					// test the boundry
					if (point.Y < _colorTop)
					{
						point.Y = _colorTop;
					}
					else if (point.Y > _colorBottom)
					{
						point.Y = _colorBottom;
					}

					// figure out the exact x coordinate along the triangle's side
					dotCursor = new Point(_wheelRight, point.Y);

					// distance above the bottom, which is the value
					V = (int)((_colorBottom - point.Y) * _colorScale);

					// update the hsv color record
					curHsv.Brightness = V;
					curRgb = ColorConvert.ToRgb(curHsv);
				}
					break;
				// adjust the hue and saturation from the position on the wheel
				case ColorWheelState.WheelDown:
				case ColorWheelState.WheelDrag:
				{
					// retain the coordinates of the mousedown in the wheel
					colorCursor = point;
					Point valueCursor = new Point(point.X - _centre.X, point.Y - _centre.Y);

					// convert from cartesian to polar coordinates
					int degree = CalcAngle(valueCursor);
					// Distance from the centre as a fraction of the radius: 1.0 is the rim.
					double length = Math.Sqrt(valueCursor.X * valueCursor.X + valueCursor.Y * valueCursor.Y) / _checkedIn;

					// impose limit on the radius - the edge of the wheel
					if (currentMode == ColorWheelState.WheelDrag && length > 1.0)
					{
						length = 1.0;
						colorCursor = SpectrumPoints(degree, _checkedIn, _centre);
					}

					// Hue = degree, saturation is the distance from the center
					curHsv.Hue = (degree * 255 / 360);
					curHsv.Saturation = (int)(length * 255.0);
					// Keeps the brightness last chosen on the bar.
					curHsv.Brightness = V;

					// update the hsv record
					curRgb = ColorConvert.ToRgb(curHsv);
					// Full-brightness version of the hue and saturation, used as the top of the
					// bar gradient.
					selectedColor = ColorConvert.ToColor(curHsv.Hue, curHsv.Saturation, 255);
				}
					break;
				default:
					break;
			}

			// raise an event
			color = ColorConvert.ToColor(curHsv);
			OnColorChanged(curRgb, curHsv);

			// prepare for the next call by storing variables for future calls
			switch (currentMode)
			{
				case ColorWheelState.RingDown:
					currentMode = ColorWheelState.RingDrag;
					break;
				case ColorWheelState.WheelDown:
					currentMode = ColorWheelState.WheelDrag;
					break;
				case ColorWheelState.BoxDown:
					currentMode = ColorWheelState.BoxDrag;
					break;
			}

			// update the global position variables
			_cursorPosition = colorCursor;
			_triangleCursor = dotCursor;

			draw();
		}

		private Point SetValue(int intValue)
		{
			// Inverse of the bar's value calculation: V 127 with scale 2.55 and bottom 110 gives Y
			// 60.
			return new Point(_wheelRight, ((int)(_colorBottom - intValue / _colorScale)));
		}


		/// <summary>
		/// redraw the the entire wheel
		/// </summary>
		private void draw()
		{
			using (var myBrush = new SolidBrush(color))
			{
				// Draw order matters: wheel and bar first, then the markers on top.
				grfx.DrawImage(colorWheel, _colorRect);
				drawTriangle(selectedColor);
				markCursor(_cursorPosition);
				markDot(_triangleCursor);
			}
		}

		/// <summary>
		/// set the variables than need to be persisted between calls based on the choose HSV class passed in
		/// </summary>
		private void setHsv(ColorConvert.HsbColor hsv)
		{
			// Inverse of the wheel mapping: H 127 gives about 179 degrees, and S sets the distance
			// from the centre.
			_cursorPosition = SpectrumPoints(hsv.Hue / 255.0 * 360 , hsv.Saturation / 255.0 * _checkedIn, _centre);
			_triangleCursor = SetValue(hsv.Brightness);
			V = hsv.Brightness;
			color = ColorConvert.ToColor(hsv);
			curRgb = ColorConvert.ToRgb(hsv);
			selectedColor = ColorConvert.ToColor(hsv.Hue, hsv.Saturation, 255);
		}

		/// <summary>
		/// recreate the triangle's gradient range with the new colour from wheel at lineColor
		/// </summary>
		private void drawTriangle(Color lineColor)
		{
			// Top of the bar is the full-brightness color and the bottom is black, matching value
			// 255 at the top and 0 at the bottom.
			using (LinearGradientBrush myBrush = new LinearGradientBrush(_valueRectangle, lineColor, Color.Black, LinearGradientMode.Vertical))
			{
				grfx.FillRectangle(myBrush, _valueRectangle);
			}
		}

		/// <summary>
		/// given a cartesian coordinate from a centre of origin, calculate the corresponding
		/// angle in degrees.
		/// </summary>
		private int CalcAngle(Point point)
		{
			int deg;
			// On the vertical axis: below the centre is 270 degrees, above it (or at the centre)
			// 90.
			if (point.X == 0)
			{
				if (point.Y > 0)
				{
					deg = 270;
				}
				else
				{
					deg = 90;
				}
			}
			else
			{
				// Negated because screen Y points down; (-10,-10), up and left, gives -45 + 180 =
				// 135.
				deg = (int)(-System.Math.Atan(point.Y / (double)point.X) * rad2deg);
                
				// depending on which quadrant point is in, the angle will be different
				if (point.X < 0)
				{
					deg += 180;
				}
				// Normalises negative angles: (10,10) gives -45, which becomes 315.
				deg = (deg + 360) % 360;
			}
			return deg;
		}

		/// <summary>
		/// draw a square around a click point specified in client coordinates, with no offset
		/// </summary>
		private void markCursor(Point point)
		{
			// A 7 pixel square centred on the point.
			grfx.DrawRectangle(System.Drawing.Pens.Black, point.X - 3, point.Y - 3, 6, 6);
		}

		/// <summary>
		/// draw a 3 point highligh at the specified location
		/// </summary>
		private void markDot(Point point)
		{
			Point[] markPoints = new Point[3];
			markPoints[0] = point;
			// Triangle with its tip at the point, opening to the right.
			markPoints[1] = new Point(point.X + 7, point.Y + 5);
			markPoints[2] = new Point(point.X + 7, point.Y - 5);

			// draw the marker as a black triangle
			grfx.FillPolygon(System.Drawing.Brushes.Black, markPoints);
		}

		#region Implementation of IDisposable

		void IDisposable.Dispose()
		{
			if (colorWheel != null)
			{
				colorWheel.Dispose();
			}
			if (hueRegion != null)
			{
				hueRegion.Dispose();
			}
			if (colorRegion != null)
			{
				colorRegion.Dispose();
			}
			if (grfx != null)
			{
				grfx.Dispose();
			}
		}

		#endregion
	}
}
