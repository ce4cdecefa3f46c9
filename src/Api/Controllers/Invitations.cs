/*
 * Wraps four invitation operations of a remote API as synchronous calls. The constructor validates
 * its arguments, turns the server URL into four fixed endpoint URIs once, and stores a key set and
 * a request sender. Each public method hands its endpoint, its request object, the matching key
 * and the shared sender to WebPostRequestHelper.GetResponseAlert and returns the Alert it gives
 * back. All fields are readonly after construction, so the methods can be called in any order.
 */
using System;

using EvviVel.Interfaces.Controllers;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests.Invitations;
using EvviVel.Models.Api.Responses;


namespace EvviVel.Api.Controllers
{
    internal sealed class Invitations: IInvitations
    {
        /// <summary>
        /// Supplies the per-operation value passed with each call; one instance serves all four
        /// methods.
        /// </summary>
        private readonly KeysInvitations keys;
        private readonly Uri uriInvite;
        private readonly Uri uriConfirmInviteAuthkey;
        private readonly Uri uriInviteNewUser;
        private readonly Uri uriConfirmInviteNewUser;
        private readonly SendRequest sendRequest;

        #region Url

        const string urnInvite = "api/v2/Invitations/Invite";
        const string urnConfirmInviteAuthkey = "api/v2/Invitations/ConfirmInviteAuthkey";
        const string urnInviteNewUser = "api/v2/Invitations/InviteNewUser";
        const string urnConfirmInviteNewUser = "api/v2/Invitations/ConfirmInviteNewUser";

        #endregion Url

        #region ctors

        internal Invitations(KeysInvitations keys, string serverUrl, SendRequest sendRequest)
        {
            // Both checks run before any URI is built, so a null sender or key set fails at once,
            // before serverUrl is looked at.
            if (sendRequest == null) throw new ArgumentNullException(nameof(sendRequest));
            if (keys == null) throw new ArgumentNullException(nameof(keys));

            Uri uriServer = UriHelper.GetUri(serverUrl);

            // The relative paths have no leading slash, so they are appended straight to
            // AbsoluteUri. For a server address with only a host, Uri ends AbsoluteUri with the
            // root slash, so the result is that address followed by api/v2/Invitations/Invite.
            uriInvite = UriHelper.GetUri(uriServer.AbsoluteUri + urnInvite);
            uriConfirmInviteAuthkey = UriHelper.GetUri(uriServer.AbsoluteUri + urnConfirmInviteAuthkey);
            uriInviteNewUser = UriHelper.GetUri(uriServer.AbsoluteUri + urnInviteNewUser);
            uriConfirmInviteNewUser = UriHelper.GetUri(uriServer.AbsoluteUri + urnConfirmInviteNewUser);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }
    
        /// <summary>
        /// Convenience overload that supplies a freshly created default key set to the main
        /// constructor.
        /// </summary>
        internal Invitations(string serverUrl, SendRequest sendRequest) : this(new KeysInvitations(), serverUrl, sendRequest) { }
    
        #endregion ctors
    
        #region public

        public Alert Invite(RequestInvite request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriInvite, request, keys.Invite, sendRequest);
        }

        public Alert ConfirmInviteAuthkey(RequestConfirmInviteAuthkey request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriConfirmInviteAuthkey, request, keys.ConfirmInviteAuthkey, sendRequest);
        }
    
        public Alert InviteNewUser(RequestInviteNewUser request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriInviteNewUser, request, keys.InviteNewUser, sendRequest);
        }

        public Alert ConfirmInviteNewUser(RequestConfirmInviteNewUser request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriConfirmInviteNewUser, request, keys.ConfirmInviteNewUser, sendRequest);
        }
    
        #endregion public
    }
}
