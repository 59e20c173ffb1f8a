using BepInEx;
using BepInEx.Logging;
using BepInEx.Configuration;
using BepInEx.IL2CPP;
using UnityEngine;
using UnhollowerRuntimeLib;
using Il2CppSystem.IO;
using Il2CppSystem.Collections;
using UnhollowerBaseLib;

namespace Texture_Replacer
{
    [BepInPlugin("com.zenleza.Texture.Replacer", "Texture Replacer", "1.0.2.1")]
    public class BepInExLoader : BasePlugin
    {
        /// <summary>
        /// Set once in Load, so other classes can log before then only at their own risk.
        /// </summary>
        internal static ManualLogSource log;

        public override void Load()
        {
            log = base.Log;
            // The IL2CPP runtime must know the managed type before AddComponent can instantiate
            // it, so registration comes first.
            ClassInjector.RegisterTypeInIl2Cpp<Texture_Replacer_il2cpp>();
            AddComponent<Texture_Replacer_il2cpp>();
        }
    }
}
