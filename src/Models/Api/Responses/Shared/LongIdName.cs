/*
 * Simple holder pairing a ulong LongId with its Name string.
 */
namespace EvviVel.Models.Api.Responses.Shared
{
    public class LongIdName
    {
        public ulong LongId { get; set; }
        public string Name { get; set; }
    }
}
