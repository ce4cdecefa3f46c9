/*
 * Holds nullability flags in a byte array, and each constructor fills that same field. The
 * single-byte form wraps its flag in a one-element array, so readers always see an array.
 */
using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(
    AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Property | AttributeTargets.Field |
    AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter,
    AllowMultiple = false,
    Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte flag)
        {
            NullableFlags = new[] { flag };
        }

        /// <summary>
        /// Stores the caller's array reference as it is, so a null argument leaves NullableFlags
        /// null.
        /// </summary>
        public NullableAttribute(byte[] flags)
        {
            NullableFlags = flags;
        }
    }
}
