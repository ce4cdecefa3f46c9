using EvviVel.Models.Api.Responses;

namespace EvviVel.Common.Extensions.Models.Api.Response
{
    /// <summary>
    /// Helpers for checking and setting Alert fields.
    /// </summary>
    public static class AlertExtensions
    {
        /// <summary>
        /// Проверяет, что это сообщение об успешном выполнении.
        /// </summary>
        /// <param name="alert">Запись.</param>
        /// <returns>Истина: это сообщение об успешном выполнении.</returns>
        public static bool IsLevelSuccess(this Alert alert) => Alert.Const.LevelSuccess.Equals(alert.Level);

        /// <summary>
        /// Проверяет, что Code — 200.
        /// </summary>
        /// <param name="alert">Запись (не null).</param>
        /// <returns>Истина: Code — "200"  (<see cref="Alert.Const.Code200"/>).</returns>
        public static bool IsCode200(this Alert alert) => Alert.Const.Code200.Equals(alert.Code);

        /// <summary>
        /// Устанавливает поле Level.
        /// </summary>
        /// <param name="alert">Запись (не null).</param>
        /// <param name="level">Уровень сообщения.</param>
        /// <returns>Запись с установленным полем Level.</returns>
        public static Alert SetLevel(this Alert alert, string level)
        {
            // Mutates the given instance in place; the same reference is returned so calls can be
            // chained.
            alert.Level = level;
            return alert;
        }
    }
}
