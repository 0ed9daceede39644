/*
 * Registers the app for Windows push notifications and sends the channel and device details to
 * member or guest registration endpoints. Which endpoint is chosen depends on login state,
 * experiment treatments and locally stored counters. HandlePushRegistrationForAppLaunch attaches
 * OnPushNotificationReceived, registers, and then calls RegisterPushTokens. That call creates a
 * channel and stores ChannelUri and DeviceId, which member deregistration and tracking events
 * reuse later. Each incoming XML payload goes to the guest or member handler. The launch attribute
 * on its root is a JSON string carrying the campaign type, badge, message URN and target uri. On
 * the guest path, shown toasts are counted in the "guestPushNtfCount" setting, and tokens are
 * deregistered once that count reaches its cap.
 */
using Microsoft.Windows.AppNotifications;
using Microsoft.Windows.AppNotifications.Builder;
using Microsoft.Windows.PushNotifications;
using ShareLib.Interfaces;
using ShareLib.Services;
using ShareLib.Utils;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using Windows.Data.Xml.Dom;
using Windows.Foundation;
using WindowsLix;
using CommunityToolkit.Mvvm.DependencyInjection;
using static SolroLin.Helpers.IngraphHelper;
using SolroLin.Models;
using SolroLin.Helpers;
using System.Xml.Linq;
using System.Security;

namespace SolroLin.Services;
internal class PushNotificationService : Interfaces.IPushNotificationService
{
    /// <summary>
    /// A fixed remote id passed to CreateChannelAsync on every channel request.
    /// </summary>
    private static readonly Guid OBJECT_ID_GUID = new Guid("623d68c2-be34-49cb-8f5a-355df93a7489");
    /// <summary>
    /// Static, so each constructor call replaces the request service shared by all instances.
    /// </summary>
    private static IRequestService _requestService = null;
    private AuthLixManager _authLixManager;
    private GuestLixManager _guestLixManager;
    internal Windows.UI.Notifications.BadgeUpdater _badgeUpdater;

    /// <summary>
    /// Replaced in the constructor when a settings service is passed in.
    /// </summary>
    private IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

    /// <summary>
    /// DeviceId and ChannelUri stay null until RegisterPushTokens gets a channel.
    /// </summary>
    public string DeviceId { get; set; }

    public string ChannelUri { get; set; }

    public PushNotificationService(IRequestService requestService, IApplicationLocalSettingsService applicationLocalSettingsService = null)
    {
        _requestService = requestService;
        _authLixManager = Ioc.Default.GetService<AuthLixManager>();
        _guestLixManager = Ioc.Default.GetService<GuestLixManager>();
        // The new helper is not stored. The fireCounterIngraphMetric calls in this class come from
        // the statically imported IngraphHelper.
        new IngraphHelper(requestService);
        if (applicationLocalSettingsService != null) _applicationLocalSettingsService = applicationLocalSettingsService;

        // Without packaging, _badgeUpdater stays null, and badge updates reached later are skipped.
        try
        {
            _badgeUpdater = Windows.UI.Notifications.BadgeUpdateManager.CreateBadgeUpdaterForApplication();
        }
        catch (COMException)
        {
            // Occurs outside of packaged scenarios
        }
    }

    public void HandlePushRegistrationForAppLaunch(bool isLoggedIn)
    {
        try
        {
            if (!PushNotificationManager.IsSupported())
            {
                fireCounterIngraphMetric(IngraphMetrics.PUSH_NOT_SUPPORTED);
                return;
            }
            // The handler is attached before Register, so pushes delivered after registration
            // reach OnPushNotificationReceived.
            PushNotificationManager.Default.PushReceived += OnPushNotificationReceived;
            PushNotificationManager.Default.Register();
            // RegisterPushTokens is async void and returns at its first await. Its failures are
            // caught inside it, not by the catch below.
            RegisterPushTokens(isLoggedIn);
        }
        catch (COMException)
        {
            fireCounterIngraphMetric(IngraphMetrics.PUSH_REGISTRATION_FAILED);
        }
    }

    public async void RegisterPushTokens(bool shouldRegisterMemberToken)
    {
        try
        {
            // Null here means channel creation did not complete; RequestChannelAsync has already
            // recorded the failure.
            PushNotificationChannel pushChannel = await RequestChannelAsync(OBJECT_ID_GUID);

            if (pushChannel == null || pushChannel.Uri == null)
            {
                return;
            }

            ChannelUri = pushChannel.Uri.ToString();
            DeviceId = DeviceUtil.GetDeviceId();

            PushRegistrationApiInput pushRegistrationApiInput = new PushRegistrationApiInput()
            {
                DeviceId = DeviceId,
                ChannelUri = ChannelUri,
                DeviceOsName = DeviceUtil.GetDeviceOsName(),
                DeviceOsVersion = DeviceUtil.GetDeviceOsVersion(),
                DeviceModel = DeviceUtil.GetDeviceModel(),
                DeviceTimeZone = DeviceUtil.GetDeviceIANATimeZone(),
                AppVersion = DeviceUtil.GetAppVersion(),
            };
            string pushRegistrationApiInputData = JsonSerializer.Serialize(pushRegistrationApiInput);

            if (shouldRegisterMemberToken)
            {
                // The treatment is read only after ForceSync completes. Only "enabled" posts; any
                // other value registers nothing.
                await _authLixManager.ForceSync();

                string treatment = _authLixManager.GetTreatment(LixDefinition.LIX_MEMBER_PUSH_NOTIFICATION);
                if (treatment == "enabled")
                {
                    // The request task is discarded, so its result and any failure are not
                    // observed here.
                    _ = _requestService.SendPostRequestAsync(pushRegistrationApiInputData, Constants.MEMBER_PUSH_REGISTRATION_API);
                }

                return;
            }
            // Guest code path
            var guestNotificationSetting = (bool?)_applicationLocalSettingsService.GetLocalSetting("GuestPushNotificationSetting");
            // Only an explicit false stops registration. A missing setting (null) continues.
            if (guestNotificationSetting == false)
            {
                return;
            }
            var hasActivated = (bool?)_applicationLocalSettingsService.GetLocalSetting("HasActivationBefore");
            int guestPushNotificationCount = GetGuestPushNotificationCount();
            // Activation user: never activated (false or missing) and below the fixed activation
            // cap.
            if (hasActivated != true && guestPushNotificationCount < Constants.GUEST_ACTIVATION_PUSH_COUNT_THRESHOLD)
            {
                // activation user
                string treatment = _guestLixManager.GetTreatment(LixDefinition.LIX_GUEST_PUSH_NOTIFICATION);
                if (treatment != "control")
                {
                    pushRegistrationApiInput.LoggedOut = false;
                    _ = _requestService.SendPostRequestAsync(pushRegistrationApiInputData, Constants.GUEST_PUSH_REGISTRATION_API);
                }
            }
            else if (hasActivated == true && guestPushNotificationCount < 3)
            {
                // logged out user
                int pushNotificationCountThreshold = GetThresholdValueFromReLoginLixVariant();
                if (pushNotificationCountThreshold != -1 && guestPushNotificationCount < pushNotificationCountThreshold)
                {
                    pushRegistrationApiInput.LoggedOut = true;
                    // Serialized again so that the body carries LoggedOut = true.
                    string guestRegistrationApiInputData = JsonSerializer.Serialize(pushRegistrationApiInput);
                    _ = _requestService.SendPostRequestAsync(guestRegistrationApiInputData, Constants.GUEST_PUSH_REGISTRATION_API);
                }
            }

            return;
        }
        catch (Exception)
        {
            // Failures from device queries, the settings casts or serialization all land here.
            fireCounterIngraphMetric(IngraphMetrics.PUSH_REGISTRATION_FAILED);
        }
    }

    /// <summary>
    /// Async void. The body carries only DeviceId and ChannelUri, and every exception is swallowed,
    /// so callers get no sign of failure.
    /// </summary>
    public async void DeRegisterMemberPushTokens()
    {
        try
        {
            if (ChannelUri == null)
            {
                return;
            }

            //Don't need to de-register as a member if we don't have a channel URI
            PushRegistrationApiInput pushRegistrationApiInput = new()
            {
                DeviceId = DeviceId,
                ChannelUri = ChannelUri,
            };

            string pushDeRegistrationApiInputData = JsonSerializer.Serialize(pushRegistrationApiInput);

            await _authLixManager.ForceSync();
            string treatment = _authLixManager.GetTreatment(LixDefinition.LIX_MEMBER_PUSH_NOTIFICATION);
            if (treatment == "enabled")
            {
                _ = _requestService.SendPostRequestAsync(pushDeRegistrationApiInputData, Constants.MEMBER_PUSH_DEREGISTRATION_API);
            }
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// LoggedOut comes from "HasActivationBefore" and is false when the setting is missing.
    /// ProcessGuestNotification calls this once the shown count reaches its cap.
    /// </summary>
    public void DeRegisterGuestPushTokens(GuestPushDeRegisterApiInput.DeRegisterGuestTokenReason deRegisterReason)
    {
        try
        {
            bool loggedInStatus = (bool?)_applicationLocalSettingsService.GetLocalSetting("HasActivationBefore") ?? false;
            GuestPushDeRegisterApiInput guestPushDeRegisterApiInput = new()
            {
                LoggedOut = loggedInStatus,
                DeRegisterReason = deRegisterReason,
            };
            string guestDeRegisterData = JsonSerializer.Serialize(guestPushDeRegisterApiInput);
            string treatment = _guestLixManager.GetTreatment(LixDefinition.LIX_GUEST_ENABLE_PUSH_DEREGISTER);
            if (treatment == "enabled")
            {
                //The response from the API will be ignored
                _ = _requestService.SendPostRequestAsync(guestDeRegisterData, Constants.GUEST_PUSH_DEREGISTRATION_API);
            }
        }
        catch (Exception)
        {
        }
    }

    public void OnPushNotificationReceived(PushNotificationManager sender, PushNotificationReceivedEventArgs args)
    {
        try
        {
            // Routes by login state at the moment the push arrives, not at registration time.
            if (!LoginService.IsLoggedIn) {
                HandleGuestPushReceived(args);
            } else {
                HandleMemberPushReceived(args);
            }

        }
        catch (Exception)
        {
            // Covers malformed XML or JSON, a missing launch attribute and the missing-property
            // exceptions thrown by the handlers.
            fireCounterIngraphMetric(IngraphMetrics.PUSH_PAYLOAD_PROCESSING_FAILED);
        }
    }

    internal void HandleGuestPushReceived(PushNotificationReceivedEventArgs args)
    {
        var guestNotificationSetting = (bool?)_applicationLocalSettingsService.GetLocalSetting("GuestPushNotificationSetting");
        // This is unlikely, but in case settings never got into cache, but we still have registered push receive, we drop the notification
        if (guestNotificationSetting == false)
        {
            return;
        }

        byte[] payloadBytes = args.Payload;
        string payloadString = Encoding.UTF8.GetString(payloadBytes.ToArray());
        var hasActivated = (bool?)_applicationLocalSettingsService.GetLocalSetting("HasActivationBefore");
        var guestPushNotificationCount = GetGuestPushNotificationCount();

        // If the root has no launch attribute, .Value throws and the caller records a processing
        // failure.
        XDocument xmlDoc = XDocument.Parse(payloadString);
        string launchAttribute = xmlDoc.Root.Attribute(Constants.LAUNCH).Value;
        var guestCampaignPayload = GetCampaignFromPushPayload(launchAttribute);

        // Act on different campaign payload types
        if (hasActivated != true) //an activation user
        {
            // Each user kind accepts only its own campaign type in the payload's "nt" field. Any
            // other type, or none, is counted as a mismatch and dropped.
            if (!Constants.WINAPP_APPACTIVATION_PROMO.Equals(guestCampaignPayload))
            {
                fireCounterIngraphMetric(IngraphMetrics.GUEST_PUSH_CAMPAIGN_MISMATCH);
                return;
            }

            string treatment = _guestLixManager.GetTreatment(LixDefinition.LIX_GUEST_PUSH_NOTIFICATION);

            if (treatment != "control")
            {
                ProcessGuestNotification(guestPushNotificationCount, Constants.GUEST_ACTIVATION_PUSH_COUNT_THRESHOLD, xmlDoc, launchAttribute);
            }
        }
        else //logged out user
        {
            if (!Constants.WINAPP_RELOGIN_PROMO.Equals(guestCampaignPayload))
            {
                fireCounterIngraphMetric(IngraphMetrics.GUEST_PUSH_CAMPAIGN_MISMATCH);
                return;
            }

            // -1 means the treatment gives no cap, so the push is dropped without deregistering.
            var pushNotificationCountThreshold = GetThresholdValueFromReLoginLixVariant();

            // enabled lix
            if (pushNotificationCountThreshold != -1)
            {
                ProcessGuestNotification(guestPushNotificationCount, pushNotificationCountThreshold, xmlDoc, launchAttribute);
            }
        }
    }

    /// <summary>
    /// The count is read before incrementing. With a cap of 3, pushes arriving at counts 0, 1 and 2
    /// are shown. The push that arrives at count 3 is not shown and triggers deregistration.
    /// </summary>
    private void ProcessGuestNotification(int currentGuestPushNtfCount, int pushNotificationCountThreshold, XDocument xmlDoc, string launchAttribute)
    {
        if (currentGuestPushNtfCount < pushNotificationCountThreshold)
        {
            IncrementPushNotificationCount();
            DisplayToastNotification(xmlDoc, launchAttribute);
        }

        // IMPORTANT: Do not replace with switch case for abovethreshold equals neg 1. We don't want to deregister for the control treatment.
        if (currentGuestPushNtfCount >= pushNotificationCountThreshold)
        {
            fireCounterIngraphMetric(IngraphMetrics.GUEST_PUSH_THRESHOLD_EXCEEDED);
            DeRegisterGuestPushTokens(GuestPushDeRegisterApiInput.DeRegisterGuestTokenReason.NOTIFICATIONS_REACH_THRESHOLD);
        }
    }

    /// <summary>
    /// Pushes with a guest campaign only fire the received event. Otherwise, a badge root sets the
    /// badge number and a toast root shows a toast. Roots of any other name are ignored.
    /// </summary>
    internal void HandleMemberPushReceived(PushNotificationReceivedEventArgs args)
    {
        byte[] payloadBytes = args.Payload;
        string payloadString = Encoding.UTF8.GetString(payloadBytes.ToArray());
        XDocument xmlDoc = XDocument.Parse(payloadString);
        // A member push may come without a launch attribute; the checks below then skip it.
        string launchAttribute = xmlDoc.Root.Attribute(Constants.LAUNCH)?.Value;


        // Do not clear badge or trigger toast for Guest Pushes if member users are signed in (These are only used for logged out Guests)
        if (!string.IsNullOrEmpty(launchAttribute))
        {
            string campaign = GetCampaignFromPushPayload(launchAttribute);
            if (Constants.GUEST_NOTIFICATIONS_TYPES.Contains(campaign))
            {
                fireCounterIngraphMetric(IngraphMetrics.GUEST_PUSH_RECEIVED_LOGGED_IN);
                // Won't update badge as this is a guest notification
                // Set param to false, because updateBadge is false for these
                ProcessLaunchAttributesForToast(launchAttribute, new AppNotificationBuilder(), false);
                return;
            }
        }

        if (xmlDoc.Root.Name == Constants.BADGE)
        {
            // A badge root without a value attribute throws here, and OnPushNotificationReceived
            // records the failure.
            string badgeString = xmlDoc.Root.Attribute(Constants.XML_VALUE_ATTR).Value;
            UpdateBadge(badgeString);

            if (!string.IsNullOrEmpty(launchAttribute))
            {
                ProcessLaunchAttributesForBadge(launchAttribute);
            }
        }
        else if (xmlDoc.Root.Name == Constants.TOAST)
        {
            DisplayToastNotification(xmlDoc, launchAttribute);
        }
    }

    /// <summary>
    /// Launch attributes are applied first, so a badge update and a received event can happen even
    /// when the toast itself is dropped for missing text.
    /// </summary>
    internal void DisplayToastNotification(XDocument xmlDoc, string launchAttribute)
    {
        AppNotificationBuilder appNotificationBuilder = new AppNotificationBuilder();

        if (!string.IsNullOrEmpty(launchAttribute))
        {
            ProcessLaunchAttributesForToast(launchAttribute, appNotificationBuilder);
        }

        // Takes the first and second text elements anywhere in the document. Both must be
        // non-blank.
        string? toastPrimaryText = xmlDoc.Descendants(Constants.TEXT).FirstOrDefault()?.Value;
        string? toastSubText = xmlDoc.Descendants(Constants.TEXT).Skip(1).FirstOrDefault()?.Value;
        XElement? toastImageElement = xmlDoc.Descendants(Constants.IMAGE).FirstOrDefault();
        if (string.IsNullOrWhiteSpace(toastPrimaryText) || string.IsNullOrWhiteSpace(toastSubText))
        {
            return;
        }

        appNotificationBuilder.AddArgument(Constants.APP_NOTIFICATION_ACTION_ATTR, Constants.APP_NOTIFICATION_TOASTCLICK).AddText(toastPrimaryText).AddText(toastSubText);

        if (toastImageElement != null)
        {
            XAttribute? srcAttr = toastImageElement.Attribute(Constants.SRC_ATTR);
            if (srcAttr != null && Uri.TryCreate(srcAttr.Value, UriKind.Absolute, out Uri? uri))
            {

                // Characters such as & in the image address are turned into XML entities before
                // the Uri is rebuilt.
                string safeUri = SecurityElement.Escape(uri.AbsoluteUri);

                // Override app logo with image if found
                appNotificationBuilder.SetAppLogoOverride(new Uri(safeUri), AppNotificationImageCrop.Circle);
            }
        }
        AppNotification notification = appNotificationBuilder.BuildNotification();
        AppNotificationManager.Default.Show(notification);
    }

    public void FireMessageActionEvent(string flockMessageUrn)
    {
        // Fire-and-forget on the thread pool: the caller never sees exceptions from the tracking
        // call. DeviceId and MemberId are read when the task runs.
        Task.Run(() => TrackingHelper.FireMessageActionEvent(flockMessageUrn, DeviceId, LoginService.MemberId));
    }

    public void FireMessageReceivedEvent(string flockMessageUrn)
    {
        Task.Run(() => TrackingHelper.FireMessageReceivedEvent(flockMessageUrn, DeviceId, LoginService.MemberId));
    }

    private async Task<PushNotificationChannel> RequestChannelAsync(Guid remoteId)
    {
        var createChannelResult = await PushNotificationManager.Default.CreateChannelAsync(remoteId);
        if (createChannelResult.Status == PushNotificationChannelStatus.CompletedSuccess)
        {
            return createChannelResult.Channel;
        }
        else
        {
            fireCounterIngraphMetric(IngraphMetrics.PUSH_REGISTRATION_FAILED);
            return null;
        }
    }

    /// <summary>
    /// updateBadge is false for guest campaigns received while logged in. A JSON number badge such
    /// as 5 gives the raw text "5". A JSON string gives "\"5\"", quotes included; int.Parse then
    /// fails and no badge is set.
    /// </summary>
    private void ProcessLaunchAttributesForToast(string launchAttribute, AppNotificationBuilder appNotificationBuilder, bool? updateBadge = true)
    {
        JsonDocument jsonDocument = JsonDocument.Parse(launchAttribute);
        JsonElement launchParameters = jsonDocument.RootElement;

        if(updateBadge == true)
        {
            string badge = launchParameters.TryGetProperty("badge", out JsonElement badgeElement)
            ? badgeElement.GetRawText()
            : null;

            UpdateBadge(badge);
        }
        // GetProperty throws when the property is absent. GetString returns null for a JSON null,
        // which skips the event.
        string? flockMessageUrn = launchParameters.GetProperty("flockMessageUrn").GetString();

        if (!string.IsNullOrWhiteSpace(flockMessageUrn))
        {
            FireMessageReceivedEvent(flockMessageUrn);
            appNotificationBuilder.AddArgument(Constants.NOTIFICATION_FLOCK_ID_KEY, flockMessageUrn);
        }

        // A missing "uri" property throws; a blank or invalid one adds no argument.
        string uri = launchParameters.GetProperty("uri").GetString();
        string formattedUri = FormatAndValidateUri(uri);
        if (!string.IsNullOrWhiteSpace(formattedUri))
        {
            appNotificationBuilder.AddArgument(Constants.NOTIFICATION_URI_KEY, formattedUri);
        }
    }
    private void ProcessLaunchAttributesForBadge(string launchAttribute)
    {
        JsonDocument jsonDocument = JsonDocument.Parse(launchAttribute);
        JsonElement launchParameters = jsonDocument.RootElement;

        string flockMessageUrn = launchParameters.GetProperty("flockMessageUrn").GetString();

        if (!string.IsNullOrWhiteSpace(flockMessageUrn))
        {
            FireMessageReceivedEvent(flockMessageUrn);
        }
    }

    /// <summary>
    /// Blank or non-numeric text leaves the badge unchanged. Without a badge updater (unpackaged),
    /// the notification is built but never sent.
    /// </summary>
    private void UpdateBadge(string badgeString)
    {
        if (!string.IsNullOrWhiteSpace(badgeString))
        {
            try
            {
                int badgeNumber = int.Parse(badgeString);
                XmlDocument badgeXml = Windows.UI.Notifications.BadgeUpdateManager.GetTemplateContent(Windows.UI.Notifications.BadgeTemplateType.BadgeNumber);
                XmlElement badgeElement = (XmlElement)badgeXml.SelectSingleNode("/badge");
                badgeElement.SetAttribute(Constants.XML_VALUE_ATTR, badgeNumber.ToString());
                Windows.UI.Notifications.BadgeNotification badge = new Windows.UI.Notifications.BadgeNotification(badgeXml);
                _badgeUpdater?.Update(badge);
            }
            catch (FormatException)
            {
                return;
            }
            catch (TypeInitializationException)
            {
                return;
            }
        }
    }

    /// <summary>
    /// A relative value such as "/feed" is prefixed with LI_DOMAIN. The method returns the parsed
    /// absolute URI as a string, or null for blank or unparsable input.
    /// </summary>
    private static string FormatAndValidateUri(string uri)
    {
        if (!string.IsNullOrWhiteSpace(uri))
        {
            if (!uri.StartsWith(Constants.LI_DOMAIN))
            {
                uri = Constants.LI_DOMAIN + uri;
            }
            if (Uri.TryCreate(uri, UriKind.Absolute, out Uri validatedUri))
            {
                return validatedUri.ToString();
            }
        }
        return null;
    }

    private static string? GetCampaignFromPushPayload(string launchAttribute)
    {
        JsonDocument jsonDocument = JsonDocument.Parse(launchAttribute);
        JsonElement launchParameters = jsonDocument.RootElement;

        // Attempt to get the value of the "nt" property
        if (launchParameters.TryGetProperty(Constants.PUSH_NOTIFICATION_TYPE_FIELD, out JsonElement ntElement))
        {
            // GetString throws if "nt" holds a number or other non-string JSON value.
            return ntElement.GetString();
        }

        // Return null if no nt value is found
        return null;
    }

    private int GetGuestPushNotificationCount()
    {
        if (_applicationLocalSettingsService?.HasLocalSetting("guestPushNtfCount") == true)
        {
            // The unboxing cast expects the value stored as an int, as
            // IncrementPushNotificationCount writes it.
            return (int)_applicationLocalSettingsService.GetLocalSetting("guestPushNtfCount");
        }
        return 0;
    }

    private void IncrementPushNotificationCount()
    {
        int ntfCount = GetGuestPushNotificationCount();
        // A plain read then write, so two pushes handled at once can both write the same value.
        _applicationLocalSettingsService.SetLocalSetting("guestPushNtfCount", ntfCount + 1);
    }

    private int GetThresholdValueFromReLoginLixVariant()
    {
        var lixResult = _guestLixManager.GetTreatment(LixDefinition.LIX_GUEST_RELOGIN_PUSH_NOTIFICATION);

        // "enabled_pre" is checked first because it also starts with "enabled". "enabled_pre2"
        // gives 2 and "enabled5" gives 5. "enabled_pre" with no digits falls through: the text
        // after "enabled" is "_pre", which fails to parse, so the method returns -1. A null
        // treatment throws here.
        if (lixResult.StartsWith("enabled_pre"))
        {
            string afterPre = lixResult.Substring("enabled_pre".Length);
            if (int.TryParse(afterPre, out int resultPre))
            {
                return resultPre;
            }
        }

        if (lixResult.StartsWith("enabled"))
        {
            string afterEnabled = lixResult.Substring("enabled".Length);
            if (int.TryParse(afterEnabled, out int resultEnabled))
            {
                return resultEnabled;
            }
        }

        return -1; // Indicates control no nt to show or other error (don't want to use 0 because they may have user a wrongly assigned treatment)
    }
}
