/*
 * Holds two compile-time numeric constants in a static class.
 */
namespace EvviVel.Common;

public static class Consts
{
    public const ulong LongID_Dif = 10000UL;
    public const ushort VirtualLib = 401;
}
