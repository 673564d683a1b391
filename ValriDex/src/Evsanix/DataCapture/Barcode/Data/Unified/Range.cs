/*
 * Immutable integer range with a minimum, maximum and step. The constructor stores the values
 * without checking their order or sign.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public struct Range
    {
        public Range(int minimum, int maximum, int step)
        {
            Minimum = minimum;
            Maximum = maximum;
            Step = step;
        }
        
        public Int32 Minimum { get; }
        
        public Int32 Maximum { get; }
        
        public Int32 Step { get; }
    }
}
