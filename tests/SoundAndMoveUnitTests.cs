/*
 * Checks that sound descriptions keep their values in native memory rather than in the proxy. It
 * also checks that MoveUnit's managed layout matches the offsets of its native fields.
 */
using System;
using System.Reflection;
using Il2CppInterop.Runtime;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using Xunit;

// One stand-in runtime per process, as in the game: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ST.Animations.Interop.Tests;

public class SoundAndMoveUnitTests
{
    [Fact]
    public void AnimationSoundKeepsItsCueAndTimeInTheNativeObject()
    {
        var sound = new AnimationSound { CueName = "step", CueSheetName = "feet", Time = 0.25f };

        // A fresh proxy on the same pointer reads the values back, so they live in the native
        // object and not in the first proxy.
        var again = new AnimationSound(sound.Pointer);
        Assert.Equal(("step", "feet", 0.25f), (again.CueName, again.CueSheetName, again.Time));
    }

    [Fact]
    public void NormalizedAnimationSoundKeepsItsCueAndNormalizedTimeInTheNativeObject()
    {
        var sound = new NormalizedAnimationSound { CueName = "swing", CueSheetName = "arms", NormalizedTime = 0.5f };

        var again = new NormalizedAnimationSound(sound.Pointer);
        Assert.Equal(("swing", "arms", 0.5f), (again.CueName, again.CueSheetName, again.NormalizedTime));
    }

    [Fact]
    public unsafe void MoveUnitLaysOutLikeTheNativeStruct()
    {
        var unit = new MoveUnit { DeltaX = 1.5f, DeltaY = -2f };

        // The native field offsets count from the start of the box, header included, so box +
        // offset reads each field directly.
        IntPtr box = IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<MoveUnit>.NativeClassPtr, (IntPtr)(&unit));

        // Two 4-byte floats with no padding give 8.
        Assert.Equal(8, sizeof(MoveUnit));
        Assert.Equal(1.5f, *(float*)(box + (int)IL2CPP.il2cpp_field_get_offset(NativeField("DeltaX"))));
        Assert.Equal(-2f, *(float*)(box + (int)IL2CPP.il2cpp_field_get_offset(NativeField("DeltaY"))));
    }

    /// <summary>
    /// Reads the native field pointer that the proxy type keeps in a private static field named
    /// NativeFieldInfoPtr_ plus the field name.
    /// </summary>
    private static IntPtr NativeField(string name) =>
        (IntPtr)typeof(MoveUnit).GetField("NativeFieldInfoPtr_" + name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
}
