using System;
using System.Windows.Forms;
using System.Reflection;
using Selteza.Shared.Win32;

namespace RenvaTia.UI.Utility
{
    /// <summary>
    /// Scopes the lifetime of an internal Windows Forms object that is created through reflection.
    /// </summary>
    public class NativeControlScope : IDisposable
    {
        static ConstructorInfo constructor;
        IDisposable constructed;

        /// <summary>
        /// Initializes the <see cref="NativeControlScope"/> class.
        /// </summary>
        static NativeControlScope()
        {
            // Load the internal type
            Type nativePanel = typeof(Control).Assembly.GetType("System.Windows.Forms.NativeUnidirectionalRelationBrowser", false, false);
            if (nativePanel == null)
            {
                throw new InvalidOperationException("Failed to load NativeUniDirectionalRelationBrowser.");
            }

            // Get its constructor
            constructor = nativePanel.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[0], null);
            if (constructor == null)
            {
                throw new InvalidOperationException("Failed to get NativeUniDirectionalRelationBrowser constructor.");
            }
        }

        /// <summary>
        /// Creates a new instance of the internal type
        /// </summary>
        public NativeControlScope()
        {
            constructed = (IDisposable) constructor.Invoke(null);
        }

        /// <summary>
        /// Disposes the resource
        /// </summary>
        public void Dispose()
        {
            constructed.Dispose();
        }
    }
}
