using WindowsLix.Services;
using WindowsLix.Interfaces;

namespace WindowsLix;

public class AuthLixManager : LixManager
{
    /// <summary>
    /// Signed-in managers do not sync until OnLogin.
    /// </summary>
    public AuthLixManager(ILixDefinition lixDefinition, string domain) : base(lixDefinition, domain, "AUTH")
    {
    }

    public void OnLogin()
    {
        this.triggerSync();
    }

    /// <summary>
    /// The cache and the in-memory map are cleared before the forced sync so signed-out reads
    /// cannot fall back to the previous user's response. The sync task is not awaited.
    /// </summary>
    public void OnLogout()
    {
        removeCache();
        removeTimer();
        this.sync(true);
    }

    public virtual async Task ForceSync()
    {
        await this.sync(true);
    }
}
