// Stand-in for the game's native ST.Animations.ABR.dll: the classes that the proxies in src/ bind, under
// their names, field names and method tokens, each method doing the plainest thing its name and callers
// imply. Not the game's code.
using System;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using static Il2CppInterop.Runtime.Runtime.NativeRuntime;

namespace NativeHost;

[NativeDeclarations]
public static class AnimationsAbr
{
    private const string Abr = "ST.Animations.ABR.dll", Domain = "ST.Animation.Domain", Rules = "ST.Animations.ApplicationBusinessRules";
    private const int Ref = NativeClass.Ref;

    public static readonly NativeClass MoveUnit = new NativeClass(Abr, Domain, "MoveUnit") { IsValueType = true }
        .Field("DeltaX", 4).Field("DeltaY", 4);

    public static readonly NativeClass AnimationSound = new NativeClass(Abr, Rules, "AnimationSound")
        .Field("CueName", Ref).Field("CueSheetName", Ref).Field("Time", 4)
        .Method(100663371, ".ctor", 0, c => IntPtr.Zero);

    public static readonly NativeClass NormalizedAnimationSound = new NativeClass(Abr, Rules, "NormalizedAnimationSound")
        .Field("CueName", Ref).Field("CueSheetName", Ref).Field("NormalizedTime", 4)
        .Method(100663370, ".ctor", 0, c => IntPtr.Zero);
}
