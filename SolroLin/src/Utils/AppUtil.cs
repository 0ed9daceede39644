using System.Runtime.InteropServices;
using Microsoft.Win32;
using Windows.ApplicationModel.Resources.Core;
using Microsoft.Windows.AppNotifications.Builder;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Diagnostics.Contracts;
using Windows.System.Profile;
using Microsoft.Windows.AppNotifications;

namespace SolroLin.Utils;

/// <summary>
/// Static helpers; all members are static.
/// </summary>
public class AppUtil
{
    // Opens the uri in the current user's default web browser
    public static void OpenUriInDefaultBrowser(Uri uri)
    {
        // An empty path is returned when no quoted browser path can be read; a web link then goes
        // to the shell, which opens it in the default browser.
        var defaultBrowserPath = GetDefaultBrowserPath();
        if (defaultBrowserPath == string.Empty && (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp))
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
            return;
        }
        System.Diagnostics.Process.Start(defaultBrowserPath, uri.ToString());
    }
    private static string GetDefaultBrowserPath()
    {
        string urlAssociation = @"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\Shell\Associations\URLAssociations\https\UserChoice";
        string browserPathKey = @"HKEY_CLASSES_ROOT\$BROWSER$\shell\open\command";

        // Read the default browser ProgId from userChoiceKey
        string defaultBrowserPath = string.Empty;
        // ProgId of the user's chosen https handler; the empty default covers a missing key.
        var progId = Registry.GetValue(urlAssociation, "ProgId", string.Empty) as string;

        // If path is not empty
        if (!string.IsNullOrEmpty(progId))
        {
            // Read the default browser path from HK CLASSES ROOT
            // e.g @"HKEY_CLASSES_ROOT\ChromeHTML\shell\open\command"
            var path = (Registry.GetValue(browserPathKey.Replace("$BROWSER$", progId), null, null) as string)!;

            // If path is not empty
            if (!string.IsNullOrEmpty(path))
            {
                // Example Path: "C:\Program Files\Google\Chrome\Application\chrome.exe" -- "%1"

                // Locating path seperator position inside value string.
                var separator = path.IndexOf('\"') + 1;

                // path = "C:\Program Files\Google\Chrome\Application\chrome.exe" -- "%1"
                // separator = 1

                var endSeparator = path.IndexOf('\"', separator);

                // path = "C:\Program Files\Google\Chrome\Application\chrome.exe" -- "%1"
                // separator = 1
                // endSeparator = 54

                if (separator == 1 && endSeparator > separator)
                {
                    // Takes path from 1st char to last char that we have calculated by subtracting last - first
                    defaultBrowserPath = path.Substring(separator, endSeparator - separator);
                }
            }
        }

        return defaultBrowserPath;
    }
    /// <summary>
    /// Returns whether the shown notification got a nonzero Id. Clicking it carries
    /// action=ToastClick.
    /// </summary>
    public static bool SendToast(string notificationText)
    {
        var builder = new AppNotificationBuilder()
                        .AddArgument(Constants.APP_NOTIFICATION_ACTION_ATTR, Constants.APP_NOTIFICATION_TOASTCLICK)
                        .AddText(notificationText);
        var notification = builder.BuildNotification();
        AppNotificationManager.Default.Show(notification);

        return notification.Id != 0;
    }
    public static string GetValueFromResw(string reswFile, string key, string locale)
    {
        // Uses an explicit language list, so a lookup for one locale does not depend on the
        // current app language.
        var map = ResourceManager.Current.MainResourceMap.GetSubtree(reswFile);
        var context = new ResourceContext();
        context.Languages = new List<string>
        {
            locale!
        };
        return map.GetValue(key, context).ValueAsString;
    }
    public static IDictionary<string, string> RetrieveAllFromResw(string fileName)
    {
        try
        {
            IDictionary<string, string> resources = new Dictionary<string, string>();
            var resourceMap = ResourceManager.Current.MainResourceMap.GetSubtree(fileName);
            // View-independent context resolves values with the current application language.
            var resourceContext = ResourceContext.GetForViewIndependentUse();
            foreach (var resourceKey in resourceMap)
            {
                var resource = resourceMap.GetValue(resourceKey.Key, resourceContext);
                var value = resource.ValueAsString;
                // Entries without a string value are skipped.
                if (value != null)
                {
                    resources.Add(resourceKey.Key, value);
                }
            }
            return resources;
        }
        catch(Exception)
        {
            return new Dictionary<string, string>();
        }
    }
}
