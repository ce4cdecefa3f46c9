using System;
using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Billing
{
    /// <summary>
    /// Returns the resolved user id together with the application codes the SDK may use.
    /// </summary>
    public class AlertUserID : IResponseBase
    {
        public Alert Alert { get; set; }
        /// <summary>
        /// Left at 0 when it is not filled in.
        /// </summary>
        public UInt32 UserId { get; set; }
        /// <summary>
        /// Коды приложений к которым SDK получил доступ
        /// </summary>
        public List<string> Applications { get; set; }
    }
}
