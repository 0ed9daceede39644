/*
 * Subscribes to Windows suspend and resume notifications and republishes them as a static event.
 * PowerNotificationRegistration passes a callback through PowerRegisterSuspendResumeNotification.
 * Each notification type goes to SetPowerStatus, which raises PowerNotificationEventHandler with
 * the previous and new state only when the state changes.
 */
using System.Runtime.InteropServices;

namespace SolroLin.Services;
internal class PowerNotificationService
{
    public const int DEVICE_NOTIFY_CALLBACK = 2;
    public enum PowerStatusConstants : uint
    {

        PBT_APMSUSPEND = 4,

        PBT_APMRESUMESUSPEND = 7,

        PBT_APMRESUMEAUTOMATIC = 18
    }

    public delegate uint DEVICE_NOTIFY_CALLBACK_ROUTINE(IntPtr Context, uint Type, IntPtr Setting);

    public static event EventHandler<uint[]> PowerNotificationEventHandler = null;
    /// <summary>
    /// Starts in the resumed-from-suspend state, so a first notification with that same value
    /// raises no event.
    /// </summary>
    static uint _powerState = (uint)PowerStatusConstants.PBT_APMRESUMESUSPEND;

    // Held for the life of the process, so the callback that native code calls is never collected.
    static DEVICE_NOTIFY_CALLBACK_ROUTINE _callback;

    public struct DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS
    {
        /// <summary>
        /// Marshaled as a function pointer that native code calls for each notification.
        /// </summary>
        public DEVICE_NOTIFY_CALLBACK_ROUTINE Callback;
        public IntPtr Context;
    }

    [DllImport("Powrprof.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern uint PowerRegisterSuspendResumeNotification(uint Flags, IntPtr Recipient, out IntPtr RegistrationHandle);

    /// <summary>
    /// A suspend (4) arriving while the state is 7 raises the event with {7, 4} and then stores 4.
    /// Repeated values are ignored.
    /// </summary>
    private static void SetPowerStatus(uint value)
    {
        if (value != _powerState)
        {
            PowerNotificationEventHandler?.Invoke(null, new uint[] { _powerState, value });
            _powerState = value;
        }
    }

    public static void PowerNotificationRegistration()
    {
        // The delegate is assigned to _callback in the same expression, so the struct and the
        // static field refer to one instance.
        DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS recipient = new DEVICE_NOTIFY_SUBSCRIBE_PARAMETERS()
        {
            Callback = _callback = new DEVICE_NOTIFY_CALLBACK_ROUTINE((context, type, setting) =>
            {
                SetPowerStatus(type);
                // Returns 0 for every notification type.
                return 0;
            })
        };
        IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(recipient));
        Marshal.StructureToPtr(recipient, ptr, false);
        IntPtr registrationHandle = IntPtr.Zero;
        // DEVICE_NOTIFY_CALLBACK tells the API that ptr points to subscribe parameters holding a
        // callback.
        uint returnCode = PowerRegisterSuspendResumeNotification(DEVICE_NOTIFY_CALLBACK, ptr, out registrationHandle);
        // The unmanaged block is freed right after registration. The delegate stays reachable
        // through _callback.
        Marshal.FreeHGlobal(ptr);
    }
}
