using System.Windows;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extensions methods for WPF Windows.
    /// </summary>
    public static class WindowExtensions
    {
        /// <summary>
        /// Get the bounds of the given window
        /// </summary>
        public static Rect GetBounds(this Window self) => new Rect(self.Left, self.Top, self.Width, self.Height);

        /// <summary>
        /// Set the window bounds to the given values
        /// </summary>
        public static Window SetBounds(this Window self, Rect bounds)
        {
            self.Left = bounds.Left;
            self.Top = bounds.Top;
            self.Width = bounds.Width;
            self.Height = bounds.Height;

            return self;
        }
    }
}
