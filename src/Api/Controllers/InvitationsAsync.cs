/*
 * Asynchronous twin of the invitation wrapper: the same four operations, aimed at the
 * InvitationsAsync route segment rather than Invitations. The constructor checks the sender and
 * key set, builds the four endpoint URIs from the server URL once, and keeps the key set and
 * sender. Each method awaits WebPostRequestHelper.GetResponseAlertAsync with its endpoint,
 * request, matching key and the shared sender, then returns the resulting Alert. Nothing is
 * changed after construction, so overlapping calls share only readonly fields.
 */
using System;
using System.Threading.Tasks;

using EvviVel.Interfaces.Controllers;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests.Invitations;
using EvviVel.Models.Api.Responses;


namespace EvviVel.Api.Controllers
{
    internal sealed class InvitationsAsync: IInvitationsAsync
    {
        private readonly KeysInvitations keys;
        private readonly Uri uriInviteAsync;
        private readonly Uri uriConfirmInviteAuthkeyAsync;
        private readonly Uri uriInviteNewUserAsync;
        private readonly Uri uriConfirmInviteNewUserAsync;
        private readonly SendRequest sendRequest;

        #region Url

        /// <summary>
        /// The controller segment here is InvitationsAsync, so these calls reach different server
        /// routes than the synchronous class, even though the action names match.
        /// </summary>
        const string urnInviteAsync = "api/v2/InvitationsAsync/Invite";
        const string urnConfirmInviteAuthkeyAsync = "api/v2/InvitationsAsync/ConfirmInviteAuthkey";
        const string urnInviteNewUserAsync = "api/v2/InvitationsAsync/InviteNewUser";
        const string urnConfirmInviteNewUserAsync = "api/v2/InvitationsAsync/ConfirmInviteNewUser";

        #endregion Url

        #region ctors

        internal InvitationsAsync(KeysInvitations keys, string serverUrl, SendRequest sendRequest)
        {
            // The checks come first, so a null sender or key set throws before serverUrl is
            // parsed.
            if (sendRequest == null) throw new ArgumentNullException(nameof(sendRequest));
            if (keys == null) throw new ArgumentNullException(nameof(keys));

            Uri uriServer = UriHelper.GetUri(serverUrl);

            // Same joining rule as the synchronous class: the path has no leading slash and relies
            // on AbsoluteUri ending in a slash. For a host-only address this gives the address
            // followed by api/v2/InvitationsAsync/Invite.
            uriInviteAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnInviteAsync);
            uriConfirmInviteAuthkeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnConfirmInviteAuthkeyAsync);
            uriInviteNewUserAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnInviteNewUserAsync);
            uriConfirmInviteNewUserAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnConfirmInviteNewUserAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }
    
        /// <summary>
        /// Overload that creates a default key set when the caller does not provide one.
        /// </summary>
        internal InvitationsAsync(string serverUrl, SendRequest sendRequest) : this(new KeysInvitations(), serverUrl, sendRequest) { }
    
        #endregion ctors

        #region public
    
        /// <summary>
        /// Because the method awaits the call instead of returning the task directly, an exception
        /// thrown by the helper before its first await is captured in this method's task instead of
        /// being thrown at the call site.
        /// </summary>
        public async Task<Alert> Invite(RequestInvite request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriInviteAsync, request, keys.Invite, sendRequest);
        }

        public async Task<Alert> ConfirmInviteAuthkey(RequestConfirmInviteAuthkey request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriConfirmInviteAuthkeyAsync, request, keys.ConfirmInviteAuthkey, sendRequest);
        }

        public async Task<Alert> InviteNewUser(RequestInviteNewUser request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriInviteNewUserAsync, request, keys.InviteNewUser, sendRequest);
        }

        public async Task<Alert> ConfirmInviteNewUser(RequestConfirmInviteNewUser request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriConfirmInviteNewUserAsync, request, keys.ConfirmInviteNewUser, sendRequest);
        }
    
        #endregion public
    }
}
