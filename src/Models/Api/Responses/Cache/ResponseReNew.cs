/*
 * Response of the cache renewal operation, where ResultMain holds a text message and ResultsIndex
 * a list of per-index outcomes. It is built empty, from an explicit alert, message and index list,
 * or from a Constructor code that writes a fixed Russian error message. The Constructor overload
 * never assigns Alert, so Alert stays null on that path.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Cache
{
    // Внутренний сервис обновления кэша
    public class ResponseReNew : IResponseBase
    {
        /// <summary>
        /// Leaves ResultMain null and ResultsIndex as the empty list from its initializer.
        /// </summary>
        public ResponseReNew()
        {
        }

        /// <summary>
        /// Assigns the arguments as given, so passing null for indices replaces the empty-list
        /// default with null.
        /// </summary>
        public ResponseReNew(Alert alert, string main, List<ResultIndex> indices)
        {
            Alert = alert;

            ResultMain = main;
            ResultsIndex = indices;
        }

        public ResponseReNew(Constructor constructor)
        {
            // Each named code sets ResultsIndex to null, so callers must check for null rather
            // than for an empty list.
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

                // An unlisted value, such as an integer 99 cast to Constructor, leaves ResultMain
                // null and ResultsIndex as the empty list.
                default:
                    break;
            }
        }

        public Alert Alert { get; set; }
        /// <summary>
        /// Закладка которую обновиди
        /// </summary>
        public string ResultMain { get; set; }
        /// <summary>
        /// The initializer runs before any constructor body, so only an explicit assignment
        /// replaces this list.
        /// </summary>
        public List<ResultIndex> ResultsIndex { get; set; } = new();

        public enum Constructor
        {
            /// <summary>
            /// Не правильный синтксиес запроса
            /// </summary>
            ErrorNotCorrect,
            /// <summary>
            /// Одно из полей пустое
            /// </summary>
            ErrorNull,
            /// <summary>
            /// model Отуствует или не равно fast-delete
            /// </summary>
            ErrorModelingIsNull,
            /// <summary>
            /// Пароль не сущестувет
            /// </summary>
            ErrorPassword,
            /// <summary>
            /// Если ANJ запущен процесс кэширования
            /// </summary>
            IsANJСacheding
        }
    }
}
