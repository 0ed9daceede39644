// The lix managers as the app uses them: a guest manager that syncs at once, then a signed-in
// manager after a forced sync, each printing the treatment of every key.
// Usage: dotnet run --project examples/LixExample -- DOMAIN KEY [KEY ...]
using ShareLib.Services;
using WindowsLix;
using WindowsLix.Interfaces;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: LixExample DOMAIN KEY [KEY ...]");
    return 2;
}
var domain = args[0];
var definition = new KeyDefinition(args[1..]);

// Without these, a response cached by an earlier run would answer when the server does not.
var settings = new ApplicationLocalSettingsService();
settings.DeleteLocalSetting("localLix:GUEST");
settings.DeleteLocalSetting("localLix:AUTH");

var guest = new GuestLixManager(definition, domain);
for (var i = 0; i < 30 && guest.GetTreatments()?.Values.All(t => t.Treatment == null) != false; i++)
{
    await Task.Delay(100);
}
Print("guest", guest);

var member = new AuthLixManager(definition, domain);
await member.ForceSync();
Print("member", member);
return 0;

void Print(string who, ILixManager manager)
{
    foreach (var key in definition.LixDefinitionConstants())
    {
        Console.WriteLine($"{who} {key} = {manager.GetTreatment(key, false)}");
    }
}

class KeyDefinition(string[] keys) : ILixDefinition
{
    public string[] LixDefinitionConstants() => keys;
}
