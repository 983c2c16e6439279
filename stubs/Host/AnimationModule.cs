// Stand-in for the game's native animation module (ST.Animations.ABR.dll, ST.Animations.ALDETIX.dll,
// MELRERO.Animations.ABR.dll): the classes that the proxies in src/ bind, under their names, field names
// and method tokens, each method doing the plainest thing its name and callers imply. Not the game's code.
using System;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace NativeHost;

[NativeDeclarations]
public static class AnimationModule
{
    private const string Abr = "ST.Animations.ABR.dll", Aldetix = "ST.Animations.ALDETIX.dll", Melrero = "MELRERO.Animations.ABR.dll";
    private const string Domain = "ST.Animation.Domain", Rules = "ST.Animations.ApplicationBusinessRules";
    private const int Ref = NativeClass.Ref;

    public static readonly NativeClass IAnimationClipRepository = new NativeClass(Abr, Domain, "IAnimationClipRepository")
        .Method(100663297, "Initialize", 0, null).Method(100663298, "GetAnimation", 0, null).Method(100663299, "GetFlip", 0, null);

    public static readonly NativeClass IFlippable = new NativeClass(Abr, Domain, "IFlippable").Method(100663300, "set_FlipX", 1, null);

    public static readonly NativeClass IAnimationClipClock = new NativeClass(Abr, Domain, "IAnimationClipClock")
        .Method(100663301, "GetTime", 0, null).Method(100663302, "GetNormalizedTime", 0, null).Method(100663303, "SetTime", 1, null)
        .Method(100663304, "IsPlaying", 1, null).Method(100663305, "GetCurrentClipLength", 0, null).Method(100663306, "IsCurrentClipLooping", 0, null);

    /// <summary>PlayClip(clip, speed, loop, restart): restart starts the clip from time 0.</summary>
    public static readonly NativeClass IAnimationClipPlayer = new NativeClass(Abr, Domain, "IAnimationClipPlayer")
        .Method(100663307, "PlayClip", 4, null).Method(100663308, "Evaluate", 1, null).Method(100663309, "IsFinished", 0, null);

    public static readonly NativeClass IAnimationClipSetter = new NativeClass(Abr, Domain, "IAnimationClipSetter").Method(100663310, "SetClip", 1, null);

    public static readonly NativeClass IAnimationSpeedSetter = new NativeClass(Abr, Domain, "IAnimationSpeedSetter").Method(100663311, "SetAnimationSpeed", 1, null);

    public static readonly NativeClass ISubImageSwitch = new NativeClass(Abr, Domain, "ISubImageSwitch")
        .Method(100663312, "SwitchOn", 0, null).Method(100663313, "SwitchOff", 0, null);

    public static readonly NativeClass ITimelineDirectionSetter = new NativeClass(Abr, Domain, "ITimelineDirectionSetter").Method(100663314, "SetDirection", 1, null);

    public static readonly NativeClass MoveUnit = new NativeClass(Abr, Domain, "MoveUnit") { IsValueType = true }
        .Field("DeltaX", 4).Field("DeltaY", 4);

    public static readonly NativeClass AnimationSound = new NativeClass(Abr, Rules, "AnimationSound")
        .Field("CueName", Ref).Field("CueSheetName", Ref).Field("Time", 4)
        .Method(100663371, ".ctor", 0, c => IntPtr.Zero);

    public static readonly NativeClass NormalizedAnimationSound = new NativeClass(Abr, Rules, "NormalizedAnimationSound")
        .Field("CueName", Ref).Field("CueSheetName", Ref).Field("NormalizedTime", 4)
        .Method(100663370, ".ctor", 0, c => IntPtr.Zero);

    /// <summary>Begin(repository) has a body of its own: Begin(repository, 1).</summary>
    public static readonly NativeClass IAnimationClipUseCase = new NativeClass(Abr, Rules, "IAnimationClipUseCase")
        .Method(100663350, "Begin", 2, null)
        .Method(100663351, "Begin", 1, c => Call(c.Self, "Begin", c.Arg(0), 1f))
        .Method(100663352, "Update", 1, null).Method(100663353, "IsFinished", 0, null);

    public static readonly NativeClass IAnimationUseCase = new NativeClass(Abr, Rules, "IAnimationUseCase")
        .Method(100663359, "Begin", 1, null).Method(100663360, "Update", 1, null).Method(100663361, "IsFinished", 0, null);

    public static readonly NativeClass ISoundClipUseCase = new NativeClass(Abr, Rules, "ISoundClipUseCase")
        .Method(100663362, "SetSounds", 3, null).Method(100663363, "Update", 1, null);

    public static readonly NativeClass ISpineClipRepository = new NativeClass(Abr, Rules, "ISpineClipRepository")
        .Method(100663364, "GetClipData", 0, null).Method(100663365, "GetLength", 0, null);

    public static readonly NativeClass ISpineClipUseCase = new NativeClass(Abr, Rules, "ISpineClipUseCase")
        .Method(100663367, "SetSpineClip", 1, null).Method(100663368, "Update", 1, null).Method(100663369, "IsFinished", 0, null);

    public static readonly NativeClass IAnimationList = new NativeClass(Abr, Rules, "IAnimationList")
        .Method(100663354, "TrySearchAnimation", 2, null).Method(100663355, "SubscribeAnimation", 1, null);

    public static readonly NativeClass IAnimationContainer = new NativeClass(Aldetix, "ST.Animations.FrameworksAndDrivers", "IAnimationContainer")
        .Method(100663382, "Resolve", 0, null).Method(100663383, "ResolveId", 1, null);

    public static readonly NativeClass AnimationData = new NativeClass(Abr, Rules, "AnimationData")
        .Field("_id", 4).Field("_animationData", Ref).Field("_animationSounds", Ref)
        .Method(100663323, ".ctor", 2, c => { c.Field<int>("_id") = c.Value<int>(1); return Store(c, "_animationData"); })
        .Method(100663324, ".ctor", 3, c => { c.Field<int>("_id") = c.Value<int>(2); return Store(c, "_animationData", "_animationSounds"); })
        .Method(100663325, "GetAnimationData", 0, c => c.Field<IntPtr>("_animationData"))
        .Method(100663326, "GetId", 0, c => Box(c.Field<int>("_id")))
        .Method(100663327, "GetHashCode", 0, c => Box(c.Field<int>("_id")))
        .Method(100663328, "Equals", 1, c => Box(c.Arg(0) != IntPtr.Zero && ClassOf(c.Arg(0)).Is(AnimationData) && Field<int>(c.Arg(0), "_id") == c.Field<int>("_id")))
        .Method(100663329, "GetSoundData", 0, c => c.Field<IntPtr>("_animationSounds"));

    public static readonly NativeClass SimpleAnimationUseCase = new NativeClass(Aldetix, "ST.Animation.Main", "SimpleAnimationUseCase", null, IAnimationClipUseCase)
        .Field("_animationClipPlayer", Ref).Field("_currentAnimationClipRepository", Ref)
        .Method(100663319, ".ctor", 1, c => Store(c, "_animationClipPlayer"))
        .Method(100663320, "Begin", 2, c => BeginClip(c, false))
        .Method(100663321, "IsFinished", 0, c => Call(c.Field<IntPtr>("_animationClipPlayer"), "IsFinished"))
        .Method(100663322, "Update", 1, c => Call(c.Field<IntPtr>("_animationClipPlayer"), "Evaluate", c.Value<float>(0)));

    public static readonly NativeClass FlipAnimationUseCase = new NativeClass(Aldetix, "ST.Animation.Main", "FlipAnimationUseCase", null, IAnimationClipUseCase)
        .Field("_flippable", Ref).Field("_animationClipPlayer", Ref).Field("_currentAnimationClipRepository", Ref)
        .Method(100663315, ".ctor", 2, c => Store(c, "_flippable", "_animationClipPlayer"))
        .Method(100663316, "Begin", 2, c => BeginClip(c, false))
        .Method(100663317, "IsFinished", 0, c => Call(c.Field<IntPtr>("_animationClipPlayer"), "IsFinished"))
        .Method(100663318, "Update", 1, c => Call(c.Field<IntPtr>("_animationClipPlayer"), "Evaluate", c.Value<float>(0)));

    /// <summary>Plays its clip looping, and is finished once the clock's normalized time reaches 1.</summary>
    public static readonly NativeClass FlipLoopAnimationUseCase = new NativeClass(Abr, Rules, "FlipLoopAnimationUseCase", null, IAnimationClipUseCase)
        .Field("_flippable", Ref).Field("_animationClipPlayer", Ref).Field("_animationClipClock", Ref).Field("_currentAnimationClipRepository", Ref)
        .Method(100663346, ".ctor", 3, c => Store(c, "_flippable", "_animationClipPlayer", "_animationClipClock"))
        .Method(100663347, "Begin", 2, c => BeginClip(c, true))
        .Method(100663348, "IsFinished", 0, c => Box(Unbox<double>(Call(c.Field<IntPtr>("_animationClipClock"), "GetNormalizedTime")) >= 1))
        .Method(100663349, "Update", 1, c => Call(c.Field<IntPtr>("_animationClipPlayer"), "Evaluate", c.Value<float>(0)));

    public static readonly NativeClass SpriteAnimationInteractor = new NativeClass(Abr, Rules, "SpriteAnimationInteractor", null, IAnimationUseCase)
        .Field("_animationClipUseCase", Ref)
        .Method(100663378, ".ctor", 1, c => Store(c, "_animationClipUseCase"))
        .Method(100663379, "Begin", 1, c => Call(c.Field<IntPtr>("_animationClipUseCase"), "Begin", Call(c.Arg(0), "GetAnimationData")))
        .Method(100663380, "Update", 1, c => Call(c.Field<IntPtr>("_animationClipUseCase"), "Update", c.Value<float>(0)))
        .Method(100663381, "IsFinished", 0, c => Call(c.Field<IntPtr>("_animationClipUseCase"), "IsFinished"));

    public static readonly NativeClass NullAnimationContainer = new NativeClass(Abr, Rules, "NullAnimationContainer", null, IAnimationContainer)
        .Method(100663372, "Resolve", 0, c => IntPtr.Zero)
        .Method(100663373, "ResolveId", 1, c => IntPtr.Zero)
        .Method(100663374, ".ctor", 0, c => IntPtr.Zero);

    public static readonly NativeClass SpineClipData = new NativeClass(Abr, Rules, "SpineClipData") { IsValueType = true }
        .Field("AnimationName", Ref).Field("UseFlip", 1).Field("UseLoop", 1)
        .Method(100663366, ".ctor", 3, c =>
        {
            c.Field<bool>("UseFlip") = c.Value<bool>(1);
            c.Field<bool>("UseLoop") = c.Value<bool>(2);
            return Store(c, "AnimationName");
        });

    public static readonly NativeClass AnimationSequenceData = new NativeClass(Abr, Rules, "AnimationSequenceData")
        .Field("<PreAnimation>k__BackingField", Ref).Field("<NextAnimation>k__BackingField", Ref).Field("<TransitionTiming>k__BackingField", 4)
        .Method(100663339, ".ctor", 3, c =>
        {
            c.Field<float>("<TransitionTiming>k__BackingField") = c.Value<float>(0);
            c.Field<IntPtr>("<PreAnimation>k__BackingField") = c.Arg(1);
            c.Field<IntPtr>("<NextAnimation>k__BackingField") = c.Arg(2);
            return IntPtr.Zero;
        })
        .Method(100663340, "get_PreAnimation", 0, c => c.Field<IntPtr>("<PreAnimation>k__BackingField"))
        .Method(100663341, "get_NextAnimation", 0, c => c.Field<IntPtr>("<NextAnimation>k__BackingField"))
        .Method(100663342, "get_TransitionTiming", 0, c => Box(c.Field<float>("<TransitionTiming>k__BackingField")));

    /// <summary>Sequence data by current AnimationData: the entry for a pair is the one whose NextAnimation equals the next.</summary>
    public static readonly NativeClass AnimationTransitionList = new NativeClass(Abr, Rules, "AnimationTransitionList")
        .Field("_transitionList", Ref)
        .Method(100663337, ".ctor", 1, c => Store(c, "_transitionList"))
        .Method(100663338, "GetAnimationSequenceData", 2, c =>
        {
            IntPtr sequences = Mscorlib.DictionaryGet(c.Field<IntPtr>("_transitionList"), c.Arg(0));
            for (int i = 0; sequences != IntPtr.Zero && i < ArrayLength(sequences); i++)
            {
                IntPtr next = Call(ArrayItem(sequences, i), "get_NextAnimation");
                if (next != IntPtr.Zero && Unbox<bool>(Call(next, "Equals", c.Arg(1))))
                    return ArrayItem(sequences, i);
            }
            return IntPtr.Zero;
        });

    public static readonly NativeClass AnimationStateMachine = new NativeClass(Abr, Rules, "AnimationStateMachine")
        .Field("_animationUseCase", Ref).Field("_animationClipClock", Ref).Field("_animationClipUseCase", Ref)
        .Field("_animationTransitionList", Ref).Field("_curAnimationData", Ref).Field("_preAnimationSequenceData", Ref)
        .Method(100663330, "Start", 1, c =>
        {
            c.Field<IntPtr>("_curAnimationData") = c.Arg(0);
            return Call(c.Field<IntPtr>("_animationUseCase"), "Begin", c.Arg(0));
        })
        .Method(100663331, "Update", 1, c => Call(c.Field<IntPtr>("_animationUseCase"), "Update", c.Value<float>(0)))
        .Method(100663332, ".ctor", 4, c => Store(c, "_animationUseCase", "_animationClipClock", "_animationClipUseCase", "_animationTransitionList"))
        .Method(100663336, "End", 0, c =>
        {
            c.Field<IntPtr>("_curAnimationData") = IntPtr.Zero;
            return IntPtr.Zero;
        });

    public static readonly NativeClass NullAnimationList = new NativeClass(Abr, Rules, "NullAnimationList", null, IAnimationList)
        .Method(100663376, "SubscribeAnimation", 1, c => IntPtr.Zero)
        .Method(100663377, ".ctor", 0, c => IntPtr.Zero);

    /// <summary>AnimationData records by id; a second record with an id already there is refused.</summary>
    public static readonly NativeClass AnimationList = new NativeClass(Melrero, "MELRERO.Animations.ApplicationBusinessRules", "AnimationList", null, IAnimationList)
        .Field("_animationDataDictionary", Ref)
        .Method(100663357, "SubscribeAnimation", 1, c =>
        {
            Mscorlib.DictionaryAdd(c.Field<IntPtr>("_animationDataDictionary"), Call(c.Arg(0), "GetId"), c.Arg(0));
            return IntPtr.Zero;
        })
        .Method(100663358, ".ctor", 0, c =>
        {
            c.Field<IntPtr>("_animationDataDictionary") = Mscorlib.NewDictionary(Mscorlib.Int32, AnimationData);
            return IntPtr.Zero;
        });

    /// <summary>Play(useCase, token, data) starts its state machine and returns a UniTask over it.</summary>
    public static readonly NativeClass AsyncAnimationPlayer = new NativeClass(Abr, Rules, "AsyncAnimationPlayer")
        .Method(100663343, "Play", 3, c =>
        {
            IntPtr stateMachine = NewPlayStateMachine(c.Arg(0), c.Value<IntPtr>(1), c.Arg(2));
            Invoke(PlayStateMachine.FindMethod(100663344), stateMachine + 16);
            IntPtr task = New(Mscorlib.UniTask);
            // Cysharp's UniTask holds an IUniTaskSource and a short token; when the async method
            // finishes on its first MoveNext, its builder returns a completed UniTask whose source
            // is null. This stub instead always stores the boxed state machine itself as the
            // source, even when MoveNext has already set state -2, and leaves the token at zero.
            Field<IntPtr>(task, "source") = stateMachine;
            return task;
        });

    /// <summary>
    /// The async state machine of Play: state -1 begins the use case; it then waits (0) while the use case
    /// runs and ends (-2) once it is finished. SetStateMachine keeps nothing, as UniTask's builder does.
    /// </summary>
    public static readonly NativeClass PlayStateMachine = new NativeClass(Abr, "", "<Play>d__0") { IsValueType = true, DeclaringType = AsyncAnimationPlayer }
        .Field("<>1__state", 4).Field("<>t__builder", Mscorlib.AsyncUniTaskMethodBuilder.Size).Field("cancellationToken", Mscorlib.CancellationToken.Size)
        .Field("animationUseCase", Ref).Field("animationData", Ref).Field("<>u__1", 4)
        .Method(100663344, "MoveNext", 0, c =>
        {
            ref int state = ref c.Field<int>("<>1__state");
            IntPtr useCase = c.Field<IntPtr>("animationUseCase");
            if (state == -1)
                Call(useCase, "Begin", c.Field<IntPtr>("animationData"));
            state = Unbox<bool>(Call(useCase, "IsFinished")) ? -2 : 0;
            return IntPtr.Zero;
        })
        .Method(100663345, "SetStateMachine", 1, c => IntPtr.Zero);

    /// <summary>Abstract: CreateAnimationClipRepository has no body here.</summary>
    public static readonly NativeClass AnimationClipAsset = new NativeClass(Melrero, "MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets", "AnimationClipAsset")
        .Method(100663384, "CreateAnimationClipRepository", 1, null)
        .Method(100663385, ".ctor", 0, c => IntPtr.Zero);

    /// <summary>A boxed Play state machine in its first state, over a use case, a token's source and a record.</summary>
    public static IntPtr NewPlayStateMachine(IntPtr useCase, IntPtr tokenSource, IntPtr data)
    {
        IntPtr stateMachine = New(PlayStateMachine);
        Field<int>(stateMachine, "<>1__state") = -1;
        Field<IntPtr>(stateMachine, "cancellationToken") = tokenSource;
        Field<IntPtr>(stateMachine, "animationUseCase") = useCase;
        Field<IntPtr>(stateMachine, "animationData") = data;
        return stateMachine;
    }

    /// <summary>A constructor's body: its leading reference arguments into the named fields, in order.</summary>
    private static IntPtr Store(NativeCall c, params string[] fields)
    {
        for (int i = 0; i < fields.Length; i++)
            c.Field<IntPtr>(fields[i]) = c.Arg(i);
        return IntPtr.Zero;
    }

    /// <summary>
    /// Begin(repository, speed) of a clip use case: keeps and initializes the repository, sets the flip
    /// where the use case has a flippable, and plays the clip from its start (looping where asked, else
    /// as the clip loops).
    /// </summary>
    private static IntPtr BeginClip(NativeCall c, bool loop)
    {
        IntPtr repository = c.Field<IntPtr>("_currentAnimationClipRepository") = c.Arg(0);
        Call(repository, "Initialize");
        IntPtr clip = Call(repository, "GetAnimation");
        if (c.Method.Class.FindField("_flippable") != null)
            Call(c.Field<IntPtr>("_flippable"), "set_FlipX", Unbox<bool>(Call(repository, "GetFlip")));
        return Call(c.Field<IntPtr>("_animationClipPlayer"), "PlayClip", clip, (double)c.Value<float>(1), loop || Field<bool>(clip, "m_Looping"), true);
    }
}
