/*
 * Lix manager for the GUEST identity; constructing it starts the periodic sync timer at once.
 */
using WindowsLix.Services;
using WindowsLix.Interfaces;

namespace WindowsLix;

public class GuestLixManager : LixManager
{
    public GuestLixManager(ILixDefinition lixDefinition, string domain) : base(lixDefinition, domain, "GUEST")
    {
        triggerSync();
    }
}
