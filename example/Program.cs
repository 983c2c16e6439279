/*
 * A mod's use of the library: the host's part first (what the game sets up before a mod's code runs),
 * then a clip asset's repository played through a clip use case, the sprite interactor and the state
 * machine, one frame of the game's loop at a time.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MELRERO.Animations.FrameworksAndDrivers.AnimationClipAssets;
using NativeHost;
using ST.Animation.Domain;
using ST.Animation.Main;
using ST.Animations.ApplicationBusinessRules;
using ST.Animations.FrameworksAndDrivers;

namespace ST.Animations.Example;

public static class Program
{
    public static void Main()
    {
        IntPtr player = Host.NewPlayer();
        IntPtr container = Host.NewContainer(("walk", Host.NewClip("walk", 1f, false)));
        IntPtr asset = Host.NewClipAsset("walk", false);

        IAnimationClipRepository repository = new AnimationClipAsset(asset).CreateAnimationClipRepository(new IAnimationContainer(container));
        var clipUseCase = new IAnimationClipUseCase(new SimpleAnimationUseCase(new IAnimationClipPlayer(player)).Pointer);
        var interactor = new SpriteAnimationInteractor(clipUseCase);
        var clock = new IAnimationClipClock(player);
        var transitions = new AnimationTransitionList(new Il2CppSystem.Collections.Generic.Dictionary<AnimationData, Il2CppReferenceArray<AnimationSequenceData>>());
        var stateMachine = new AnimationStateMachine(new IAnimationUseCase(interactor.Pointer), clock, clipUseCase, transitions);

        stateMachine.Start(new AnimationData(Host.NewAnimationData(repository.Pointer, 1)));
        Console.WriteLine($"started {repository.GetAnimation() != null}, clip length {clock.GetCurrentClipLength():0.00}");
        for (int frame = 1; frame <= 4; frame++)
        {
            Host.Frame(stateMachine.Pointer, 0.25f);
            Console.WriteLine($"frame {frame}: time {clock.GetTime():0.00}, finished {interactor.IsFinished()}");
        }
        stateMachine.End();
    }
}
