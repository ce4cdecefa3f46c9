/*
 * The explicit byte values run from 0 to 3, and Default is zero, so an unset field reads as
 * Default.
 */
using System;

namespace EvviVel.Models.Enums
{
    public enum ResponseTypeID : Byte
    {
        Default = 0,
        BigId = 1,
        LongId = 2,
        ILibId = 3
    }
}
