/*
 * Carries the flag a value-change handler sets to reject the change.
 */
using System;

namespace TelbeLio
{
    public class ValueEventArgs:EventArgs
    {
        public bool CanCell;
        public ValueEventArgs(bool Cancel)
        {
            CanCell = Cancel;
        }
    }
}
