namespace EvviVel.Api.Keys
{
    /// <summary>
    /// Содержит неизменяемый набор ключей для подключения
    /// к нужным контроллерам.
    /// </summary>
    public class MainKeys
    {
        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Anj.
        /// </summary>
        public KeysAnj Anj { get; set; } = new KeysAnj();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Billing.
        /// </summary>
        public KeysBilling Billing { get; set; } = new KeysBilling();
    
        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Cache.
        /// </summary>
        public KeysCache Cache { get; set; } = new KeysCache();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Ecp.
        /// </summary>
        public KeysEcp Ecp { get; set; } = new KeysEcp();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Guest.
        /// </summary>
        public KeysGuest Guest { get; set; } = new KeysGuest();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Integration.
        /// </summary>
        public KeysIntegration Integration { get; set; } = new KeysIntegration();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Invitations.
        /// </summary>
        public KeysInvitations Invitations { get; set; } = new KeysInvitations();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Pars.
        /// </summary>
        public KeysPars Pars { get; set; } = new KeysPars();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Registration.
        /// </summary>
        public KeysRegistration Registration { get; set; } = new KeysRegistration();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам Gardelia.
        /// </summary>
        public KeysGardelia Gardelia { get; set; } = new KeysGardelia();

        /// <summary>
        /// Содержит ключи для подключения и обращения к api-методам User.
        /// </summary>
        public KeysUser User { get; set; } = new KeysUser();
    }
}
