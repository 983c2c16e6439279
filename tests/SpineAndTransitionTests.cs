/*
 * Checks the interop wrappers for Spine clip data and animation transitions against objects built
 * by Host. The Spine clip tests create a clip record with a name, two flags and a length. They
 * read it back through the repository, then drive a use case with frames until that length has
 * passed. The transition tests fill a dictionary that maps an animation record to an array of
 * sequences. They check that the list finds a sequence by its start and end records and gives null
 * when either has no match.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using NativeHost;
using ST.Animations.ApplicationBusinessRules;
using Xunit;
using TransitionDictionary = Il2CppSystem.Collections.Generic.Dictionary<ST.Animations.ApplicationBusinessRules.AnimationData, Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<ST.Animations.ApplicationBusinessRules.AnimationSequenceData>>;

namespace ST.Animations.Interop.Tests;

public class SpineAndTransitionTests
{
    [Fact]
    public void SpineClipRepositoryGivesItsClipDataAndLength()
    {
        // The two flags after the name come back as UseFlip and UseLoop in that order, as the
        // first assertion shows, and 1.5f comes back as the length.
        var repository = new ISpineClipRepository(Host.NewSpineClip("attack", true, false, 1.5f));

        SpineClipData clipData = repository.GetClipData();

        Assert.Equal(("attack", true, false), (clipData.AnimationName, clipData.UseFlip, clipData.UseLoop));
        Assert.Equal(1.5f, repository.GetLength());
    }

    [Fact]
    public void SpineClipUseCaseFinishesOnceTheClipLengthHasPassed()
    {
        var useCase = new ISpineClipUseCase(Host.NewSpineUseCase());

        useCase.SetSpineClip(new ISpineClipRepository(Host.NewSpineClip("attack", false, false, 1f)));
        // Two half-second frames add up to the clip length of 1f, so the use case should be
        // unfinished after the first frame and finished after the second.
        Host.Frame(useCase.Pointer, 0.5f);
        bool finishedBefore = useCase.IsFinished();
        Host.Frame(useCase.Pointer, 0.5f);

        Assert.False(finishedBefore);
        Assert.True(useCase.IsFinished());
    }

    [Fact]
    public void SequenceDataGivesItsAnimationsAndTiming()
    {
        // Only the ids of these records matter here, since both are built with a zero repository
        // pointer.
        IntPtr pre = Data(1).Pointer, next = Data(2).Pointer;

        var sequence = new AnimationSequenceData(Host.NewSequenceData(0.75f, pre, next));

        Assert.Equal((pre, next, 0.75f), (sequence.PreAnimation.Pointer, sequence.NextAnimation.Pointer, sequence.TransitionTiming));
        // The properties and the fields behind them must agree, so both ways of reading the
        // sequence give the same pointers and timing.
        Assert.Equal((pre, next, 0.75f), (sequence._PreAnimation_k__BackingField.Pointer, sequence._NextAnimation_k__BackingField.Pointer, sequence._TransitionTiming_k__BackingField));
    }

    [Fact]
    public void TransitionListGivesTheSequenceToTheNextAnimation()
    {
        AnimationData current = Data(1);
        var toRun = new AnimationSequenceData(Host.NewSequenceData(0.5f, current.Pointer, Data(3).Pointer));
        var transitions = new TransitionDictionary();
        // This key holds two sequences from the same start record, so the lookup must choose by
        // the next animation and cannot just take the first entry.
        transitions.Add(current, Sequences(new AnimationSequenceData(Host.NewSequenceData(0.5f, current.Pointer, Data(2).Pointer)), toRun));

        var list = new AnimationTransitionList(transitions);

        // Fresh records with ids 1 and 3 still find the entry, so matching goes by id rather than
        // by object, as AnimationData.Equals compares ids.
        Assert.Equal(toRun.Pointer, list.GetAnimationSequenceData(Data(1), Data(3)).Pointer);
        // The list keeps the dictionary it was given, not a copy.
        Assert.Equal(transitions.Pointer, list._transitionList.Pointer);
    }

    [Fact]
    public void TransitionListGivesNullWhereThereIsNoEntry()
    {
        var transitions = new TransitionDictionary();
        transitions.Add(Data(1), Sequences(new AnimationSequenceData(Host.NewSequenceData(0.5f, Data(1).Pointer, Data(2).Pointer))));
        var list = new AnimationTransitionList(transitions);

        // The first call has a known start but no sequence to id 3, and the second has no key for
        // id 4, so both give null.
        Assert.Null(list.GetAnimationSequenceData(Data(1), Data(3)));
        Assert.Null(list.GetAnimationSequenceData(Data(4), Data(2)));
    }

    /// <summary>
    /// Builds a record with no repository and the given id, which is enough for lookups that
    /// compare ids.
    /// </summary>
    internal static AnimationData Data(int id) => new(Host.NewAnimationData(IntPtr.Zero, id));

    private static Il2CppReferenceArray<AnimationSequenceData> Sequences(params AnimationSequenceData[] sequences) => new(sequences);
}
