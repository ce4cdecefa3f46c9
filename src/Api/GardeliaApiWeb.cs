/*
 * Builds a client facade over a set of HTTP controllers. Each public constructor turns its
 * arguments (keys, server URL, and optionally a retry count, timeout and logger) into one or two
 * SendRequest instances. The private main constructor then resolves the server URI once and builds
 * eleven synchronous and eleven asynchronous controllers that all share those instances. Callers
 * reach the controllers through the read-only properties. Disposing the facade disposes the
 * SendRequest instances and their HttpClients, so later posts through its controllers run on
 * disposed clients.
 */
using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Controllers;
using EvviVel.Api.Keys;

namespace EvviVel.Api
{
    public sealed class GardeliaApiWeb : Interfaces.IGardeliaApiInterface, IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call, so a later call or the finalizer does no further work.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Resolved once in the constructor. Its AbsoluteUri string is what every controller
        /// receives and what ServerUriAbsolute returns.
        /// </summary>
        private readonly Uri serverUri;

        /// <summary>
        /// Shared by all 22 controllers. It retries only when a public constructor with retryCount
        /// built it.
        /// </summary>
        private readonly SendRequest sendRequest;
        /// <summary>
        /// Passed only to the Cache, Guest, Integration, Gardelia and User controllers and their
        /// async counterparts. Without a retryCount it is the same object as sendRequest. With one
        /// it is a separate non-retrying instance that uses the default timeout, not the caller's.
        /// </summary>
        private readonly SendRequest sendRequestNoRetry;

        private readonly Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger;

        /// <summary>
        /// Synchronous controllers. Each pairs with the async field of the same name below and gets
        /// the same key group and SendRequest instances.
        /// </summary>
        private readonly Interfaces.Controllers.IAnj anj;
        private readonly Interfaces.Controllers.IBilling billing;
        private readonly Interfaces.Controllers.ICache cache;
        private readonly Interfaces.Controllers.IEcp ecp;
        private readonly Interfaces.Controllers.IGuest guest;
        private readonly Interfaces.Controllers.IIntegration integration;
        private readonly Interfaces.Controllers.IInvitations invitations;
        private readonly Interfaces.Controllers.IPars pars;
        private readonly Interfaces.Controllers.IRegistration registration;
        private readonly Interfaces.Controllers.IGardelia gardelia;
        private readonly Interfaces.Controllers.IUser user;

        private readonly Interfaces.Controllers.IAnjAsync anjAsync;
        private readonly Interfaces.Controllers.IBillingAsync billingAsync;
        private readonly Interfaces.Controllers.ICacheAsync cacheAsync;
        private readonly Interfaces.Controllers.IEcpAsync ecpAsync;
        private readonly Interfaces.Controllers.IGuestAsync guestAsync;
        private readonly Interfaces.Controllers.IIntegrationAsync integrationAsync;
        private readonly Interfaces.Controllers.IInvitationsAsync invitationsAsync;
        private readonly Interfaces.Controllers.IParsAsync parsAsync;
        private readonly Interfaces.Controllers.IRegistrationAsync registrationAsync;
        private readonly Interfaces.Controllers.IGardeliaAsync gardeliaAsync;
        private readonly Interfaces.Controllers.IUserAsync userAsync;

        /// <summary>
        /// disposing is true only when called from Dispose(). From the finalizer it is false, and
        /// the SendRequest objects are left to their own finalizers.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // The controller objects get no Dispose call. After this, their posts go
                    // through disposed HttpClients.
                    sendRequest.Dispose();
                    sendRequestNoRetry.Dispose();
                }

                disposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It
        /// releases nothing and only marks the instance.
        /// </summary>
        ~GardeliaApiWeb() => Dispose(false);

        /// <summary>
        /// Every public constructor ends here. Each controller gets its own key group from keys,
        /// the shared base URL string and sendRequest. The five groups that also take
        /// sendRequestNoRetry get the second client as well.
        /// </summary>
        private GardeliaApiWeb(MainKeys keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb>? logger = null)
        {
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;

            // The Uri is built before any controller, and the controllers receive only its
            // AbsoluteUri string, so all 22 use the identical base address.
            serverUri = UriHelper.GetUri(serverUrl);

            anj = new Anj(keys.Anj, serverUri.AbsoluteUri, this.sendRequest);
            billing = new Billing(keys.Billing, serverUri.AbsoluteUri, this.sendRequest);
            cache = new Cache(keys.Cache, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            ecp = new Ecp(keys.Ecp, serverUri.AbsoluteUri, this.sendRequest);
            guest = new Guest(keys.Guest, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            integration = new Integration(keys.Integration, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            invitations = new Invitations(keys.Invitations, serverUri.AbsoluteUri, this.sendRequest);
            pars = new Pars(keys.Pars, serverUri.AbsoluteUri, this.sendRequest);
            registration = new Registration(keys.Registration, serverUri.AbsoluteUri, this.sendRequest);
            gardelia = new Gardelia(keys.Gardelia, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            user = new User(keys.User, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);

            // Mirrors the block above argument for argument, so a sync call and its async
            // counterpart use the same key settings, base URL and HttpClient.
            anjAsync = new AnjAsync(keys.Anj, serverUri.AbsoluteUri, this.sendRequest);
            billingAsync = new BillingAsync(keys.Billing, serverUri.AbsoluteUri, this.sendRequest);
            cacheAsync = new CacheAsync(keys.Cache, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            ecpAsync = new EcpAsync(keys.Ecp, serverUri.AbsoluteUri, this.sendRequest);
            guestAsync = new GuestAsync(keys.Guest, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            integrationAsync = new IntegrationAsync(keys.Integration, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            invitationsAsync = new InvitationsAsync(keys.Invitations, serverUri.AbsoluteUri, this.sendRequest);
            parsAsync = new ParsAsync(keys.Pars, serverUri.AbsoluteUri, this.sendRequest);
            registrationAsync = new RegistrationAsync(keys.Registration, serverUri.AbsoluteUri, this.sendRequest);
            gardeliaAsync = new GardeliaAsync(keys.Gardelia, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);
            userAsync = new UserAsync(keys.User, serverUri.AbsoluteUri, this.sendRequest, this.sendRequestNoRetry);

            if (logger is not null)
                this.logger = logger;
        }
        /// <summary>
        /// Passes one SendRequest as both clients, so every controller posts through one HttpClient
        /// under one policy.
        /// </summary>
        private GardeliaApiWeb(MainKeys keys, string serverUrl, SendRequest sendRequest) : this(keys, serverUrl, sendRequest, sendRequest) { }

        #region public GardeliaApiWeb(...) constructors

        /// <summary>
        /// Overloads without retryCount build one non-retrying SendRequest and take the
        /// single-instance route. Its default timeout is 1,000,000 ms (1000 s) unless a timeout is
        /// given.
        /// </summary>
        public GardeliaApiWeb(MainKeys keys, string serverUrl) : this(keys, serverUrl, new SendRequest()) { }
        /// <summary>
        /// Overloads with retryCount build a retrying SendRequest plus a fresh non-retrying one.
        /// For example, retryCount 3 lets a post that throws HttpRequestException be sent up to 4
        /// times on the main client, but only once on the second.
        /// </summary>
        public GardeliaApiWeb(MainKeys keys, string serverUrl, int retryCount) : this(keys, serverUrl, new SendRequest(retryCount), new SendRequest()) { }
        /// <summary>
        /// The logger is handed to the retrying SendRequest, which writes a warning before each
        /// retry.
        /// </summary>
        public GardeliaApiWeb(MainKeys keys, string serverUrl, int retryCount, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger) : this(keys, serverUrl, new SendRequest(retryCount, logger), new SendRequest()) { }

        /// <summary>
        /// Same as the keyed overloads, but uses a newly built MainKeys in place of caller-supplied
        /// keys.
        /// </summary>
        public GardeliaApiWeb(string serverUrl) : this(new MainKeys(), serverUrl, new SendRequest()) { }
        public GardeliaApiWeb(string serverUrl, int retryCount) : this(new MainKeys(), serverUrl, new SendRequest(retryCount), new SendRequest()) { }
        public GardeliaApiWeb(string serverUrl, int retryCount, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger) : this(new MainKeys(), serverUrl, new SendRequest(retryCount, logger), new SendRequest()) { }

        /// <summary>
        /// HttpClient.Timeout applies per request, so with retries each attempt gets the full
        /// timeout. Total time can reach (retryCount + 1) timeouts plus the delays between
        /// attempts.
        /// </summary>
        public GardeliaApiWeb(MainKeys keys, string serverUrl, TimeSpan timeout) : this(keys, serverUrl, new SendRequest(timeout)) { }
        public GardeliaApiWeb(MainKeys keys, string serverUrl, TimeSpan timeout, int retryCount) : this(keys, serverUrl, new SendRequest(retryCount, timeout), new SendRequest()) { }
        public GardeliaApiWeb(MainKeys keys, string serverUrl, TimeSpan timeout, int retryCount, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger) : this(keys, serverUrl, new SendRequest(retryCount, logger, timeout), new SendRequest()) { }

        public GardeliaApiWeb(string serverUrl, TimeSpan timeout) : this(new MainKeys(), serverUrl, new SendRequest(timeout)) { }
        public GardeliaApiWeb(string serverUrl, TimeSpan timeout, int retryCount) : this(new MainKeys(), serverUrl, new SendRequest(retryCount, timeout), new SendRequest()) { }
        public GardeliaApiWeb(string serverUrl, TimeSpan timeout, int retryCount, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger) : this(new MainKeys(), serverUrl, new SendRequest(retryCount, logger, timeout), new SendRequest()) { }

        /// <summary>
        /// These overloads read timeout as milliseconds and SendRequest converts it, so 30000 means
        /// 30 s.
        /// </summary>
        public GardeliaApiWeb(MainKeys keys, string serverUrl, long timeout) : this(keys, serverUrl, new SendRequest(timeout)) { }
        public GardeliaApiWeb(MainKeys keys, string serverUrl, long timeout, int retryCount) : this(keys, serverUrl, new SendRequest(retryCount, timeout), new SendRequest()) { }
        public GardeliaApiWeb(MainKeys keys, string serverUrl, long timeout, int retryCount, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger) : this(keys, serverUrl, new SendRequest(retryCount, logger, timeout), new SendRequest()) { }

        public GardeliaApiWeb(string serverUrl, long timeout) : this(new MainKeys(), serverUrl, new SendRequest(timeout)) { }
        public GardeliaApiWeb(string serverUrl, long timeout, int retryCount) : this(new MainKeys(), serverUrl, new SendRequest(retryCount, timeout), new SendRequest()) { }
        public GardeliaApiWeb(string serverUrl, long timeout, int retryCount, Microsoft.Extensions.Logging.ILogger<GardeliaApiWeb> logger) : this(new MainKeys(), serverUrl, new SendRequest(retryCount, logger, timeout), new SendRequest()) { }

        #endregion

        /// <summary>
        /// Returns the string form of the resolved URI, the same value every controller was built
        /// with.
        /// </summary>
        public string ServerUriAbsolute => serverUri.AbsoluteUri;
        /// <summary>
        /// Each property returns the instance built in the constructor, the same object on every
        /// read.
        /// </summary>
        public Interfaces.Controllers.IAnj Anj => anj;
        public Interfaces.Controllers.IBilling Billing => billing;
        public Interfaces.Controllers.ICache Cache => cache;
        public Interfaces.Controllers.IEcp Ecp => ecp;
        public Interfaces.Controllers.IGuest Guest => guest;
        public Interfaces.Controllers.IIntegration Integration => integration;
        public Interfaces.Controllers.IInvitations Invitations => invitations;
        public Interfaces.Controllers.IPars Pars => pars;
        public Interfaces.Controllers.IRegistration Registration => registration;
        public Interfaces.Controllers.IGardelia Gardelia => gardelia;
        public Interfaces.Controllers.IUser User => user;

        public Interfaces.Controllers.IAnjAsync AnjAsync => anjAsync;
        public Interfaces.Controllers.IBillingAsync BillingAsync => billingAsync;
        public Interfaces.Controllers.ICacheAsync CacheAsync => cacheAsync;
        public Interfaces.Controllers.IEcpAsync EcpAsync => ecpAsync;
        public Interfaces.Controllers.IGuestAsync GuestAsync => guestAsync;
        public Interfaces.Controllers.IIntegrationAsync IntegrationAsync => integrationAsync;
        public Interfaces.Controllers.IInvitationsAsync InvitationsAsync => invitationsAsync;
        public Interfaces.Controllers.IParsAsync ParsAsync => parsAsync;
        public Interfaces.Controllers.IRegistrationAsync RegistrationAsync => registrationAsync;
        public Interfaces.Controllers.IGardeliaAsync GardeliaAsync => gardeliaAsync;
        public Interfaces.Controllers.IUserAsync UserAsync => userAsync;
    }
}
