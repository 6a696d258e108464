using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Windows.Threading;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using RenvaTia.ApplicationCore;
using RenvaTia.Stores.Platforms.Walmart.OnlineUpdate.Authentication;

namespace RenvaTia.Stores.UI.Platforms.Walmart
{
    /// <summary>
    /// Interaction logic for WalmartLoginWindow.xaml
    /// </summary>
    public partial class WalmartLoginWindow : Window
    {
        private readonly WalmartAuthorizationViewModel viewModel;

        /// <summary>
        /// Form used to perform Oauth for a Walmart store
        /// </summary>
        public WalmartLoginWindow(WalmartAuthorizationViewModel viewModelValue)
        {
            InitializeComponent();

            viewModel = viewModelValue;
            DataContext = viewModelValue;

            // Handle WebView2 initialization - context menu and script injection are configured here
            WebView.CoreWebView2InitializationCompleted += OnCoreWebView2InitializationCompleted;

            // Handle navigation completed
            WebView.NavigationCompleted += OnNavigationCompleted;

            // Watch for tokens being extracted
            viewModelValue.PropertyChanged += OnViewModelPropertyChanged;

            // Clear topmost when the window is activated or deactivated
            Activated += OnWindowActivated;
            Deactivated += OnWindowDeactivated;

            Loaded += OnLoaded;
        }

        /// <summary>
        /// The view model used by this window
        /// </summary>
        public WalmartAuthorizationViewModel GetViewModel() => viewModel;

        /// <summary>
        /// Drag the window from anywhere by holding down left mouse button
        /// </summary>
        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        /// <summary>
        /// Close the auth window
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            if (viewModel?.CanClose == true)
            {
                this.DialogResult = false;
                Close();
            }
        }

        /// <summary>
        /// The window has loaded
        /// </summary>
        private async void OnLoaded(object sender, RoutedEventArgs e)
        {
            CoreWebView2Environment env;

            try
            {
                env = await CreateEnvironment();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Failed to create the WebView2 environment.\n\nError: " + ex.Message,
                    "Initialization Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);

                DialogResult = false;
                Close();
                return;
            }

            try
            {
                await WebView.EnsureCoreWebView2Async(env);

                if (viewModel?.OAuthUrl != null)
                {
                    WebView.Source = new Uri(viewModel.OAuthUrl);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Concat(
                        "Failed to initialize WebView2 component.\n\nError Type: ",
                        ex.GetType().Name,
                        "\nError: ",
                        ex.Message,
                        "\n",
                        string.Format("HResult: 0x{0:X8}", ex.HResult),
                        "\n\nPlease ensure the WebView2 Runtime is installed."),
                    "Initialization Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);

                DialogResult = false;
                Close();
                return;
            }

            // Activate the window and set it on top
            Activate();
            this.Focus();
        }

        /// <summary>
        /// Create the WebView2 environment
        /// </summary>
        private async Task<CoreWebView2Environment> CreateEnvironment()
        {
            string userDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RenvaTia", ApplicationIdentity.ApplicationID.ToString("B"), "WebView2");
            Directory.CreateDirectory(userDataFolder);
            return await CoreWebView2Environment.CreateAsync(null, userDataFolder, null);
        }

        /// <summary>
        /// Called when CoreWebView2 initialization completes - configure settings here
        /// </summary>
        private void OnCoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (e.IsSuccess && WebView.CoreWebView2 != null)
            {
                try
                {
                    // Disable DevTools and context menu
                    WebView.CoreWebView2.Settings.AreDevToolsEnabled = false;
                    WebView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;

                    // Disable password autosave
                    WebView.CoreWebView2.Settings.IsPasswordAutosaveEnabled = false;

                    // Handle context menu
                    WebView.CoreWebView2.ContextMenuRequested += (s, args) =>
                    {
                        args.Handled = true;
                    };

                    // Inject the event listener script whenever a document is requested
                    string scriptToExecute = TermsOfServiceUpdate.ScriptToExecuteOnLoad;
                    WebView.CoreWebView2.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.Document);
                    WebView.CoreWebView2.WebResourceRequested += (s, args) =>
                    {
                        try
                        {
                            // Inject our event listener script
                            _ = WebView.CoreWebView2.ExecuteScriptAsync(scriptToExecute);
                        }
                        catch
                        {
                            // Ignore script injection errors
                        }
                    };
                }
                catch
                {
                    // Ignore configuration errors
                }
            }
        }

        /// <summary>
        /// Override OnClosed to clean up WebView2 resources
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            try
            {
                // Dispose WebView2 to release resources
                WebView?.Dispose();
            }
            catch
            {
                // Ignore disposal errors
            }

            base.OnClosed(e);
        }

        /// <summary>
        /// Called when the window is activated - clear topmost and bring to normal order
        /// </summary>
        private void OnWindowActivated(object sender, EventArgs e)
        {
            Topmost = false;
            BringIntoView();
        }

        /// <summary>
        /// Called when the window is deactivated
        /// </summary>
        private void OnWindowDeactivated(object sender, EventArgs e)
        {
            Topmost = false;
        }

        /// <summary>
        /// Handles the logic when a token is being extracted
        /// </summary>
        private void OnViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(WalmartAuthorizationViewModel.HasExtractedTokens) && viewModel?.HasExtractedTokens == true)
            {
                // Use Dispatcher to ensure UI updates happen on the main thread
                Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(CloseDialog));
            }
        }

        /// <summary>
        /// Pass completed navigations to the view model
        /// </summary>
        private async void OnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            if (viewModel != null && sender is WebView2 wv && wv.CoreWebView2 != null)
            {
                await viewModel.HandleNavigationCompletedAsync(e, wv.CoreWebView2);
            }
        }

        /// <summary>
        /// Close the dialog after a short delay
        /// </summary>
        private async void CloseDialog()
        {
            await Task.Delay(2000); // Wait 2 seconds to show the success message

            if (IsLoaded && IsVisible)
            {
                // Try to set DialogResult and close
                // This works when the window was opened with ShowDialog() from WinForms
                // but fails when opened with Show() (modeless) from WPF's ElementHost
                try
                {
                    DialogResult = true;
                    Close();
                }
                catch (InvalidOperationException)
                {
                    // If DialogResult fails (modeless window), just close
                    // The caller should check viewModel.HasExtractedTokens instead
                    Close();
                }
            }
        }
    }
}
