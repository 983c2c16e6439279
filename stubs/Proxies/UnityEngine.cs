// Stand-ins for the game's generated UnityEngine proxies: the classes that src/ derives from or wraps.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public class Object(IntPtr pointer) : Il2CppSystem.Object(pointer);

    public class ScriptableObject(IntPtr pointer) : Object(pointer);

    public sealed class AnimationClip(IntPtr pointer) : Object(pointer)
    {
        static AnimationClip() =>
            Il2CppClassPointerStore<AnimationClip>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.AnimationModule.dll", "UnityEngine", "AnimationClip");
    }
}
