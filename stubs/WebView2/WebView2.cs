// Stand-in for Microsoft.Web.WebView2 (Core, Wpf): the package runs only on Windows with the Edge WebView2 runtime,
// which can't be had here. The environment is created; starting the browser reports the runtime as missing, as the
// real control does on a machine without it.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class WebView2RuntimeNotFoundException : FileNotFoundException
    {
        public WebView2RuntimeNotFoundException(string message) : base(message) { }
    }

    public enum CoreWebView2WebResourceContext
    {
        All = 0,
        Document = 1,
    }

    public class CoreWebView2Environment
    {
        private CoreWebView2Environment(string browserExecutableFolder, string userDataFolder)
        {
            BrowserExecutableFolder = browserExecutableFolder;
            UserDataFolder = userDataFolder;
        }

        public string BrowserExecutableFolder { get; }
        public string UserDataFolder { get; }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder, string userDataFolder, object options)
        {
            // The options argument is ignored and the task always succeeds here. The real
            // CreateAsync fails with WebView2RuntimeNotFoundException when no runtime is
            // installed, so in this stub that failure shows up only later, from
            // EnsureCoreWebView2Async.
            return Task.FromResult(new CoreWebView2Environment(browserExecutableFolder, userDataFolder));
        }
    }

    public class CoreWebView2Settings
    {
        public bool AreDevToolsEnabled { get; set; } = true;
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
        public bool IsPasswordAutosaveEnabled { get; set; }
    }

    public class CoreWebView2ContextMenuRequestedEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceContext ResourceContext { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; set; }
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        public CoreWebView2InitializationCompletedEventArgs(Exception initializationException)
        {
            InitializationException = initializationException;
        }

        public bool IsSuccess => InitializationException == null;
        public Exception InitializationException { get; }
    }

    /// <summary>The browser core; only a running WebView2 runtime hands one out.</summary>
    public class CoreWebView2
    {
        internal CoreWebView2() { }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();
        public string Source { get; internal set; } = "about:blank";

        public event EventHandler<CoreWebView2ContextMenuRequestedEventArgs> ContextMenuRequested;
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext) { }

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            throw new InvalidOperationException("The WebView2 runtime is not running.");
        }
    }
}

namespace Microsoft.Web.WebView2.Wpf
{
    using Microsoft.Web.WebView2.Core;

    /// <summary>The WPF browser control. Without the WebView2 runtime its core never starts.</summary>
    public class WebView2 : System.Windows.Controls.Control, IDisposable
    {
        private Uri source;

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public Uri Source
        {
            get { return source; }
            // Setting Source only stores the value here. The real control navigates to it, and
            // starts its core first if that has not been started.
            set { source = value; }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment)
        {
            Exception missing = new WebView2RuntimeNotFoundException("Couldn't find a compatible Webview2 Runtime installation to host WebViews.");
            CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs(missing));
            TaskCompletionSource<object> failed = new TaskCompletionSource<object>();
            failed.SetException(missing);
            return failed.Task;
        }

        public void Dispose()
        {
            CoreWebView2 = null;
        }
    }
}
