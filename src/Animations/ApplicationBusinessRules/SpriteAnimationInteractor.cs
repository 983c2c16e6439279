/*
 * Wraps a native IL2CPP SpriteAnimationInteractor object so that managed code can construct it,
 * call Begin and IsFinished, and read or write its _animationClipUseCase field. The static
 * constructor resolves the native class pointer and the field and method handles once. Each member
 * then uses those handles, either through il2cpp_runtime_invoke or through raw field-offset
 * arithmetic. After each invoke, any native exception is rethrown as a managed exception. The
 * IntPtr constructor wraps an existing native instance without running native construction.
 */
using Il2CppInterop.Runtime;
using System;

namespace ST.Animations.ApplicationBusinessRules
{
    public class SpriteAnimationInteractor : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handle used at each access to look up the field's byte offset inside the native
        /// object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__animationClipUseCase;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipUseCase_0;
        private static readonly IntPtr NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_AnimationData_0;
        private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0;
        [Il2CppInterop.Common.Attributes.CallerCount(152)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SpriteAnimationInteractor(IAnimationClipUseCase animationClipUseCase) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr))
        {
            // Receives a pointer to the native exception if the invoked method throws, otherwise
            // stays zero.
            var ex = default(IntPtr);
            // One slot per native parameter; stack memory that is valid only for the duration of
            // this call.
            var array = stackalloc IntPtr[1];
            // The non-NotNull conversion lets a null argument pass through as a zero pointer.
            array[0] = IL2CPP.Il2CppObjectBaseToPtr(animationClipUseCase);
            // The this(...) chain only allocates a blank native object, and this invoke then runs
            // the native constructor on it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipUseCase_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899928, XrefRangeEnd = 899936, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe void Begin(AnimationData animationData)
        {
            // Checks that this wrapper points at a native object before the arguments are built;
            // the returned pointer is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ex = default(IntPtr);
            var array = stackalloc IntPtr[1];
            array[0] = IL2CPP.Il2CppObjectBaseToPtr(animationData);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_AnimationData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 899940, XrefRangeEnd = 899944, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe bool IsFinished()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ex = default(IntPtr);
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // Runtime invoke returns value types boxed, so the box is unwrapped and its bool
            // payload dereferenced.
            return *(bool*)IL2CPP.il2cpp_object_unbox(value);
        }
        static SpriteAnimationInteractor()
        {
            // Must run first because every handle lookup below takes this class pointer; class
            // init runs the native static initializer before any use.
            Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.Animations.ABR.dll", "ST.Animations.ApplicationBusinessRules", "SpriteAnimationInteractor");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr);
            NativeFieldInfoPtr__animationClipUseCase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr, "_animationClipUseCase");
            // Each metadata token selects one method handle, and that handle is used by the
            // matching wrapper member.
            NativeMethodInfoPtr__ctor_Public_Void_IAnimationClipUseCase_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr, 100663378);
            NativeMethodInfoPtr_Begin_Public_Virtual_Final_New_Void_AnimationData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr, 100663379);
            NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr, 100663380);
            NativeMethodInfoPtr_IsFinished_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpriteAnimationInteractor>.NativeClassPtr, 100663381);
        }
        /// <summary>
        /// Adopts an existing native object; no native constructor runs.
        /// </summary>
        public SpriteAnimationInteractor(IntPtr pointer) : base(pointer)
        {
        }
        public unsafe IAnimationClipUseCase _animationClipUseCase
        {
            get
            {
                // Field address is the object's base pointer plus the field offset.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipUseCase));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                IAnimationClipUseCase result;
                // A zero native reference maps to null; otherwise each read builds a new wrapper,
                // so two reads return distinct managed objects.
                if (intPtr2 == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new IAnimationClipUseCase(intPtr2);
                }
                return result;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Written through the GC write barrier rather than a raw store so the collector
                // sees the new reference; a null value stores zero.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__animationClipUseCase)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
