// Stand-ins for the game's generated UniTask proxies: the task that AsyncAnimationPlayer.Play returns and
// the builder and awaiter that its state machine holds.
using System;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks
{
    public sealed class UniTask(IntPtr pointer) : Il2CppSystem.ValueType(pointer);

    public struct YieldAwaitable
    {
        /// <summary>Blittable, so the state machine keeps it inline and the proxy reads it in place.</summary>
        public struct Awaiter
        {
        }
    }
}

namespace Cysharp.Threading.Tasks.CompilerServices
{
    public sealed class AsyncUniTaskMethodBuilder(IntPtr pointer) : Il2CppSystem.ValueType(pointer)
    {
        static AsyncUniTaskMethodBuilder() =>
            Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskMethodBuilder");
    }
}
