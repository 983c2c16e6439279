// Stand-in for what the game sets up before a mod's code runs (its host's part): used by the tests and the
// example for setup only. It hands back native pointers, which the caller wraps in the proxies of src/.
using System;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;
using static NativeHost.AnimationModule;
using static NativeHost.UnitySide;

namespace NativeHost;

public static class Host
{
    public static IntPtr NewClip(string name, float length, bool looping)
    {
        IntPtr clip = New(AnimationClip);
        Field<IntPtr>(clip, "m_Name") = NewString(name);
        Field<float>(clip, "m_Length") = length;
        Field<bool>(clip, "m_Looping") = looping;
        return clip;
    }

    /// <summary>The Unity-side component that plays clips, flips and shows a sub-image.</summary>
    public static IntPtr NewPlayer() => New(ClipPlayer);

    public static bool FlipX(IntPtr player) => Field<bool>(player, "_flipX");

    public static bool SubImageShown(IntPtr player) => Field<bool>(player, "_subImageShown");

    public static IntPtr NewContainer(params (string Id, IntPtr Entry)[] entries)
    {
        IntPtr dictionary = Mscorlib.NewDictionary(Mscorlib.String, Mscorlib.Object);
        foreach ((string id, IntPtr entry) in entries)
            Mscorlib.DictionaryAdd(dictionary, NewString(id), entry);
        IntPtr container = New(AnimationContainer);
        Field<IntPtr>(container, "_entries") = dictionary;
        return container;
    }

    public static IntPtr NewClipAsset(string clipId, bool flip)
    {
        IntPtr asset = Construct(ClipAsset, 100663385);
        Field<IntPtr>(asset, "_clipId") = NewString(clipId);
        Field<bool>(asset, "_flip") = flip;
        return asset;
    }

    /// <summary>An AnimationData record over a clip repository, through its native constructor.</summary>
    public static IntPtr NewAnimationData(IntPtr clipRepository, int id) => Construct(AnimationData, 100663323, clipRepository, id);

    /// <summary>An AnimationData record over a Spine clip and its sounds, through its native constructor.</summary>
    public static IntPtr NewSpineAnimationData(IntPtr spineClipRepository, IntPtr sounds, int id) =>
        Construct(AnimationData, 100663324, spineClipRepository, sounds, id);

    public static IntPtr NewSequenceData(float transitionTiming, IntPtr preAnimation, IntPtr nextAnimation) =>
        Construct(AnimationSequenceData, 100663339, transitionTiming, preAnimation, nextAnimation);

    public static IntPtr NewSpineClip(string animationName, bool useFlip, bool useLoop, float length)
    {
        IntPtr clip = New(SpineClipRepository);
        Field<IntPtr>(clip, "_animationName") = NewString(animationName);
        Field<bool>(clip, "_useFlip") = useFlip;
        Field<bool>(clip, "_useLoop") = useLoop;
        Field<float>(clip, "_length") = length;
        return clip;
    }

    public static IntPtr NewSpineUseCase() => New(SpineClipUseCase);

    /// <summary>A boxed CancellationToken of a new source.</summary>
    public static IntPtr NewCancellationToken()
    {
        IntPtr token = New(Mscorlib.CancellationToken);
        Field<IntPtr>(token, "_source") = New(Mscorlib.CancellationTokenSource);
        return token;
    }

    /// <summary>A boxed "&lt;Play&gt;d__0" in its first state, as Play builds it.</summary>
    public static IntPtr NewPlayStateMachine(IntPtr useCase, IntPtr cancellationToken, IntPtr data) =>
        AnimationModule.NewPlayStateMachine(useCase, Field<IntPtr>(cancellationToken, "_source"), data);

    /// <summary>One frame of the game's loop: the native Update(dt) of a use case, interactor, state machine or Spine use case.</summary>
    public static void Frame(IntPtr updatable, float deltaTime) => Call(updatable, "Update", deltaTime);

    /// <summary>A new object of the class, with the native constructor of that token run on it.</summary>
    private static IntPtr Construct(NativeClass nativeClass, int token, params object[] arguments)
    {
        IntPtr obj = New(nativeClass);
        Invoke(nativeClass.FindMethod(token), obj, arguments);
        return obj;
    }
}
