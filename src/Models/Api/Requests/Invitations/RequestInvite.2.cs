/*
 * Carries an invitation: caller key and auth key, the invited email, a list of role codes and an
 * application name.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Invitations
{
    public class RequestInvite
    {
        private string _invitedEmailLower;
        public string Key { get; set; }
        public string AuthKey { get; set; }
        /// <summary>
        /// The setter stores value.ToLower(), so "AbC" reads back as "abc". Lowercasing follows the
        /// current culture.
        /// </summary>
        public string InvitedEmail { get => _invitedEmailLower; set => _invitedEmailLower = value.ToLower(); }
        public List<string> InvitedRoleCodes { get; set; }
        public string Application { get; set; } // "appDTC"
    }
}
