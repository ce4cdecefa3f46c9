/*
 * Drives each controller through the shared test server. A test sets one reply with server.Answer,
 * makes a call through api, then gives Sent the expected path, the key expected to arrive, the
 * returned Alert and the reply's message. Blocking controllers answer on their plain path, and
 * async ones on the same path with "Async" added to the controller segment; both send the same
 * key. Calls that return only an Alert pass it to Sent whole, while the others pass response.Alert
 * and check Result, which is parsed from Answer's second argument. Two tests show that a call
 * outlasting the client timeout returns an Alert with Code "Exception".
 */
using EvviVel.Api;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Anj;
using EvviVel.Models.Api.Requests.Billing;
using EvviVel.Models.Api.Requests.Cache;
using EvviVel.Models.Api.Requests.Ecp;
using EvviVel.Models.Api.Requests.Gardelia;
using EvviVel.Models.Api.Requests.Guest;
using EvviVel.Models.Api.Requests.Integration;
using EvviVel.Models.Api.Requests.Invitations;
using EvviVel.Models.Api.Requests.Pars;
using EvviVel.Models.Api.Requests.Registration;

namespace EvviVel.Tests;

/// <summary>
/// One blocking and one async call of each controller, through GardeliaApiWeb.
/// </summary>
public class ControllerTests : ApiTests
{
    [Fact]
    public async Task ConceptSearch()
    {
        // Answer's first argument is the reply's message and the optional second is the JSON that
        // becomes Result, here a one-element array of objects.
        server.Answer("anj", """[{"name":"found"}]""");
        var one = api.Anj.SearchConcept(new RequestSearchConcept());
        Sent("ANJ/SearchConcept", "Anj.SearchConcept", one.Alert, "anj");
        Assert.Equal("found", one.Result[0].Name);

        // "[[]]" is a list holding one empty list, enough to show the nested result type parses.
        server.Answer("list", "[[]]");
        var list = await api.AnjAsync.SearchConceptList(new RequestSearchConceptList());
        // The key name stays the same across the two controllers: "Anj.SearchConceptList" arrives
        // on the "ANJAsync" path.
        Sent("ANJAsync/SearchConceptList", "Anj.SearchConceptList", list.Alert, "list");
    }

    [Fact]
    public async Task BillingInfoAndRights()
    {
        // A JSON string literal, so Result is the bare text "v1".
        server.Answer("about", "\"v1\"");
        var about = await api.BillingAsync.About(new RequestAbout());
        Sent("BillingAsync/About", "Billing.About", about.Alert, "about");
        Assert.Equal("v1", about.Result);

        // CheckRights passes no MainKeys entry: the request's own key is what arrives.
        server.Answer("rights");
        // CheckRights returns only an Alert, so the whole result goes to Sent.
        var rights = api.Billing.CheckRights(new RequestCheckRights { Key = "own" });
        Sent("Billing/CheckRights", "own", rights, "rights");
    }

    [Fact]
    public async Task CacheStateAndRenewal()
    {
        server.Answer("cached", "true");
        var state = api.Cache.IsANJCacheding(new RequestCaching());
        Sent("Cache/IsANJCacheding", "Cache.IsANJCacheding", state.Alert, "cached");
        Assert.True(state.Result);

        server.Answer("pulled");
        var pull = await api.CacheAsync.SyncDbForcePull(new RequestSyncDbForcePull());
        // The key that arrives is "Cache.SyncDB", which shows that key names do not always follow
        // method names.
        Sent("CacheAsync/SyncDbForcePull", "Cache.SyncDB", pull.Alert, "pulled");
    }

    [Fact]
    public async Task FPDescriptions()
    {
        server.Answer("fp", """{"namesLF":"lf"}""");
        var one = api.Ecp.GetFPDescriptions(new RequestGetFPDescriptions());
        Sent("Ecp/GetFPDescriptions", "Ecp.GetFPDescriptions", one.Alert, "fp");
        Assert.Equal("lf", one.Result.NamesLF);

        server.Answer("fp async");
        var two = await api.EcpAsync.GetFPDescriptions(new RequestGetFPDescriptions());
        Sent("EcpAsync/GetFPDescriptions", "Ecp.GetFPDescriptions", two.Alert, "fp async");
    }

    [Fact]
    public async Task ModellingAndMerging()
    {
        server.Answer("modelled", """{"coment":"c"}""");
        var model = api.Gardelia.Modeling(new RequestModeling());
        Sent("GARDELIA/Modeling", "Gardelia.Modeling", model.Alert, "modelled");
        Assert.Equal("c", model.Result.Coment);

        server.Answer("merged");
        var union = await api.GardeliaAsync.UnionConcepts(new RequestUnionConcepts());
        Sent("GARDELIAAsync/UnionConcepts", "Gardelia.UnionConcepts", union.Alert, "merged");
    }

    [Fact]
    public async Task Graphs()
    {
        server.Answer("semantic");
        var one = api.Gardelia.GetSemantic(new RequestGetSemantic());
        Sent("GARDELIA/GetSemantic", "Gardelia.GetSemantic", one.Alert, "semantic");

        server.Answer("between");
        var two = await api.GardeliaAsync.GetGraphsBetween(new RequestGetGraphsBetween());
        Sent("GARDELIAAsync/GetGraphsBetween", "Gardelia.GetGraphsBetween", two.Alert, "between");
    }

    [Fact]
    public async Task CodesAndNames()
    {
        server.Answer("codes", """["c1"]""");
        // GetCode, GetName, GetVarcharDB and GetDouble all take RequestKeyLibIds; only the path
        // and the key differ.
        var codes = api.Gardelia.GetCode(new RequestKeyLibIds());
        Sent("GARDELIA/GetCode", "Gardelia.GetCode", codes.Alert, "codes");
        Assert.Equal("c1", codes.Result[0]);

        server.Answer("names");
        var names = await api.GardeliaAsync.GetName(new RequestKeyLibIds());
        Sent("GARDELIAAsync/GetName", "Gardelia.GetName", names.Alert, "names");
    }

    [Fact]
    public async Task TypedValues()
    {
        server.Answer("varchar", "[[]]");
        var varchar = api.Gardelia.GetVarcharDB(new RequestKeyLibIds());
        Sent("GARDELIA/GetVarcharDB", "Gardelia.GetVarcharDB", varchar.Alert, "varchar");
        // The outer list holds one element, itself an empty list.
        Assert.Empty(varchar.Result[0]);

        server.Answer("double");
        var number = await api.GardeliaAsync.GetDouble(new RequestKeyLibIds());
        Sent("GARDELIAAsync/GetDouble", "Gardelia.GetDouble", number.Alert, "double");
    }

    [Fact]
    public async Task GuestAccounts()
    {
        server.Answer("guest", "\"g1\"");
        var guest = api.Guest.Create(new RequestCreate());
        Sent("Guest/Create", "Guest.Create", guest.Alert, "guest");
        Assert.Equal("g1", guest.Result);

        server.Answer("registered");
        var user = await api.GuestAsync.RegisterUserFromGuest(new RequestRegisterUserFromGuest());
        Sent("GuestAsync/RegisterUserFromGuest", "Guest.RegisterUserFromGuest", user.Alert, "registered");
    }

    [Fact]
    public async Task IntegrationConfigAndSnapshots()
    {
        // An empty JSON object yields an empty Result collection.
        server.Answer("libs", "{}");
        var libs = api.Integration.GetLibsKeysByLPU(new RequestGetLibsKeys());
        Sent("Integration/GetLibsKeysByLPU", "Integration.GetLibsKeysByLPU", libs.Alert, "libs");
        Assert.Empty(libs.Result);

        server.Answer("config");
        var config = await api.IntegrationAsync.GetAndWriteConfig(new RequestGetAndWriteConfig());
        // GetAndWriteConfig returns only an Alert, passed to Sent whole.
        Sent("IntegrationAsync/GetAndWriteConfig", "Integration.GetAndWriteConfig", config, "config");
    }

    [Fact]
    public async Task Invitations()
    {
        server.Answer("invited");
        var invite = api.Invitations.Invite(new RequestInvite());
        Sent("Invitations/Invite", "Invitations.Invite", invite, "invited");

        server.Answer("confirmed");
        var confirm = await api.InvitationsAsync.ConfirmInviteNewUser(new RequestConfirmInviteNewUser());
        Sent("InvitationsAsync/ConfirmInviteNewUser", "Invitations.ConfirmInviteNewUser", confirm, "confirmed");

        // The blocking calls go through the sender built with the caller's timeout and retries.
        server.Delay = TimeSpan.FromSeconds(5);
        // A 200 ms timeout against a 5 s server delay, so every attempt ends by timeout. The using
        // declaration disposes this extra client when the test ends.
        using var timed = new GardeliaApiWeb(server.Url, TimeSpan.FromMilliseconds(200), 1);
        // The failure comes back as an Alert with Code "Exception" rather than as a thrown
        // exception.
        Assert.Equal("Exception", timed.Invitations.Invite(new RequestInvite()).Code);
    }

    [Fact]
    public async Task Parsing()
    {
        server.Answer("parsed", "[]");
        var parsed = api.Pars.ParsingConcept(new RequestParsingConcept());
        Sent("Pars/ParsingConcept", "Pars.ParsingConcept", parsed.Alert, "parsed");
        // An empty JSON array gives an empty Result.
        Assert.Empty(parsed.Result);

        server.Answer("meaning");
        var meaning = await api.ParsAsync.MeaningObjects(new RequestMeaningObjects());
        Sent("ParsAsync/MeaningObjects", "Pars.MeaningObjects", meaning.Alert, "meaning");
    }

    [Fact]
    public async Task Registration()
    {
        server.Answer("sent");
        var sent = api.Registration.Send(new RequestRegistrationSend());
        Sent("Registration/Send", "Registration.Send", sent, "sent");

        server.Answer("user");
        var user = await api.RegistrationAsync.RegisterUserByUser(new RequestRegisterUserByUser());
        Sent("RegistrationAsync/RegisterUserByUser", "Registration.RegisterUserByUser", user.Alert, "user");

        // The async calls go through the sender built with the caller's timeout and retries.
        server.Delay = TimeSpan.FromSeconds(5);
        using var timed = new GardeliaApiWeb(server.Url, TimeSpan.FromMilliseconds(200), 1);
        // The awaited result shows the same outcome on the async path.
        Assert.Equal("Exception", (await timed.RegistrationAsync.Send(new RequestRegistrationSend())).Code);
    }
}
