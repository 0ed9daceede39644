/*
 * Supplies the registered lix keys and, by default, turns them into the seed map a LixManager
 * starts from.
 */
using System.Collections.Concurrent;
using WindowsLix.Services.Treatments;

namespace WindowsLix.Interfaces;

public interface ILixDefinition
{
    string[] LixDefinitionConstants();

    ConcurrentDictionary<string, LixTreatments> GetLixDefinitionsMap()
    {
        var map = new ConcurrentDictionary<string, LixTreatments>();
        foreach (var item in LixDefinitionConstants())
        {
            // TryAdd keeps one entry for a repeated key; a null treatment means not yet synced.
            map.TryAdd(item, new LixTreatments(null, null));
        }
        return map;
    }
}
