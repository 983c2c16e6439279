/*
 * Checks each clip use case, and the interactor above them, against a player made by Host.
 * SimpleAnimationUseCase plays what it is given, and FlipAnimationUseCase also sets the flip from
 * the repository. FlipLoopAnimationUseCase plays the clip looping and decides when it is finished
 * through a clock. The tests begin each use case through its interface wrapper, push frames
 * through Host, then read the player and the use case. The last test covers AnimationData: its id,
 * repository and sounds, and its equality by id.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using NativeHost;
using ST.Animation.Domain;
using ST.Animation.Main;
using ST.Animations.ApplicationBusinessRules;
using UnityEngine;
using Xunit;

namespace ST.Animations.Interop.Tests;

public class UseCaseTests
{
    [Fact]
    public void SimpleUseCaseKeepsAndPlaysTheRepositoryItBegins()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 1f, false);
        var useCase = new SimpleAnimationUseCase(new IAnimationClipPlayer(player));
        // The test checks that GetAnimation on this repository gives back the same clip it was
        // built from.
        IAnimationClipRepository repository = Scene.Repository(clip);

        new IAnimationClipUseCase(useCase.Pointer).Begin(repository);
        // A 1-second frame covers the 1f clip, so the use case is finished.
        Host.Frame(useCase.Pointer, 1f);

        Assert.Equal(player, useCase._animationClipPlayer.Pointer);
        // The use case keeps the repository it was begun with.
        Assert.Equal(repository.Pointer, useCase._currentAnimationClipRepository.Pointer);
        Assert.Equal(clip, repository.GetAnimation().Pointer);
        Assert.True(new IAnimationClipClock(player).IsPlaying(new AnimationClip(clip)));
        Assert.True(useCase.IsFinished());
    }

    [Fact]
    public void FlipUseCaseSetsTheFlipFromTheRepository()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 1f, false);
        // The same player serves as both the flippable target and the clip player.
        var useCase = new FlipAnimationUseCase(new IFlippable(player), new IAnimationClipPlayer(player));

        new IAnimationClipUseCase(useCase.Pointer).Begin(Scene.Repository(clip, flip: true));
        // This frame covers only half of the 1f clip, so the use case is not yet finished.
        Host.Frame(useCase.Pointer, 0.5f);

        Assert.Equal(player, useCase._animationClipPlayer.Pointer);
        // The flip: true on the repository reaches the player's horizontal flip.
        Assert.True(Host.FlipX(player));
        Assert.True(new IAnimationClipClock(player).IsPlaying(new AnimationClip(clip)));
        Assert.False(useCase.IsFinished());
    }

    [Fact]
    public void FlipLoopUseCasePlaysLoopingAndFinishesAtNormalizedTimeOne()
    {
        IntPtr player = Host.NewPlayer();
        var useCase = new FlipLoopAnimationUseCase(new IFlippable(player), new IAnimationClipPlayer(player), new IAnimationClipClock(player));

        new IAnimationClipUseCase(useCase.Pointer).Begin(Scene.Repository(Host.NewClip("idle", 2f, false), flip: true));
        // 1.5 seconds of a 2f clip is a normalized time of 0.75, short of one, so the use case is
        // still running.
        Host.Frame(useCase.Pointer, 1.5f);
        bool finishedBefore = useCase.IsFinished();
        // Another 0.5 seconds brings the total to 2 seconds, a normalized time of one, and
        // IsFinished turns true.
        Host.Frame(useCase.Pointer, 0.5f);

        Assert.Equal(player, useCase._animationClipClock.Pointer);
        Assert.True(Host.FlipX(player));
        Assert.True(new IAnimationClipClock(player).IsCurrentClipLooping());
        Assert.False(finishedBefore);
        Assert.True(useCase.IsFinished());
        // The player itself does not count the looping clip as finished, so finishing comes only
        // from the clock check in the use case.
        Assert.False(new IAnimationClipPlayer(player).IsFinished());
    }

    [Fact]
    public void ClipUseCaseBeginsAtSpeedOneAndDispatchesIsFinished()
    {
        IntPtr player = Host.NewPlayer();
        // Scene.PlayingUseCase hands back a use case that is already playing this clip.
        IAnimationClipUseCase useCase = Scene.PlayingUseCase(player, Host.NewClip("walk", 1f, false));

        Host.Frame(useCase.Pointer, 0.25f);
        bool finishedBefore = useCase.IsFinished();
        Host.Frame(useCase.Pointer, 0.75f);

        // The frames add up to 0.25 + 0.75 = 1 second, and a clock reading of 1 shows that
        // playback ran at speed one.
        Assert.Equal(1, new IAnimationClipClock(player).GetTime(), 6);
        Assert.False(finishedBefore);
        Assert.True(useCase.IsFinished());
    }

    [Fact]
    public void InteractorBeginsItsClipUseCaseWithTheDataRepository()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 1f, false);
        var clipUseCase = new IAnimationClipUseCase(new SimpleAnimationUseCase(new IAnimationClipPlayer(player)).Pointer);
        var interactor = new SpriteAnimationInteractor(clipUseCase);
        var data = new AnimationData(Host.NewAnimationData(Scene.Repository(clip).Pointer, 1));

        interactor.Begin(data);
        // Two half-second frames leave the interactor unfinished after the first and finished
        // after the second, at the 1f length.
        Host.Frame(interactor.Pointer, 0.5f);
        bool finishedBefore = interactor.IsFinished();
        Host.Frame(interactor.Pointer, 0.5f);

        // The interactor holds the wrapper it was built with, not a new one.
        Assert.Equal(clipUseCase.Pointer, interactor._animationClipUseCase.Pointer);
        Assert.True(new IAnimationClipClock(player).IsPlaying(new AnimationClip(clip)));
        Assert.False(finishedBefore);
        Assert.True(interactor.IsFinished());
    }

    [Fact]
    public void AnimationUseCaseDispatchesToTheInteractor()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 1f, false);
        var interactor = new SpriteAnimationInteractor(new IAnimationClipUseCase(new SimpleAnimationUseCase(new IAnimationClipPlayer(player)).Pointer));
        // The interface wrapper and the interactor share one pointer, so calls through the wrapper
        // reach the interactor.
        var useCase = new IAnimationUseCase(interactor.Pointer);

        useCase.Begin(new AnimationData(Host.NewAnimationData(Scene.Repository(clip).Pointer, 1)));
        // This is read before any frame, so nothing has played yet and it must be false.
        bool finishedBefore = useCase.IsFinished();
        Host.Frame(interactor.Pointer, 1f);

        Assert.True(new IAnimationClipClock(player).IsPlaying(new AnimationClip(clip)));
        Assert.False(finishedBefore);
        Assert.True(useCase.IsFinished());
    }

    [Fact]
    public void AnimationDataHoldsItsIdRepositoryAndSoundsAndEqualsBySameId()
    {
        IntPtr repository = Scene.Repository(Host.NewClip("walk", 1f, false)).Pointer;
        var data = new AnimationData(Host.NewAnimationData(repository, 7));
        var sound = new AnimationSound { CueName = "step" };
        // This record is built from a Spine clip with one sound and id 9, and the sound assertions
        // read from it.
        var spineData = new AnimationData(Host.NewSpineAnimationData(Host.NewSpineClip("attack", false, false, 1f), new Il2CppReferenceArray<AnimationSound>([sound]).Pointer, 9));

        Assert.Equal(7, data.GetId());
        Assert.Equal(7, data._id);
        // The hash code is the id itself, 7, which fits equality by id.
        Assert.Equal(7, data.GetHashCode());
        Assert.Equal(repository, data.GetAnimationData().Pointer);
        Assert.Equal(repository, data._animationData.Pointer);
        Assert.Equal(sound.Pointer, spineData.GetSoundData()[0].Pointer);
        Assert.Equal(sound.Pointer, spineData._animationSounds[0].Pointer);
        // A record with the same id 7 but no repository counts as equal, so Equals looks at the id
        // alone.
        Assert.True(data.Equals(new AnimationData(Host.NewAnimationData(IntPtr.Zero, 7))));
        // A record with the same repository but id 8 is not equal.
        Assert.False(data.Equals(new AnimationData(Host.NewAnimationData(repository, 8))));
    }
}
