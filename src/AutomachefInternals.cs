/*
 * Declares delegate signatures for callbacks, with and without return values, and an interface
 * whose only method is Cleanup; nothing here holds state or runs code.
 */
using UnityEngine;
using Steamworks;


/// <summary>
/// Different types of callbacks.
/// </summary>
public delegate void GenericVoid();
/// <summary>
/// Each GenericVoid arity is a distinct type to the compiler, so one name covers zero to six
/// parameters, all returning void.
/// </summary>
public delegate void GenericVoid<P1>(P1 _param1);
public delegate void GenericVoid<P1, P2>(P1 _param1, P2 _param2);
public delegate void GenericVoid<P1, P2, P3>(P1 _param1, P2 _param2, P3 _param3);
public delegate void GenericVoid<P1, P2, P3, P4>(P1 _param1, P2 _param2, P3 _param3, P4 _param4);
public delegate void GenericVoid<P1, P2, P3, P4, P5>(P1 _param1, P2 _param2, P3 _param3, P4 _param4, P5 _param5);
public delegate void GenericVoid<P1, P2, P3, P4, P5, P6>(P1 _param1, P2 _param2, P3 _param3, P4 _param4, P5 _param5, P6 _param6);

/// <summary>
/// VoidGeneric has the same shape as GenericVoid for one to three parameters but is a different
/// type, so an instance of one cannot be assigned to the other, though a method group converts to
/// either.
/// </summary>
public delegate void VoidGeneric<P1>(P1 _param1);
public delegate void VoidGeneric<P1, P2>(P1 _param1, P2 _param2);
public delegate void VoidGeneric<P1, P2, P3>(P1 _param1, P2 _param2, P3 _param3);

public delegate void CallbackVoid();

/// <summary>
/// Generic lists the return type T first, then up to six parameter types.
/// </summary>
public delegate T Generic<T>();
public delegate T Generic<T, P1>(P1 _param1);
public delegate T Generic<T, P1, P2>(P1 _param1, P2 _param2);
public delegate T Generic<T, P1, P2, P3>(P1 _param1, P2 _param2, P3 _param3);
public delegate T Generic<T, P1, P2, P3, P4>(P1 _param1, P2 _param2, P3 _param3, P4 _param4);
public delegate T Generic<T, P1, P2, P3, P4, P5>(P1 _param1, P2 _param2, P3 _param3, P4 _param4, P5 _param5);
public delegate T Generic<T, P1, P2, P3, P4, P5, P6>(P1 _param1, P2 _param2, P3 _param3, P4 _param4, P5 _param5, P6 _param6);

public delegate bool VoidToBool();
public delegate void VoidToVoid();
public delegate void BoolToVoid(bool _param1);

public delegate void CallbackBool(bool _param1);

public delegate void UpdateObjectiveInfo(); //label + description

/// <summary>
/// To be implemented by pooled objects.
/// </summary>
public interface IPlatformElement
{
    void Cleanup();
}
