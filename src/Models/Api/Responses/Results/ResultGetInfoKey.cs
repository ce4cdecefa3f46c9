namespace EvviVel.Models.Api.Responses.Results
{
    /// <summary>
    /// IsActive being non-null signals that the limits were not met. EndDateActualInTimestamp being
    /// null means no end date.
    /// </summary>
    public class ResultGetInfoKey
    {
        /// <summary>
        /// не null - ограничения не выполнены
        /// </summary>
        public bool? IsActive { get; set; }
        /// <summary>
        /// null - без ограничений;
        /// </summary>
        public long? EndDateActualInTimestamp { get; set; }
    }
}
