/*
 * Replaces game textures with PNG files. On load, the plugin registers a MonoBehaviour with IL2CPP
 * and attaches it, and its Start overwrites each loaded Texture2D whose name matches a PNG.
 */
using BepInEx;
using BepInEx.Logging;
using BepInEx.IL2CPP;
using UnityEngine;
using UnhollowerRuntimeLib;
using Il2CppSystem.IO;

namespace Texture_Replacer
{
    [BepInPlugin("com.zenleza.Texture.Replacer", "Texture Replacer", "1.0.2.1")]
    public class BepInExLoader : BasePlugin
    {
        internal static ManualLogSource log;

        public override void Load()
        {
            log = base.Log;
            // Registration must come before AddComponent so IL2CPP can create the type.
            ClassInjector.RegisterTypeInIl2Cpp<Texture_Replacer_il2cpp>();
            AddComponent<Texture_Replacer_il2cpp>();
        }
    }

    public class Texture_Replacer_il2cpp(nint ptr) : MonoBehaviour(ptr)
    {
        public void Start()
        {
            // Covers only textures already loaded when Start runs.
            foreach (Texture2D texture in Resources.FindObjectsOfTypeAll<Texture2D>())
            {
                // Relative to the working directory; texture "grass" maps to
                // BepInEx/plugins/Texture_Replacer/grass.png.
                string file = "BepInEx/plugins/Texture_Replacer/" + texture.name + ".png";
                if (File.Exists(file))
                    ImageConversion.LoadImage(texture, File.ReadAllBytes(file));
            }
        }
    }
}
