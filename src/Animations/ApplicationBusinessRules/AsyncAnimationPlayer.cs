/*
 * Proxies for a native static class whose extension method Play starts an animation through a use
 * case and returns a UniTask, and for Play's nested native async state machine. Each proxy
 * resolves its native class, field and method pointers once, in a static constructor. Every call
 * packs its arguments into a stack array of pointers and runs il2cpp_runtime_invoke. A native
 * exception comes back through the exc out pointer and is rethrown as a managed Il2CppException.
 * The state machine's properties read and write its fields at byte offsets from the wrapped object
 * pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Cysharp.Threading.Tasks;
using Cysharp.Threading.Tasks.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Threading;

namespace ST.Animations.ApplicationBusinessRules
{
    /// <summary>
    /// Static native class, so its methods are invoked with a zero instance pointer.
    /// </summary>
    public static class AsyncAnimationPlayer
    {
        /// <summary>
        /// Wraps the native state machine of Play as a value type. Its methods run on the unboxed
        /// data, while its properties work from the object pointer.
        /// </summary>
        [ObfuscatedName("ST.Animations.ApplicationBusinessRules.AsyncAnimationPlayer/<Play>d__0")]
        public sealed class _Play_d__0 : Il2CppSystem.ValueType
        {
            /// <summary>
            /// Field info pointers are resolved by name in the static constructor. Each accessor
            /// turns one into a byte offset with il2cpp_field_get_offset on every access.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            
            private static readonly IntPtr NativeFieldInfoPtr_cancellationToken;
            
            private static readonly IntPtr NativeFieldInfoPtr_animationUseCase;
            
            private static readonly IntPtr NativeFieldInfoPtr_animationData;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            /// <summary>
            /// Method info pointers are resolved by metadata token, not by name, in the static
            /// constructor.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            /// <summary>
            /// Runs one step of the native state machine. Methods of a value type take a pointer to
            /// its data, so the instance passed is il2cpp_object_unbox of the box rather than the
            /// box itself; the args array is null because MoveNext takes none.
            /// </summary>
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899799, XrefRangeEnd = 899827, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(0)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = IntPtr.Zero;
                // exc stays zero unless the native method throws, in which case it points to the
                // native exception object.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
                // Throws an Il2CppException carrying the native exception's message, so failures
                // surface as managed exceptions after the call returns.
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            [CallerCount(0)]
            public unsafe void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                // A one-slot stack array, because il2cpp_runtime_invoke reads its arguments as an
                // array of pointers even when there is a single one.
                IntPtr* ptr2 = stackalloc IntPtr[1];
                *ptr2 = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IntPtr exc = IntPtr.Zero;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, ptr, (void**)ptr2, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            
            /// <summary>
            /// Resolves the nested class inside the outer class and initializes it. Only then are
            /// fields and methods looked up, so every accessor and call afterwards uses the
            /// resolved pointers.
            /// </summary>
            static _Play_d__0()
            {
                // The state machine is nested in AsyncAnimationPlayer, so its class is found inside
                // the outer class rather than by namespace.
                Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AsyncAnimationPlayer"), "<Play>d__0");
                // Runs the native class's static initialization before any field or method lookup
                // on it.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr);
                // The names must match the native metadata exactly, angle brackets included; the
                // proxy properties replace those brackets with underscores.
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, "<>t__builder");
                NativeFieldInfoPtr_cancellationToken = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, "cancellationToken");
                NativeFieldInfoPtr_animationUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, "animationUseCase");
                NativeFieldInfoPtr_animationData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, "animationData");
                NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, "<>u__1");
                // A token selects one method of this class, so MoveNext and SetStateMachine each
                // need their own token.
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, 100663344);
                NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_Play_d__0>.NativeClassPtr, 100663345);
            }
            
            public _Play_d__0(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// The state as a plain int, read and written in place at the field's offset.
            /// </summary>
            public unsafe int __1__state
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
                    return *(int*)(void*)intPtr;
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }
            
            /// <summary>
            /// The builder is a value-type field: the getter boxes the bytes at its offset with the
            /// builder's class pointer and wraps the box. There is no setter.
            /// </summary>
            public unsafe AsyncUniTaskMethodBuilder __t__builder
            {
                get
                {
                    return new AsyncUniTaskMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<AsyncUniTaskMethodBuilder>.NativeClassPtr, (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder))));
                }
            }
            
            /// <summary>
            /// Read the same way as the builder, by boxing the field's bytes with the
            /// CancellationToken class pointer; read-only.
            /// </summary>
            public unsafe CancellationToken cancellationToken
            {
                get
                {
                    return new CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CancellationToken>.NativeClassPtr, (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cancellationToken))));
                }
            }
            
            /// <summary>
            /// A reference field holds an object pointer: a zero pointer reads as null, anything
            /// else is wrapped in a new proxy.
            /// </summary>
            public unsafe IAnimationUseCase animationUseCase
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationUseCase));
                    IntPtr intPtr2 = *(IntPtr*)intPtr;
                    return (intPtr2 == IntPtr.Zero) ? null : new IAnimationUseCase(intPtr2);
                }
                // Reference stores go through il2cpp_gc_wbarrier_set_field so the native garbage
                // collector is told of the new reference.
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationUseCase)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe AnimationData animationData
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationData));
                    IntPtr intPtr2 = *(IntPtr*)intPtr;
                    return (intPtr2 == IntPtr.Zero) ? null : new AnimationData(intPtr2);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_animationData)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// The awaiter is an unmanaged struct, so it is read and written directly through a
            /// typed pointer at the field's offset.
            /// </summary>
            public unsafe YieldAwaitable.Awaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                    return *(YieldAwaitable.Awaiter*)(void*)intPtr;
                }
                set
                {
                    *(YieldAwaitable.Awaiter*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1)) = value;
                }
            }
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_Play_Public_Static_UniTask_IAnimationUseCase_CancellationToken_AnimationData_0;
        
        /// <summary>
        /// A static class cannot be the type argument of Il2CppClassPointerStore, so the class
        /// pointer lives only in a local here.
        /// </summary>
        static AsyncAnimationPlayer()
        {
            // A static class can't be a type argument, so its class pointer is kept only for the
            // lookup of Play.
            IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "AsyncAnimationPlayer");
            IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            NativeMethodInfoPtr_Play_Public_Static_UniTask_IAnimationUseCase_CancellationToken_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663343);
        }
        
        /// <summary>
        /// Extension method on IAnimationUseCase that forwards to the native Play and wraps the
        /// UniTask it returns.
        /// </summary>
        [CachedScanResults(RefRangeStart = 899852, RefRangeEnd = 899858, XrefRangeStart = 899827, XrefRangeEnd = 899852, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(6)]
        public unsafe static UniTask Play(this IAnimationUseCase animationUseCase, CancellationToken cancellationToken, AnimationData animationData)
        {
            // One slot per native parameter, in the declared order: use case, token, data.
            void** ptr = stackalloc void*[3];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationUseCase);
            // The token is a value type, so its unboxed data pointer is passed. The two reference
            // arguments pass their object pointers instead.
            ptr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
            ptr[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(animationData);
            IntPtr exc = IntPtr.Zero;
            // Zero instance pointer because Play is static.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Play_Public_Static_UniTask_IAnimationUseCase_CancellationToken_AnimationData_0, IntPtr.Zero, (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native result is the object pointer of the returned UniTask, which is wrapped
            // without further checks.
            return new UniTask(result);
        }
    }
}
