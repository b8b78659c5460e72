using System;
using Il2CppInterop.Runtime;

namespace GameFramework.Fsm;

/// <summary>
/// Managed view of a native FSM data value. Not abstract, so the object pool can wrap any native
/// variable, whatever its concrete class.
/// </summary>
public class Variable : global::Il2CppSystem.Object
{
    public Variable(IntPtr pointer) : base(pointer)
    {
    }

    static Variable()
    {
        Il2CppClassPointerStore<Variable>.NativeClassPtr = IL2CPP.GetIl2CppClass("GameFrameworkLibrary.dll", "GameFramework.Fsm", "Variable");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Variable>.NativeClassPtr);
    }
}
