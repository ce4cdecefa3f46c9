/*
 * Log entry that implements ILibId through its ushort Lib and uint Id, and also holds Action,
 * Model and CsvId strings, a bool Result and a Coment string.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class LogReport : ILibId
    {
        public string Action { get; set; }
        public string Model { get; set; }
        public string CsvId { get; set; }
        public ushort Lib { get; set; }
        public uint Id { get; set; }
        public bool Result { get; set; }
        public string Coment { get; set; }
    }
}
