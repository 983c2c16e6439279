/*
 * Checks the animation state machine, the animation lists and the asynchronous play routine by
 * wrapping a player made by Host. The usual chain is a clip player inside a
 * SimpleAnimationUseCase, driven by a SpriteAnimationInteractor and exposed as IAnimationUseCase.
 * The state machine test starts the machine with a record, runs one frame as long as the clip,
 * then ends it. It then checks that the machine kept its parts and cleared its current record. The
 * list tests check that records are filed by id and that the null list accepts anything. The play
 * tests step the async routine by hand through its states.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Threading;
using MELRERO.Animations.ApplicationBusinessRules;
using NativeHost;
using ST.Animation.Domain;
using ST.Animation.Main;
using ST.Animations.ApplicationBusinessRules;
using UnityEngine;
using Xunit;

namespace ST.Animations.Interop.Tests;

public class StateMachineAndListTests
{
    [Fact]
    public void StateMachineStartsUpdatesAndEndsItsUseCase()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 1f, false);
        // The use case is passed on as an interface wrapper over the same pointer, so the state
        // machine and the interactor share one SimpleAnimationUseCase.
        var clipUseCase = new IAnimationClipUseCase(new SimpleAnimationUseCase(new IAnimationClipPlayer(player)).Pointer);
        var useCase = new IAnimationUseCase(new SpriteAnimationInteractor(clipUseCase).Pointer);
        // The transition table is empty because this test needs no sequence between animations.
        var transitions = new AnimationTransitionList(new Il2CppSystem.Collections.Generic.Dictionary<AnimationData, Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<AnimationSequenceData>>());
        // The player pointer serves as the clip clock too, which the first assertion confirms.
        var stateMachine = new AnimationStateMachine(useCase, new IAnimationClipClock(player), clipUseCase, transitions);
        var data = new AnimationData(Host.NewAnimationData(Scene.Repository(clip).Pointer, 1));

        stateMachine.Start(data);
        // This is read between Start and End, because End leaves the current record null.
        IntPtr current = stateMachine._curAnimationData.Pointer;
        // One frame of 1 second matches the 1f clip length, so the use case is finished by the
        // time of the assertions.
        Host.Frame(stateMachine.Pointer, 1f);
        stateMachine.End();

        Assert.Equal((useCase.Pointer, player, clipUseCase.Pointer, transitions.Pointer),
            (stateMachine._animationUseCase.Pointer, stateMachine._animationClipClock.Pointer, stateMachine._animationClipUseCase.Pointer, stateMachine._animationTransitionList.Pointer));
        Assert.Equal(data.Pointer, current);
        Assert.True(new IAnimationClipClock(player).IsPlaying(new AnimationClip(clip)));
        Assert.True(useCase.IsFinished());
        Assert.Null(stateMachine._curAnimationData);
    }

    [Fact]
    public void AnimationListFilesEachRecordUnderItsId()
    {
        var list = new AnimationList();
        AnimationData walk = SpineAndTransitionTests.Data(7), run = SpineAndTransitionTests.Data(8);

        list.SubscribeAnimation(walk);
        // A call through the interface wrapper must file into the same dictionary as the direct
        // call.
        new IAnimationList(list.Pointer).SubscribeAnimation(run);

        Assert.Equal(walk.Pointer, list._animationDataDictionary[7].Pointer);
        Assert.Equal(run.Pointer, list._animationDataDictionary[8].Pointer);
    }

    [Fact]
    public void AnimationListRefusesASecondRecordWithTheSameId()
    {
        var list = new AnimationList();
        list.SubscribeAnimation(SpineAndTransitionTests.Data(7));

        // A repeated id fails inside the runtime and surfaces as Il2CppException, so each id may
        // appear only once within one list.
        Assert.Throws<Il2CppException>(() => list.SubscribeAnimation(SpineAndTransitionTests.Data(7)));
    }

    [Fact]
    public void NullAnimationListTakesAnyRecordAndKeepsNothing()
    {
        var list = new NullAnimationList();

        // Unlike AnimationList, this list raises nothing on the same id twice, because it keeps no
        // records.
        list.SubscribeAnimation(SpineAndTransitionTests.Data(7));
        list.SubscribeAnimation(SpineAndTransitionTests.Data(7));
    }

    [Fact]
    public void PlayBeginsTheUseCaseAndReturnsATask()
    {
        IntPtr player = Host.NewPlayer(), clip = Host.NewClip("walk", 1f, false);

        // Play starts the clip before anything is awaited, so the clip is already playing when the
        // call returns.
        var task = AsyncAnimationPlayer.Play(Interactor(player), new CancellationToken(Host.NewCancellationToken()), new AnimationData(Host.NewAnimationData(Scene.Repository(clip).Pointer, 1)));

        Assert.NotEqual(IntPtr.Zero, task.Pointer);
        Assert.True(new IAnimationClipClock(player).IsPlaying(new AnimationClip(clip)));
    }

    [Fact]
    public unsafe void PlayStateMachineBeginsThenWaitsUntilTheUseCaseIsFinished()
    {
        IntPtr player = Host.NewPlayer(), token = Host.NewCancellationToken();
        IAnimationUseCase useCase = Interactor(player);
        var data = new AnimationData(Host.NewAnimationData(Scene.Repository(Host.NewClip("walk", 1f, false)).Pointer, 1));
        // Builds the play routine's state directly so that each step can be run by hand with
        // MoveNext.
        var stateMachine = new AsyncAnimationPlayer._Play_d__0(Host.NewPlayStateMachine(useCase.Pointer, token, data.Pointer));

        // The state reads -1 before any step.
        int first = stateMachine.__1__state;
        // The first step begins the use case and then waits, which leaves the state at 0.
        stateMachine.MoveNext();
        int running = stateMachine.__1__state;
        // A 1-second frame finishes the 1f clip, so the next MoveNext completes and sets the state
        // to -2.
        Host.Frame(useCase.Pointer, 1f);
        stateMachine.MoveNext();
        stateMachine.SetStateMachine(new IAsyncStateMachine(stateMachine.Pointer));

        Assert.Equal((-1, 0, -2), (first, running, stateMachine.__1__state));
        Assert.Equal((useCase.Pointer, data.Pointer), (stateMachine.animationUseCase.Pointer, stateMachine.animationData.Pointer));
        // The token is boxed, so both sides are unboxed and their first pointer-sized words
        // compared.
        Assert.Equal(*(IntPtr*)IL2CPP.il2cpp_object_unbox(token), *(IntPtr*)IL2CPP.il2cpp_object_unbox(stateMachine.cancellationToken.Pointer));
        Assert.NotEqual(IntPtr.Zero, stateMachine.__t__builder.Pointer);
    }

    [Fact]
    public void PlayStateMachineKeepsWaitingWithoutBeginningAgain()
    {
        IntPtr player = Host.NewPlayer();
        IAnimationUseCase useCase = Interactor(player);
        var data = new AnimationData(Host.NewAnimationData(Scene.Repository(Host.NewClip("walk", 1f, false)).Pointer, 1));
        var stateMachine = new AsyncAnimationPlayer._Play_d__0(Host.NewPlayStateMachine(useCase.Pointer, Host.NewCancellationToken(), data.Pointer));

        stateMachine.MoveNext();
        Host.Frame(useCase.Pointer, 0.5f);
        // Only half of the 1f clip has passed, so the second step finds the use case unfinished
        // and stays at state 0.
        stateMachine.MoveNext();

        Assert.Equal(0, stateMachine.__1__state);
        // The clock still reads 0.5 after the second step, as expected when that step only waits
        // and does not begin the clip again.
        Assert.Equal(0.5, new IAnimationClipClock(player).GetTime(), 6);
    }

    /// <summary>
    /// Each call builds a fresh chain, so the tests share nothing but the player they pass in.
    /// </summary>
    private static IAnimationUseCase Interactor(IntPtr player) =>
        new(new SpriteAnimationInteractor(new IAnimationClipUseCase(new SimpleAnimationUseCase(new IAnimationClipPlayer(player)).Pointer)).Pointer);
}
