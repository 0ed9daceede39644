/*
 * Declares how the tray view model reads, enables and disables the app's Windows startup task, and
 * how it stores and reads the user's own auto-launch choice.
 */
using System.Threading.Tasks;
using Windows.ApplicationModel;

namespace SolroLin.Interfaces
{
    public interface IStartupTaskService
    {
        Task<StartupTaskState> GetStartupTaskState();

        void DisableStartupTask();

        Task<StartupTaskState> EnableStartupTask();

        void SetUserOverrideStartupSetting(UserChoice userChoice);

        /// <summary>
        /// GetLaunchState treats null and false alike as "no user choice", which lets the
        /// lix-driven default apply.
        /// </summary>
        bool? IsUserOverrideStartupSetting();
    }

    public enum UserChoice
    {
        UnTouchByUser,
        DisabledByUser,
        EnabledByUser,
    }
}
