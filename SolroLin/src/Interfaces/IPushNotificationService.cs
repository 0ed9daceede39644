/*
 * Declares the push-notification contract: register and deregister member and guest tokens, handle
 * incoming pushes, and fire message tracking events.
 */
using Microsoft.Windows.PushNotifications;
using SolroLin.Models;

namespace SolroLin.Interfaces
{
    public interface IPushNotificationService
    {
        public void HandlePushRegistrationForAppLaunch(bool isLoggedIn);

        /// <summary>
        /// The tray view model passes false to register guest tokens when no member is logged in.
        /// </summary>
        public void RegisterPushTokens(bool isLoggedIn);

        public void DeRegisterMemberPushTokens();

        public void DeRegisterGuestPushTokens(GuestPushDeRegisterApiInput.DeRegisterGuestTokenReason deRegisterReason);

        /// <summary>
        /// The signature matches a PushNotificationManager.PushReceived handler.
        /// </summary>
        void OnPushNotificationReceived(PushNotificationManager sender, PushNotificationReceivedEventArgs args);

        public void FireMessageActionEvent(string flockMessageUrn);

        public void FireMessageReceivedEvent(string flockMessageUrn); 
    }
}
