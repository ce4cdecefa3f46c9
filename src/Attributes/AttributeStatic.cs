/*
 * Holds the member names and message texts the request validation attributes report, so every
 * attribute names a failed member and words its failure the same way. The message values are
 * Russian-language text.
 */
namespace EvviVel.Attributes
{
    /// <summary>
    /// Member names and messages used by the validation attributes on the requests.
    /// </summary>
    public static class AttributeStatic
    {
        public const string NameArgs = "Arguments";
        public const string NameKey = "Key";
        public const string NameKeyAuth = "AuthKey";
        public const string NameApplications = "Application";

        public const string MsgParametres = "Отсутствуют параметры запроса";
        public const string MsgKeyHmacSha256 = "Ключ не соответствует формату HMAC-SHA256";
        public const string MsgDeviceId = "Некорректный идентификатор устройства";
        public const string MsgKeyAuth = "Отсутствует ключ авторизации";
        public const string MsgApplications = "Не указан идентификатор приложения";
    }
}
