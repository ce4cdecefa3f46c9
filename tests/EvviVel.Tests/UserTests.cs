/*
 * Runs each User endpoint through GardeliaApiWeb. server.Answer scripts the next reply's message
 * and optional JSON result, the call is made sync or async, and Sent checks the path, key and
 * Alert message. Sync calls go to User/..., async ones to UserAsync/..., and both are expected to
 * send the key text User.<method>.
 */
using EvviVel.Api;
using EvviVel.Models.Api.Requests.User;

namespace EvviVel.Tests;

/// <summary>
/// The User controllers, through GardeliaApiWeb.
/// </summary>
public class UserTests : ApiTests
{
    [Fact]
    public async Task SignIn()
    {
        // The result is a JSON string literal, so it reads back as auth-1 without quotes.
        server.Answer("signed in", "\"auth-1\"");
        var signIn = api.User.Authorization(new RequestAuthorization());
        Sent("User/Authorization", "User.Authorization", signIn.Alert, "signed in");
        Assert.Equal("auth-1", signIn.Result);

        // AuthCheck carries no key, and none is added to its body.
        server.Answer("checked");
        var check = await api.UserAsync.AuthCheck(new RequestAuthCheck { AuthKey = "auth-1" });
        // A null key means the request went out with no key at all.
        Sent("UserAsync/AuthCheck", null, check, "checked");
        // The body holds only the camelCase authKey member.
        Assert.Equal("""{"authKey":"auth-1"}""", server.Last.Body.GetRawText());
    }

    [Fact]
    public async Task Passwords()
    {
        server.Answer("mailed");
        var recovery = api.User.Recovery(new RequestRecovery());
        Sent("User/Recovery", "User.Recovery", recovery, "mailed");

        server.Answer("changed");
        var change = await api.UserAsync.ChangePassword(new RequestChangePassword());
        Sent("UserAsync/ChangePassword", "User.ChangePassword", change, "changed");
    }

    [Fact]
    public async Task UserAccounts()
    {
        server.Answer("info");
        var info = api.User.GetUserInfoByEmail(new RequestGetUserInfoByEmail());
        Sent("User/GetUserInfoByEmail", "User.GetUserInfoByEmail", info.Alert, "info");

        // The JSON number 17 becomes the uint Result.
        server.Answer("generated", "17");
        var generated = await api.UserAsync.GenerateUserByAuthkey(new RequestGenerateUserByAuthkey());
        Sent("UserAsync/GenerateUserByAuthkey", "User.GenerateUserByAuthkey", generated.Alert, "generated");
        Assert.Equal(17u, generated.Result);
    }

    [Fact]
    public async Task PaidKeysAndDevices()
    {
        server.Answer("paid");
        var paid = api.User.PaidUserCreateOrAddService(new RequestPaidUserCreateOrAddService());
        Sent("User/PaidUserCreateOrAddService", "User.PaidUserCreateOrAddService", paid.Alert, "paid");

        server.Answer("device");
        var device = await api.UserAsync.CheckOrAddDeviceId(new RequestCheckOrAddDeviceId());
        Sent("UserAsync/CheckOrAddDeviceId", "User.CheckOrAddDeviceId", device, "device");
    }

    [Fact]
    public async Task ReadsAreRetriedButChangesAreSentOnce()
    {
        var logger = new RecordingLogger();
        // Nothing listens on the free port, so every call fails and only the retry policy decides
        // how many attempts and warnings occur.
        using var retrying = new GardeliaApiWeb($"http://127.0.0.1:{TestServer.FreePort()}/", 1, logger);

        Assert.Equal("Exception", (await retrying.UserAsync.PaidUserLockKey(new RequestPaidUserLockKey())).Alert.Code);
        Assert.Equal("Exception", retrying.User.ResetPassword(new RequestResetPassword()).Code);
        // The lock-key and reset-password changes fail without a single retry warning.
        Assert.Empty(logger.Warnings);

        Assert.Equal("Exception", retrying.User.GetInfoKey(new RequestGetInfoKey()).Alert.Code);
        // The GetInfoKey read is retried, leaving one warning tagged by Polly.
        Assert.Single(logger.Warnings);
        Assert.StartsWith("[Polly]", logger.Warnings[0]);
    }
}
