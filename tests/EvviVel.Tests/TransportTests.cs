/*
 * Drives GardeliaApiWeb against the shared test server to show how each outcome reaches the
 * caller. A null request is answered locally. A non-200 status, a transport failure or a timeout
 * each become an Alert instead of an exception. An empty request key is filled from the main keys.
 * Typed calls expose the Alert on their response, while Invite returns the Alert itself.
 */
using System.Net;
using EvviVel.Api;
using EvviVel.Models.Api.Requests.Anj;
using EvviVel.Models.Api.Requests.Invitations;

namespace EvviVel.Tests;

/// <summary>
/// How GardeliaApiWeb's senders turn every outcome into a response or an Alert.
/// </summary>
public class TransportTests : ApiTests
{
    [Fact]
    public async Task NullRequestIsAnsweredLocallyWith400AndNothingIsSent()
    {
        var typed = api.Anj.SearchConcept(null!).Alert;
        var bare = await api.InvitationsAsync.Invite(null!);

        foreach (var alert in new[] { typed, bare })
            Assert.Equal(("400", "BadRequest", "error", "Request is null"), (alert.Code, alert.Title, alert.Level, alert.Message));
        // The null check runs before any HTTP call, so the server has logged no request.
        Assert.Empty(server.Requests);
    }

    [Fact]
    public async Task NonOkStatusBecomesCode500AlertAnd500CarriesItsBody()
    {
        server.Status = HttpStatusCode.NotFound;
        server.Body = "missing";

        var notFound = api.Anj.SearchConcept(new RequestSearchConcept()).Alert;
        // The Code is 500 although the status was 404, and the body is left out of the message.
        Assert.Equal(("500", "error", "HttpStatus is (404) Title = NotFound"), (notFound.Code, notFound.Level, notFound.Message));

        server.Status = HttpStatusCode.InternalServerError;
        server.Body = "boom";
        var failed = await api.InvitationsAsync.Invite(new RequestInvite());
        // For a 500, the body follows the status text after a blank line.
        Assert.Equal("HttpStatus is (500) Title = InternalServerError\r\n\r\nboom", failed.Message);

        // Only 200 counts as success.
        server.Status = HttpStatusCode.Created;
        // The body is still set here but is not appended, since only a 500 carries it.
        Assert.Equal("HttpStatus is (201) Title = Created", (await api.AnjAsync.SearchConcept(new RequestSearchConcept())).Alert.Message);
    }

    [Fact]
    public async Task UnreachableServerGivesTheExceptionAlert()
    {
        // Nothing listens on a free port, so the connection fails in both the sync and the async
        // path.
        using var unreachable = new GardeliaApiWeb($"http://127.0.0.1:{TestServer.FreePort()}/");

        var typed = unreachable.Anj.SearchConcept(new RequestSearchConcept()).Alert;
        var bare = await unreachable.InvitationsAsync.Invite(new RequestInvite());

        foreach (var alert in new[] { typed, bare })
            Assert.Equal(("Exception", "SendRequest.Post", "error"), (alert.Code, alert.Title, alert.Level));
    }

    [Fact]
    public void KeySetOnTheRequestWinsAndAnEmptyOneIsFilledFromMainKeys()
    {
        api.Anj.SearchConcept(new RequestSearchConcept { Key = "own" });
        server.Last.Is("ANJ/SearchConcept", "own");

        api.Anj.SearchConcept(new RequestSearchConcept { Key = "" });
        // An empty key counts as unset, and the fixture's main key for this method is sent in its
        // place.
        server.Last.Is("ANJ/SearchConcept", "Anj.SearchConcept");
        Assert.Equal("MicroServices BackEnd", server.Last.UserAgent);
    }

    [Fact]
    public async Task TimeoutGivenAsTimeSpanOrMillisecondsEndsTheCallWithTheExceptionAlert()
    {
        // The server waits far longer than either 200 ms timeout, so both clients give up first
        // and report an Alert rather than throwing.
        server.Delay = TimeSpan.FromSeconds(5);
        using var bySpan = new GardeliaApiWeb(server.Url, TimeSpan.FromMilliseconds(200));
        using var byMilliseconds = new GardeliaApiWeb(TestServer.NamedKeys(), server.Url, 200L);

        Assert.Equal("Exception", bySpan.Anj.SearchConcept(new RequestSearchConcept()).Alert.Code);
        Assert.Equal("Exception", (await byMilliseconds.AnjAsync.SearchConcept(new RequestSearchConcept())).Alert.Code);
    }
}
