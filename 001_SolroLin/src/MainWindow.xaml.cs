using Microsoft.UI.Xaml;

namespace SolroLin;

/// <summary>
/// The app's window: the custom title bar, the web view named LiWebView that App looks up, and
/// the tray icon.
/// </summary>
public sealed partial class MainWindow : Window
{
    public MainWindow(string startUri)
    {
        InitializeComponent();
        LiWebView.Source = new Uri(startUri ?? Constants.LI_DOMAIN);
    }
}
