/*
 * Exposes a native IL2CPP sound manager and its nested sound group to managed code, reading and
 * writing the group's mute and volume fields directly in native memory. Static constructors
 * resolve class pointers and field handles once. The property accessors then use those handles to
 * find each field's address on every access. The sound group's class lookup depends on the
 * manager's class pointer already being set.
 */
using Il2CppSystem.Collections.Generic;

namespace GameFramework.Sound;

public sealed partial class SoundManager : GameFrameworkModule
{
    public sealed partial class SoundGroup : Il2CppSystem.Object
    {
        public unsafe bool m_Mute
        {
            get
            {
                // Gets the native object address behind this wrapper. The field is found as that
                // base address plus the field's byte offset.
                nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The offset is queried through the runtime on each access rather than cached, so
                // only the field handle needs to be ready.
                long offset = Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SoundManager.SoundGroup.NativeFieldInfoPtr_m_Mute);
                void* ptr = (byte*)self + offset;
                // The field is read in place, so changes made by native code show up at once.
                return *(bool*)ptr;
            }
            set
            {
                nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                long offset = Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SoundManager.SoundGroup.NativeFieldInfoPtr_m_Mute);
                void* ptr = (byte*)self + offset;
                *(bool*)ptr = value;
            }
        }

        public unsafe float m_Volume
        {
            get
            {
                nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                long offset = Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SoundManager.SoundGroup.NativeFieldInfoPtr_m_Volume);
                void* ptr = (byte*)self + offset;
                // Same address arithmetic as the mute accessor, but reinterpreted as a 4-byte
                // float.
                return *(float*)ptr;
            }
            set
            {
                nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                long offset = Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(SoundManager.SoundGroup.NativeFieldInfoPtr_m_Volume);
                void* ptr = (byte*)self + offset;
                *(float*)ptr = value;
            }
        }

        /// <summary>
        /// Filled once by the static constructor. Both mute accessors depend on it.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_m_Mute;

        private static readonly System.IntPtr NativeFieldInfoPtr_m_Volume;

        static SoundGroup()
        {
            // The nested type is resolved through the outer class pointer, so that pointer must
            // already hold a valid class for this lookup to succeed.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundGroup>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundManager>.NativeClassPtr, "SoundGroup");
            // Runs the native class initializer before any fields are resolved or used.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundGroup>.NativeClassPtr);
            NativeFieldInfoPtr_m_Mute = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundGroup>.NativeClassPtr, "m_Mute");
            NativeFieldInfoPtr_m_Volume = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundGroup>.NativeClassPtr, "m_Volume");
        }

        /// <summary>
        /// Wraps an existing native object at the given address without allocating a new one.
        /// </summary>
        public SoundGroup(System.IntPtr pointer) : base(pointer)
        {
        }
    }

    static SoundManager()
    {
        // Finds the native class by assembly, namespace and type name.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundManager>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Sound", "SoundManager");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SoundManager>.NativeClassPtr);
    }

    public SoundManager(System.IntPtr pointer) : base(pointer)
    {
    }
}
