/*
 * Enum members s3 to s6 are numbered 3 to 6, and _3 and DEFAULTMIN both repeat the value 3.
 */
namespace TelbeLio
{
    public enum NumofGroup
    {
        s3 =3, s4 =4,s5=5,s6=6,
        _3 = 3, DEFAULTMIN = 3
    }
}
