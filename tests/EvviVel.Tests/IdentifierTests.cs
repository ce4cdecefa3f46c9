/*
 * Checks the value rules of the three lib/id types and the helpers around them. GardeliaId equals
 * and orders against any ILibId. Pair and ReadOnlyPair match only their own type when compared as
 * objects. Long IDs pack the lib into the low four decimal digits. The comparer, KVPair and
 * HashCodeHelper follow fixed equality and hashing rules.
 */
using EvviVel.Common;
using EvviVel.Common.Comparers;
using EvviVel.Interfaces;
using EvviVel.Models;
using HashCodeHelper = EvviVel.Common.Helpers.HashCodeHelper;

namespace EvviVel.Tests;

/// <summary>
/// The identifier types, their equality, order and long IDs.
/// </summary>
public class IdentifierTests
{
    [Fact]
    public void GardeliaIdEqualsAnyLibIdByValueAndSortsByLibThenId()
    {
        var id = new GardeliaId(1, 900);

        Assert.True(id.Equals((object)new Pair(1, 900)));
        Assert.True(id == new GardeliaId(new ReadOnlyPair(1, 900)));
        Assert.True(id != new GardeliaId(1, 901));
        Assert.Equal(id.GetHashCode(), new GardeliaId(1, 900).GetHashCode());

        // Order is by lib first: (2, 5) sorts last although its id is the smallest, and (1, 7)
        // comes before (1, 900) on id.
        var sorted = new[] { new GardeliaId(2, 5), id, new GardeliaId(1, 7) }.OrderBy(x => x).ToArray();
        Assert.Equal(new[] { new GardeliaId(1, 7), id, new GardeliaId(2, 5) }, sorted);
        // The lib alone decides here, since 1 < 2, even though id 900 is larger than 0.
        Assert.True(id.CompareTo(new Pair(2, 0)) < 0);
        // Against null the result is -1, so a GardeliaId is placed before a null entry.
        Assert.Equal(-1, id.CompareTo((ILibId?)null));
    }

    [Fact]
    public void PairsCompareByValueWithinTheirOwnType()
    {
        Assert.Equal(new Pair(3, 4), Pair.FromLib(new GardeliaId(3, 4)));
        // As objects, a Pair and a ReadOnlyPair with the same values differ, whereas the ILibId
        // overload of Equals below matches across types.
        Assert.NotEqual<object>(new Pair(3, 4), new ReadOnlyPair(3, 4));
        Assert.Equal("[3:4]", new Pair(3, 4).ToString());

        Assert.Equal(new ReadOnlyPair(3, 4), new ReadOnlyPair(new Pair(3, 4)));
        Assert.True(new ReadOnlyPair(3, 4).Equals((ILibId)new GardeliaId(3, 4)));
        Assert.Equal(new ReadOnlyPair(3, 4).GetHashCode(), new ReadOnlyPair(3, 4).GetHashCode());
    }

    [Fact]
    public void LongIdKeepsTheLibInItsLastFourDigits()
    {
        // The id is scaled by 10000 and the lib added: 123 * 10000 + 4567 = 1234567. GetPairID
        // reverses this with the remainder and the quotient by 10000.
        Assert.Equal(1234567UL, Converters.GetLongID(4567, 123));
        Converters.GetPairID(1234567UL, out var lib, out var id);
        Assert.Equal((4567, 123u), (lib, id));

        var pair = new ReadOnlyPair(1234567UL);
        Assert.Equal((4567, 123u, 1234567UL), (pair.Lib, pair.Id, pair.LongID));
    }

    [Fact]
    public void ComparerMatchesAcrossTypesButNeverOnNull()
    {
        var comparer = new ILibIdEqualityComparer();

        Assert.True(comparer.Equals(new Pair(1, 2), new GardeliaId(1, 2)));
        Assert.Equal(comparer.GetHashCode(new Pair(1, 2)), comparer.GetHashCode(new ReadOnlyPair(1, 2)));
        Assert.False(comparer.Equals(new Pair(1, 2), new Pair(1, 3)));
        // Two nulls are reported unequal rather than equal.
        Assert.False(comparer.Equals(null!, null!));

        // Cross-type equality plus equal hash codes make the GardeliaId a duplicate of the Pair,
        // so the set keeps one item.
        var set = new HashSet<ILibId>(comparer) { new Pair(1, 2), new GardeliaId(1, 2) };
        Assert.Single(set);
    }

    [Fact]
    public void KVPairEqualityUsesTheKeyOnly()
    {
        Assert.Equal(new KVPair<string, int>("a", 1), new KVPair<string, int>("a", 2));
        Assert.NotEqual(new KVPair<string, int>("a", 1), new KVPair<string, int>("b", 1));
        Assert.Equal("a".GetHashCode(), new KVPair<string, int>("a", 1).GetHashCode());
    }

    [Fact]
    public void HashCodeHelperCombinesInOrderAndHashesToUppercaseHex()
    {
        // Each argument is shifted left by its position and XORed: 3 ^ (5 << 1) = 3 ^ 10 = 9,
        // while 5 ^ (3 << 1) = 5 ^ 6 = 3. So order matters, and no arguments give 0.
        Assert.Equal(9, HashCodeHelper.Combine(3, 5));
        Assert.Equal(3, HashCodeHelper.Combine(5, 3));
        Assert.Equal(0, HashCodeHelper.Combine());
        Assert.Equal(1 ^ (2 << 1) ^ (3 << 2), HashCodeHelper.Combine(1, 2, 3));
        Assert.Equal("D41D8CD98F00B204E9800998ECF8427E", HashCodeHelper.GetMD5(""));
    }
}
