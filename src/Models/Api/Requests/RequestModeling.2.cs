using System.Collections.Generic;

namespace EvviVel.Models.API.Requests
{
    /// <summary>
    /// Modeling request whose Modeling list holds the FieldsGARDELIA entries to process.
    /// </summary>
    public class RequestModeling
    {
        public string Key { get; set; }
        public string Action { get; set; }
        public string Model { get; set; }
        public int User { get; set; }
        public ushort Lib { get; set; }
        public bool Cache { get; set; }
        public int Mode { get; set; }
        public List<Shared.FieldsGARDELIA> Modeling { get; set; }
    }
}
