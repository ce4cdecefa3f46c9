/*
 * Result types for a renew operation: ResponseReNew holds a main message and a list of ResultIndex
 * entries, and each ResultIndex holds one success flag and message. Each type has a constructor
 * that takes its nested Constructor enum and fills in a fixed Russian error text. The
 * ResponseReNew error cases also set ResultsIndex to null.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Cache
{
    public class ResponseReNew
    {
        public string ResultMain { get; set; }
        /// <summary>
        /// Starts as an empty list, so the parameterless constructor yields a non-null list; the
        /// enum constructor replaces it with null.
        /// </summary>
        public List<ResultIndex> ResultsIndex { get; set; } = new List<ResultIndex>();

        public ResponseReNew() { }
        /// <summary>
        /// Stores the caller's list reference as given, so passing null leaves ResultsIndex null.
        /// </summary>
        public ResponseReNew(string main, List<ResultIndex> indices)
        {
            ResultMain = main;
            ResultsIndex = indices;
        }
        /// <summary>
        /// Every enum member sets ResultMain to its message and ResultsIndex to null; a cast value
        /// outside the enum matches no case, which leaves ResultMain null and the empty list in
        /// place.
        /// </summary>
        public ResponseReNew(Constructor constructor)
        {
            switch (constructor)
            {
                case Constructor.ErrorNotCorrect:
                    ResultMain = "Не корректный запрос.";
                    ResultsIndex = null;
                    break;
                case Constructor.ErrorNull:
                    ResultMain = "Пустой запрос.";
                    ResultsIndex = null;
                    break;
                case Constructor.ErrorModelingIsNull:
                    ResultMain = "Отсуствует modeling = null";
                    ResultsIndex = null;
                    break;
                case Constructor.ErrorPassword:
                    ResultMain = "Неверный пароль";
                    ResultsIndex = null;
                    break;
                case Constructor.IsANJСacheding:
                    ResultMain = "Сервис временно недоступен, ANJ кэшируется";
                    ResultsIndex = null;
                    break;
            }
        }

        public enum Constructor
        {
            ErrorNotCorrect, ErrorNull, ErrorModelingIsNull, ErrorPassword, IsANJСacheding
        }
    }

    public class ResultIndex
    {
        public string Message;
        /// <summary>
        /// Defaults to false, so a ResultIndex built without arguments reads as a failure with a
        /// null Message.
        /// </summary>
        public bool IsSuccess = false;

        public ResultIndex() { }
        public ResultIndex(bool isSuccess, string message)
        {
            IsSuccess = isSuccess;
            Message = message;
        }
        /// <summary>
        /// Both cases set IsSuccess to false along with a fixed message; an unlisted cast value
        /// leaves Message null.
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
            }
        }

        public enum Constructor
        {
            ErrorConvert, ErrorNull
        }
    }
}
