using System;

namespace TelbeLio
{
    ////khai báo Delegate
    public delegate void ValueChangerEventArc(object sender, ValueEventArgs e);
}
