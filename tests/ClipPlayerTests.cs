/*
 * Drives a player through frames of a playing use case and reads the result back through its
 * domain interfaces: clock, player, setter and sub-image switch. The last test checks that the
 * domain proxy types are bound to native classes.
 */
using System;
using Il2CppInterop.Runtime;
using NativeHost;
using ST.Animation.Domain;
using ST.Animation.Main;
using ST.Animations.ApplicationBusinessRules;
using UnityEngine;
using Xunit;

namespace ST.Animations.Interop.Tests;

public class ClipPlayerTests
{
    [Fact]
    public void ClockReadsThePlayingClipAfterFrames()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 2f, false);
        IAnimationClipUseCase useCase = Scene.PlayingUseCase(player, clip);

        // One half-second frame into a two-second clip.
        Host.Frame(useCase.Pointer, 0.5f);

        var clock = new IAnimationClipClock(player);
        Assert.Equal(0.5, clock.GetTime(), 6);
        // Normalized time is time over clip length: 0.5 / 2 = 0.25.
        Assert.Equal(0.25, clock.GetNormalizedTime(), 6);
        Assert.True(clock.IsPlaying(new AnimationClip(clip)));
        // A different clip of the same length must not count as playing, so the check goes by clip
        // and not by length.
        Assert.False(clock.IsPlaying(new AnimationClip(Host.NewClip("run", 2f, false))));
        Assert.Equal(2f, clock.GetCurrentClipLength());
        Assert.False(clock.IsCurrentClipLooping());
    }

    [Fact]
    public void PlayerIsFinishedOnceTheTimeReachesTheClipLength()
    {
        IntPtr player = Host.NewPlayer();
        IAnimationClipUseCase useCase = Scene.PlayingUseCase(player, Host.NewClip("walk", 1f, false));
        var clipPlayer = new IAnimationClipPlayer(player);

        // 0.75 s is short of the one-second clip's end, and the second frame brings the total to
        // exactly 1.0, the point at which the player counts as finished.
        Host.Frame(useCase.Pointer, 0.75f);
        bool finishedBefore = clipPlayer.IsFinished();
        Host.Frame(useCase.Pointer, 0.25f);

        Assert.False(finishedBefore);
        Assert.True(clipPlayer.IsFinished());
    }

    [Fact]
    public void SetClipPlaysTheNewClipFromTheStart()
    {
        IntPtr player = Host.NewPlayer(), run = Host.NewClip("run", 3f, true);
        Host.Frame(Scene.PlayingUseCase(player, Host.NewClip("walk", 2f, false)).Pointer, 0.5f);

        // Replaces the walk clip half a second in. Time drops back to 0 and the loop flag follows
        // the new clip.
        new IAnimationClipSetter(player).SetClip(new AnimationClip(run));

        var clock = new IAnimationClipClock(player);
        Assert.True(clock.IsPlaying(new AnimationClip(run)));
        Assert.Equal(0, clock.GetTime());
        Assert.True(clock.IsCurrentClipLooping());
    }

    [Fact]
    public void SubImageSwitchShowsAndHidesTheSubImage()
    {
        IntPtr player = Host.NewPlayer();
        var subImage = new ISubImageSwitch(player);

        subImage.SwitchOn();
        // Read between the two calls, because after SwitchOff the sub-image is hidden again.
        bool shown = Host.SubImageShown(player);
        subImage.SwitchOff();

        Assert.True(shown);
        Assert.False(Host.SubImageShown(player));
    }

    [Fact]
    public void DomainWrappersBindTheirClassesAndPassTheirObjectOn()
    {
        IntPtr player = Host.NewPlayer();

        var useCase = new FlipAnimationUseCase(new IFlippable(player), new IAnimationClipPlayer(player));

        Assert.Equal(player, useCase._flippable.Pointer);
        // A nonzero class pointer shows that each proxy type is bound to its native class,
        // including types this test never constructs.
        Assert.NotEqual(IntPtr.Zero, Il2CppClassPointerStore<IFlippable>.NativeClassPtr);
        Assert.NotEqual(IntPtr.Zero, Il2CppClassPointerStore<IAnimationSpeedSetter>.NativeClassPtr);
        Assert.NotEqual(IntPtr.Zero, Il2CppClassPointerStore<ITimelineDirectionSetter>.NativeClassPtr);
        Assert.NotEqual(IntPtr.Zero, Il2CppClassPointerStore<ISoundClipUseCase>.NativeClassPtr);
    }
}
