using System;
using MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets;
using NativeHost;
using ST.Animation.Domain;
using ST.Animation.Main;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers;

namespace ST.Animations.Interop.Tests;

/// <summary>The host's setup that the tests share: a clip in a container, its asset's repository, a use case.</summary>
internal static class Scene
{
    public static IAnimationContainer Container(params (string Id, IntPtr Entry)[] entries) => new(Host.NewContainer(entries));

    /// <summary>The repository of a clip asset for "clip", over a container that holds the clip under that id.</summary>
    public static IAnimationClipRepository Repository(IntPtr clip, bool flip = false) =>
        new AnimationClipAsset(Host.NewClipAsset("clip", flip)).CreateAnimationClipRepository(Container(("clip", clip)));

    /// <summary>A SimpleAnimationUseCase on the player, begun with a repository of the clip.</summary>
    public static IAnimationClipUseCase PlayingUseCase(IntPtr player, IntPtr clip)
    {
        var useCase = new IAnimationClipUseCase(new SimpleAnimationUseCase(new IAnimationClipPlayer(player)).Pointer);
        useCase.Begin(Repository(clip));
        return useCase;
    }
}
