#:include ../src/*.cs
#:property PublishAot=false
// Stand-ins for BepInEx 6, Unhollower, Unity and a game.
new Texture_Replacer.BepInExLoader().Load();

namespace BepInEx { class BepInPlugin(params string[] info) : Attribute; }
namespace BepInEx.Logging { class ManualLogSource; }
namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin { internal Logging.ManualLogSource Log = new(); public abstract void Load(); internal void AddComponent<T>() => ((dynamic)Activator.CreateInstance(typeof(T), IntPtr.Zero)).Start(); }
}
namespace UnhollowerRuntimeLib { class ClassInjector { internal static void RegisterTypeInIl2Cpp<T>() { } } }
namespace Il2CppSystem.IO { }
namespace UnityEngine
{
    public class MonoBehaviour(nint ptr);
    record Texture2D(string name);
    class Resources { internal static T[] FindObjectsOfTypeAll<T>() => (T[])(object)Environment.GetCommandLineArgs()[1..].Select(a => new Texture2D(a)).ToArray(); }
    class ImageConversion { internal static void LoadImage(Texture2D tex, byte[] data) => Console.WriteLine(tex.name + ": " + data.Length); }
}
