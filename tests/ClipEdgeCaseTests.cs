/*
 * Checks the edge cases that playing a clip depends on: id lookups that find nothing or find the
 * wrong kind of entry, a looping clip that runs past its length, and native failures that surface
 * as Il2CppException.
 */
using System;
using Il2CppInterop.Runtime;
using MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets;
using NativeHost;
using ST.Animation.Domain;
using ST.Animation.Main;
using ST.Animations.ApplicationBusinessRules;
using UnityEngine;
using Xunit;

namespace ST.Animations.Interop.Tests;

/// <summary>The branches and error paths that playing a clip rests on.</summary>
public class ClipEdgeCaseTests
{
    [Fact]
    public void ResolveIdOfAnIdThatHoldsNoTGivesNull()
    {
        var container = Scene.Container(("player", Host.NewPlayer()));

        // The entry under "player" exists but is not a clip, so a lookup by id must also match on
        // type and gives null here.
        Assert.Null(container.ResolveId<AnimationClip>("player"));
        Assert.Null(container.ResolveId<AnimationClip>("missing"));
    }

    [Fact]
    public void LoopingClipNeverFinishes()
    {
        IAnimationClipUseCase useCase = Scene.PlayingUseCase(Host.NewPlayer(), Host.NewClip("idle", 1f, true));

        // Five seconds on a one-second looping clip is expected to leave it unfinished.
        Host.Frame(useCase.Pointer, 5f);

        Assert.False(useCase.IsFinished());
    }

    [Fact]
    public void UseCaseWithANullPlayerRaisesWhenAskedIsFinished()
    {
        var useCase = new SimpleAnimationUseCase(null);

        // Building the use case on a null player does not throw; the failure comes on first use
        // and carries the runtime's null-dereference text.
        Assert.Contains("NullReferenceException", Assert.Throws<Il2CppException>(() => useCase.IsFinished()).Message);
    }

    [Fact]
    public void PlainAnimationClipAssetRaisesOnCreateAnimationClipRepository()
    {
        var asset = new AnimationClipAsset();

        Assert.Throws<Il2CppException>(() => asset.CreateAnimationClipRepository(Scene.Container()));
    }
}
