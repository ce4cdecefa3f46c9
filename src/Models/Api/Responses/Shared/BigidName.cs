/*
 * Simple holder pairing a uint BigId with its Name string.
 */
namespace EvviVel.Models.Api.Responses.Shared
{
    public class BigidName
    {
        public uint BigId { get; set; }
        public string Name { get; set; }
    }
}
