/*
 * Holds static window state for the app, namely the active window, the WebView2 control and the
 * user-agent string, along with helpers to create and size windows. CreateWindow copies the
 * WebView2's user agent into UserAgent before building a MainWindow. Tracking events therefore
 * carry the browser's string once a WebView2 has been assigned, and the constant suffix before
 * that. GetAppWindowForCurrentWindow maps a XAML Window to the AppWindow that SizeWindow takes.
 */
using System;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Windows.AppNotifications;
using Microsoft.Windows.PushNotifications;
using ShareLib;
using ShareLib.Interfaces;
using ShareLib.Services;
using ShareLib.Utils;
using Windows.Win32;
using Windows.Win32.Foundation;
using Microsoft.UI.Xaml.Input;
using Windows.UI.ViewManagement;
using Windows.ApplicationModel.Core;
using Windows.Graphics;
using WinRT.Interop;
using Windows.Foundation;

namespace SolroLin.Helpers
{
    public class WindowHelper
    {
        /// <summary>
        /// Goes from the XAML window to its native HWND, then to a WindowId, then to the AppWindow
        /// for that id.
        /// </summary>
        internal static Microsoft.UI.Windowing.AppWindow GetAppWindowForCurrentWindow(Microsoft.UI.Xaml.Window window)
        {
            IntPtr hWnd = WinRT.Interop.WindowNative.GetWindowHandle(window);
            WindowId wndId = Microsoft.UI.Win32Interop.GetWindowIdFromWindow(hWnd);
            return Microsoft.UI.Windowing.AppWindow.GetFromWindowId(wndId);
        }

        public static Microsoft.UI.Xaml.Window? CreateWindow(string? startUri = Constants.LI_DOMAIN)
        {
            try
            {
                // If _webView2, its CoreWebView2 or its Settings is not yet set, the ?. chain
                // yields null and the constant suffix is kept.
                UserAgent = _webView2?.CoreWebView2?.Settings?.UserAgent ?? Constants.USER_AGENT_SUFFIX;
                Microsoft.UI.Xaml.Window window = new MainWindow(startUri);
                _activeWindow = window;
                return window;
            }
            catch (Exception)
            {
                // If the window constructor throws, the caller gets null and _activeWindow keeps
                // its previous value.
                return null;
            }
        }

        public static void SizeWindow(Microsoft.UI.Windowing.AppWindow appWindow)
        {
            // With the Nearest fallback, a window that lies on no display still gets the closest
            // display's work area.
            DisplayArea displayArea = DisplayArea.GetFromWindowId(appWindow.OwnerWindowId, DisplayAreaFallback.Nearest);

            // The window keeps its X and width but is stretched to the full work-area height from
            // the work area's top. For example, a 1080-high work area at the top of the screen
            // gives Y 0 and Height 1080.
            var workingRect = new global::Windows.Graphics.RectInt32
            {
                X = appWindow.Position.X,
                Y = displayArea.WorkArea.Y,
                Width = appWindow.Size.Width,
                Height = displayArea.WorkArea.Height,
            };

            appWindow.MoveAndResize(workingRect);
        }

		/// <summary>
		/// CreateWindow points this at each window it creates, so it holds the most recently
		/// created one.
		/// </summary>
		public static Microsoft.UI.Xaml.Window? _activeWindow { get; set; }

        public static WebView2 _webView2 { get; set; }

        public static Microsoft.UI.Xaml.Controls.ContentControl control { get; set; }

        public WindowHelper() { }

        public static string UserAgent { get; set; } = Constants.USER_AGENT_SUFFIX;
    }
}
