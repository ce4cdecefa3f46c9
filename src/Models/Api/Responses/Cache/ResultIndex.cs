/*
 * Outcome of a single index update, held as a success flag and an optional message in public
 * fields rather than properties. Besides the empty and explicit constructors, a Constructor code
 * sets IsSuccess to false and fills a fixed Russian message.
 */
#nullable enable

using System.Text.Json.Serialization;

namespace EvviVel.Models.Api.Responses.Cache
{
    public class ResultIndex
    {
        public ResultIndex()
        {

        }

        /// <summary>
        /// The message is stored as given and may be null under the field's nullable annotation.
        /// </summary>
        public ResultIndex(bool isSuccess, string message)
        {
            IsSuccess = isSuccess;

            Message = message;
        }

        /// <summary>
        /// An unlisted code leaves IsSuccess false by default and Message null.
        /// </summary>
        public ResultIndex(Constructor constructor)
        {
            switch (constructor)
            {
                case Constructor.ErrorConvert:
                    IsSuccess = false;
                    Message = "Не получилось получить Belon из FieldsGARDELIA";
                    break;
                case Constructor.ErrorNull:
                    IsSuccess = false;
                    Message = "FieldsGARDELIA.model null или не равно \"bel\"";
                    break;
                default:
                    break;
            }
        }

        public enum Constructor
        {
            /// <summary>
            /// Ошибка не получилось преобразовать из FieldsGARDELIA в Belon
            /// </summary>
            ErrorConvert,
            /// <summary>
            /// FieldsGARDELIA.Model == null
            /// </summary>
            ErrorNull
        }

        public bool IsSuccess;
        public string? Message;
    }
}
