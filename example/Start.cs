// Does the host's part: BepInEx creates each plugin of the assembly FerretSmacker, and Unity calls its Awake.
#:project ../src/FerretSmacker.csproj
#:property PublishAot=false
using System.Reflection;

foreach (var type in Assembly.Load("FerretSmacker").GetTypes().Where(t => t.IsDefined(typeof(BepInEx.BepInPlugin))))
{
    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(Activator.CreateInstance(type, true), null);
}
