/*
 * Enum members s1 to s25 hold the values 1 to 25; no member is 0, so default(OverDecimal) has no
 * name.
 */
namespace TelbeLio
{
    public enum OverDecimal
    {
       s1=1,
        s2 =2,
        s3 =3,
        s4 =4,
        s5 =5,
        s6 =6,
        s7 =7,
        s8 =8,
        s9 =9,
        s10 =10,
        s11 =11,
        s12 =12,
        s13 =13,
        s14 =14,
        s15 =15,
        s16 =16,
        s17 =17,
        s18 =18,
        s19 =19,
        s20 =20,
        s21 =21,
        s22 =22,
        s23 =23,
        s24 =24,
        s25 =25, 
        _13 = 13,
        _17 = 17,
        /// <summary>
        /// DEFAULT shares the value 17 with s17 and _17, so ToString on that value may return any
        /// of these three names.
        /// </summary>
        DEFAULT = 17,
    }
}
