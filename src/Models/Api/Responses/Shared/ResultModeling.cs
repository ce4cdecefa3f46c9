/*
 * Modeling summary made of a list of LogReport entries, the TotalAdd, TotalUpdata, TotalDelete and
 * TotalError counts, and a comment string.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class ResultModeling
    {
        public List<LogReport> Logs { get; set; }
        public int TotalAdd { get; set; }
        public int TotalUpdata { get; set; }
        public int TotalDelete { get; set; }
        public int TotalError { get; set; }
        public string Coment { get; set; }
    }
}
