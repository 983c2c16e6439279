// Stand-in for the Unity side that the game holds, not rebuilt: an AnimationClip, one playing component,
// a container of entries by id, a clip asset whose repository loads its clip from a container, and the
// Spine plug-in's side (a clip repository and a use case whose time advances by frames). Plain native
// classes of the stand-in runtime that let the proxies in src/ run.
using System;
using System.Linq;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;
using static NativeHost.AnimationModule;

namespace NativeHost;

[NativeDeclarations]
public static class UnitySide
{
    private const string Game = "Assembly-CSharp.dll";
    private const int Ref = NativeClass.Ref;

    public static readonly NativeClass AnimationClip = new NativeClass("UnityEngine.AnimationModule.dll", "UnityEngine", "AnimationClip")
        .Field("m_Name", Ref).Field("m_Length", 4).Field("m_Looping", 1);

    /// <summary>
    /// Plays one clip: its time advances by dt x speed on Evaluate and is not wrapped, so the normalized
    /// time of a looping clip goes past 1; a clip that does not loop is finished once its length is reached.
    /// </summary>
    public static readonly NativeClass ClipPlayer = new NativeClass(Game, "Host", "ClipPlayer", null, IAnimationClipPlayer, IAnimationClipClock, IAnimationClipSetter, IFlippable, ISubImageSwitch)
        .Field("_clip", Ref).Field("_time", 8).Field("_speed", 8).Field("_loop", 1).Field("_flipX", 1).Field("_subImageShown", 1)
        .Method(0, "PlayClip", 4, c => Play(c, c.Arg(0), c.Value<double>(1), c.Value<bool>(2), c.Value<bool>(3)))
        .Method(0, "SetClip", 1, c => Play(c, c.Arg(0), 1, c.Arg(0) != IntPtr.Zero && Field<bool>(c.Arg(0), "m_Looping"), true))
        .Method(0, "Evaluate", 1, c =>
        {
            if (c.Field<IntPtr>("_clip") != IntPtr.Zero)
                c.Field<double>("_time") += c.Value<float>(0) * c.Field<double>("_speed");
            return IntPtr.Zero;
        })
        .Method(0, "IsFinished", 0, c => Box(c.Field<IntPtr>("_clip") != IntPtr.Zero && !c.Field<bool>("_loop") && c.Field<double>("_time") >= Length(c)))
        .Method(0, "GetTime", 0, c => Box(c.Field<double>("_time")))
        .Method(0, "GetNormalizedTime", 0, c => Box(Length(c) > 0 ? c.Field<double>("_time") / Length(c) : 0))
        .Method(0, "IsPlaying", 1, c => Box(c.Arg(0) != IntPtr.Zero && c.Arg(0) == c.Field<IntPtr>("_clip")))
        .Method(0, "GetCurrentClipLength", 0, c => Box(Length(c)))
        .Method(0, "IsCurrentClipLooping", 0, c => Box(c.Field<bool>("_loop")))
        .Method(0, "set_FlipX", 1, c => { c.Field<bool>("_flipX") = c.Value<bool>(0); return IntPtr.Zero; })
        .Method(0, "SwitchOn", 0, c => { c.Field<bool>("_subImageShown") = true; return IntPtr.Zero; })
        .Method(0, "SwitchOff", 0, c => { c.Field<bool>("_subImageShown") = false; return IntPtr.Zero; });

    /// <summary>Entries by id, in a native Dictionary of String to Object; Resolve gives the first that is a T.</summary>
    public static readonly NativeClass AnimationContainer = new NativeClass(Game, "Host", "AnimationContainer", null, IAnimationContainer)
        .Field("_entries", Ref)
        .Method(0, "Resolve", 0, c => Mscorlib.DictionaryValues(c.Field<IntPtr>("_entries")).FirstOrDefault(e => IsT(c, e)))
        .Method(0, "ResolveId", 1, c =>
        {
            IntPtr entry = Mscorlib.DictionaryGet(c.Field<IntPtr>("_entries"), c.Arg(0));
            return IsT(c, entry) ? entry : IntPtr.Zero;
        });

    public static readonly NativeClass ClipRepository = new NativeClass(Game, "Host", "ClipRepository", null, IAnimationClipRepository)
        .Field("_container", Ref).Field("_clipId", Ref).Field("_flip", 1).Field("_clip", Ref)
        .Method(0, "Initialize", 0, c =>
        {
            IntPtr container = c.Field<IntPtr>("_container");
            NativeMethod resolveId = ClassOf(container).FindVirtual("ResolveId", 1).MakeGeneric([AnimationClip]);
            c.Field<IntPtr>("_clip") = Invoke(resolveId, container, c.Field<IntPtr>("_clipId"));
            return IntPtr.Zero;
        })
        .Method(0, "GetAnimation", 0, c => c.Field<IntPtr>("_clip"))
        .Method(0, "GetFlip", 0, c => Box(c.Field<bool>("_flip")));

    /// <summary>An AnimationClipAsset with a clip id and a flip flag.</summary>
    public static readonly NativeClass ClipAsset = new NativeClass(Game, "Host", "ClipAsset", AnimationClipAsset)
        .Field("_clipId", Ref).Field("_flip", 1)
        .Method(0, "CreateAnimationClipRepository", 1, c =>
        {
            IntPtr repository = New(ClipRepository);
            Field<IntPtr>(repository, "_container") = c.Arg(0);
            Field<IntPtr>(repository, "_clipId") = c.Field<IntPtr>("_clipId");
            Field<bool>(repository, "_flip") = c.Field<bool>("_flip");
            return repository;
        });

    /// <summary>A Spine clip: its animation name, flip, loop and length.</summary>
    public static readonly NativeClass SpineClipRepository = new NativeClass(Game, "Host", "SpineClipRepository", null, ISpineClipRepository)
        .Field("_animationName", Ref).Field("_length", 4).Field("_useFlip", 1).Field("_useLoop", 1)
        .Method(0, "GetClipData", 0, c =>
        {
            IntPtr clipData = New(SpineClipData);
            Invoke(SpineClipData.FindMethod(100663366), clipData + 16, c.Field<IntPtr>("_animationName"), c.Field<bool>("_useFlip"), c.Field<bool>("_useLoop"));
            return clipData;
        })
        .Method(0, "GetLength", 0, c => Box(c.Field<float>("_length")));

    /// <summary>Plays a Spine clip from its start; finished once a clip that does not loop has run its length.</summary>
    public static readonly NativeClass SpineClipUseCase = new NativeClass(Game, "Host", "SpineClipUseCase", null, ISpineClipUseCase)
        .Field("_spineClipRepository", Ref).Field("_time", 4)
        .Method(0, "SetSpineClip", 1, c =>
        {
            c.Field<IntPtr>("_spineClipRepository") = c.Arg(0);
            c.Field<float>("_time") = 0;
            return IntPtr.Zero;
        })
        .Method(0, "Update", 1, c =>
        {
            c.Field<float>("_time") += c.Value<float>(0);
            return IntPtr.Zero;
        })
        .Method(0, "IsFinished", 0, c =>
        {
            IntPtr repository = c.Field<IntPtr>("_spineClipRepository");
            return Box(repository != IntPtr.Zero && !Field<bool>(Call(repository, "GetClipData"), "UseLoop")
                && c.Field<float>("_time") >= Unbox<float>(Call(repository, "GetLength")));
        });

    private static IntPtr Play(NativeCall c, IntPtr clip, double speed, bool loop, bool restart)
    {
        c.Field<IntPtr>("_clip") = clip;
        c.Field<double>("_speed") = speed;
        c.Field<bool>("_loop") = loop;
        if (restart)
            c.Field<double>("_time") = 0;
        return IntPtr.Zero;
    }

    private static float Length(NativeCall c) => c.Field<IntPtr>("_clip") == IntPtr.Zero ? 0 : Field<float>(c.Field<IntPtr>("_clip"), "m_Length");

    /// <summary>Whether the entry is a T of the generic method being called.</summary>
    private static bool IsT(NativeCall c, IntPtr entry) => entry != IntPtr.Zero && ClassOf(entry).Is(c.Method.GenericArguments[0]);
}
