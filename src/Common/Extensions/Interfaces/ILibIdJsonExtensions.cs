using System.Text;
using EvviVel.Interfaces;

namespace EvviVel.Common.Extensions.Interfaces
{
    /// <summary>
    /// Методы Json расширения для <see cref="ILibId"/>
    /// </summary>
    public static class ILibIdJsonExtensions
    {
        /// <summary>
        /// Формирует строку для свойства в JSON.
        /// </summary>
        /// <param name="libId"><see cref="ILibId"/>,</param>
        /// <returns>_содержащий лиюлиотеки и идентификатор.</returns>
        public static string ToStringInPropertyJson(this ILibId libId)
        {
            // Produces "Lib:Id", for example 12:345, the format that TryParseFromPropertyJson
            // reads back.
            var buf = new StringBuilder();
            buf.Append(libId.Lib);
            buf.Append(':');
            buf.Append(libId.Id);
            return buf.ToString();
        }

        /// <summary>
        /// Из строки из JSON в пару.
        /// </summary>
        /// <param name="str">Строка в виде "Lib:Id".</param>
        /// <param name="lib">Библиотека.</param>
        /// <param name="id">Идентификатор концепта.</param>
        /// <returns>Удачное получение пары.</returns>
        public static bool TryParseFromPropertyJson(this string str, out ushort lib, out uint id)
        {
            lib = 0;
            id = 0;
            if (string.IsNullOrEmpty(str))
                return false;
            // Exactly one colon is allowed; "1:2:3" splits into three parts and is rejected.
            var pars = str.Split(':');
            if (pars.Length != 2)
                return false;
            // Lib must fit a ushort, so "70000:5" fails. The parse follows the current culture's
            // number rules.
            if (!ushort.TryParse(pars[0], out lib))
                return false;
            if (!uint.TryParse(pars[1], out id))
            {
                // Resets lib so that, on any failure, both out values are zero.
                lib = 0;
                return false;
            }

            return true;
        }
    }
}
