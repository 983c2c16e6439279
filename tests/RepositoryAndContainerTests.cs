/*
 * Checks how a clip asset builds a repository over a container and when that repository loads its
 * clip. It also checks how containers resolve entries by type and by id, including the null
 * container, which resolves nothing.
 */
using System;
using MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets;
using NativeHost;
using ST.Animation.Domain;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers;
using UnityEngine;
using Xunit;

namespace ST.Animations.Interop.Tests;

public class RepositoryAndContainerTests
{
    [Fact]
    public void RepositoryLoadsItsClipOnInitialize()
    {
        IntPtr clip = Host.NewClip("walk", 1f, false);
        IAnimationClipRepository repository = Scene.Repository(clip, flip: true);

        // Read before Initialize, since the repository holds no clip until then.
        AnimationClip before = repository.GetAnimation();
        repository.Initialize();

        Assert.Null(before);
        Assert.Equal(clip, repository.GetAnimation().Pointer);
        // The flip flag given to the asset comes back through the repository.
        Assert.True(repository.GetFlip());
    }

    [Fact]
    public void ClipAssetCreatesARepositoryForItsClipIdAndFlip()
    {
        IntPtr walk = Host.NewClip("walk", 1f, false), run = Host.NewClip("run", 1f, false);
        var asset = new AnimationClipAsset(Host.NewClipAsset("run", false));

        // The asset names "run", the second entry, so the clip is chosen by id and not by
        // position.
        IAnimationClipRepository repository = asset.CreateAnimationClipRepository(Scene.Container(("walk", walk), ("run", run)));
        repository.Initialize();

        Assert.Equal(run, repository.GetAnimation().Pointer);
        Assert.False(repository.GetFlip());
    }

    [Fact]
    public void ContainerResolvesTheEntryThatIsAT()
    {
        IntPtr clip = Host.NewClip("walk", 1f, false), player = Host.NewPlayer();
        IAnimationContainer container = Scene.Container(("player", player), ("walk", clip));

        // Resolving by type alone picks the entry of that type wherever it sits in the container.
        Assert.Equal(clip, container.Resolve<AnimationClip>().Pointer);
        Assert.Equal(player, container.Resolve<IAnimationClipPlayer>().Pointer);
        Assert.Equal(clip, container.ResolveId<AnimationClip>("walk").Pointer);
    }

    [Fact]
    public void NullAnimationContainerResolvesNothing()
    {
        var container = new NullAnimationContainer();

        Assert.Null(container.Resolve<AnimationClip>());
        Assert.Null(container.ResolveId<AnimationClip>("walk"));
    }
}
