/*
 * Pins down how JsonConverterILibId writes and reads lib/id types. In object form they have Lib
 * and Id members that follow the serializer's naming policy. As a dictionary key they become the
 * text lib:id, which TryParseFromPropertyJson parses back.
 */
using System.Text.Json;
using EvviVel.Common.Extensions.Interfaces;
using EvviVel.Interfaces;
using EvviVel.Models;

namespace EvviVel.Tests;

/// <summary>
/// JsonConverterILibId, in object form and as a dictionary key.
/// </summary>
public class JsonConverterTests
{
    /// <summary>
    /// The Web defaults give camelCase names and case-insensitive member matching.
    /// </summary>
    private static readonly JsonSerializerOptions web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void ObjectFormFollowsTheNamingPolicyAndReadsBack()
    {
        Assert.Equal("""{"lib":7,"id":42}""", JsonSerializer.Serialize(new GardeliaId(7, 42), web));
        Assert.Equal("""{"Lib":7,"Id":42}""", JsonSerializer.Serialize(new Pair(7, 42)));

        // The plain name reads under a policy too; unknown members of any shape are skipped.
        var read = JsonSerializer.Deserialize<ReadOnlyPair>("""{"x":1,"Lib":7,"n":{"id":9},"a":[1],"id":42}""", web)!;
        Assert.Equal(new ReadOnlyPair(7, 42), read);

        // ILibId itself reads as a GardeliaId.
        Assert.Equal(new GardeliaId(7, 42), JsonSerializer.Deserialize<ILibId>("""{"Lib":7,"Id":42}"""));
    }

    /// <summary>
    /// Each input breaks one rule: a missing Id, a Lib given as a string, a Lib of 70000 beyond the
    /// ushort range, an array instead of an object, and an unterminated object.
    /// </summary>
    [Theory]
    [InlineData("""{"Lib":7}""")]
    [InlineData("""{"Lib":"7","Id":42}""")]
    [InlineData("""{"Lib":70000,"Id":42}""")]
    [InlineData("""[7,42]""")]
    [InlineData("""{"Lib":7,"Id":42""")]
    public void MalformedObjectFormThrows(string json)
    {
        Assert.ThrowsAny<JsonException>(() => JsonSerializer.Deserialize<GardeliaId>(json));
    }

    [Fact]
    public void DictionaryKeysUseTheLibColonIdForm()
    {
        var map = new Dictionary<GardeliaId, int> { [new GardeliaId(12, 345)] = 1 };
        var json = JsonSerializer.Serialize(map);
        Assert.Equal("""{"12:345":1}""", json);
        // Assert.Equal compares the dictionaries by content, so the key must parse back to an
        // equal GardeliaId.
        Assert.Equal(map, JsonSerializer.Deserialize<Dictionary<GardeliaId, int>>(json));

        // A key with three parts is rejected with JsonException itself, not a subtype.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<Dictionary<Pair, int>>("""{"1:2:3":1}"""));
    }

    [Theory]
    [InlineData("12:345", true, 12, 345u)]
    [InlineData("1:2:3", false, 0, 0u)]
    [InlineData("70000:5", false, 0, 0u)]
    [InlineData("5:x", false, 0, 0u)]
    [InlineData("", false, 0, 0u)]
    public void TryParseFromPropertyJsonLeavesZerosOnFailure(string text, bool ok, ushort lib, uint id)
    {
        // Failures such as three parts, a lib of 70000 or a non-numeric id leave both outputs at
        // zero.
        Assert.Equal((ok, lib, id), (text.TryParseFromPropertyJson(out var l, out var i), l, i));
    }
}
