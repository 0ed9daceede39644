/*
 * Contract for looking up the treatment string of a lix key, optionally firing a tracking event.
 */
namespace WindowsLix.Interfaces;

public interface ILixManager
{
    string GetTreatment(string lixDefinition, bool? shouldFireTracking = true);
}
