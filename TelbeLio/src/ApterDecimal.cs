/*
 * Enum members s0 to s10 are numbered 0 to 10, and _0, _2 and DEFAULTMAX repeat the values 0, 2
 * and 10.
 */
namespace TelbeLio
{
    public  enum ApterDecimal
    {
        s0,s1,s2,s3,s4,s5,s6,s7,s8,s9,s10,
        _0 = 0, _2 = 2, DEFAULTMAX = 10
    }
}
