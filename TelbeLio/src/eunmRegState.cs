/*
 * None, Demo and Registed are numbered 0, 1 and 2, and NoneRegister and RegisterTrial repeat the
 * values of None and Demo.
 */
namespace TelbeLio
{
    public enum eunmRegState {
        None,
        Demo,
        Registed,
        NoneRegister = None,
        RegisterTrial = Demo
    }
}
