namespace EvviVel.Api.Keys
{
    /// <summary>
    /// Содержит неизменяемые ключи для подключения
    /// контроллеров, отвечающих за аутентификацию и юзеров,
    /// обращения к api-методам Mkb.
    /// </summary>
    public class KeysUser
    {
        /// <summary>
        /// Ключ для api-метода для авторизации пользователя.
        /// </summary>
        public string Authorization { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для отправки ссылки на восстановление пароля.
        /// </summary>
        public string Recovery { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для сброса пароля.
        /// </summary>
        public string ResetPassword { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для получения информации о пользователе.
        /// </summary>
        public string GetUserInfoByEmail { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для получения и генерации информации
        /// о пользователе.
        /// </summary>
        public string GenerateUserByAuthkey { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для добавления услуги пользователю.
        /// </summary>
        public string AddServiceByAuthkey { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для смены пароля.
        /// </summary>
        public string ChangePassword { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для смены типа пользователя на
        /// пользователя по умолчанию.
        /// </summary>
        public string ChangeTypeUserFromAnonymousToDefault { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для добавления пользователю
        /// программного ключа.
        /// </summary>
        public string PaidUserCreateOrAddService { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для обновления даты окончания действия ключа.
        /// </summary>
        public string PaidUserUpdateDateStopByKey { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для блокировки ключа.
        /// </summary>
        public string PaidUserLockKey { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для раблокировки ключа.
        /// </summary>
        public string PaidUserUnlockKey { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для получения информации о ключе.
        /// </summary>
        public string GetInfoKey { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для проверки привязки ключа к устройству.
        /// </summary>
        public string CheckOrAddDeviceId { get; set; } = string.Empty;

        /// <summary>
        /// Ключ для api-метода для сброса привязки ключа к устройству.
        /// </summary>
        public string ResetDeviceId { get; set; } = string.Empty;
    }
}
