// Stand-in for the back end that this library calls (the real service is not here). It answers
// every POST /api/v2/{route}/{method} with an alert that tells where the request went and with
// which key, and keeps no data. It is a billing and licence stand-in too: it answers unpaid, so the
// Billing calls but About and the paid-key and device calls of User are refused. Nothing makes it
// answer paid.
// Start: dotnet run --project stubs/BackEnd -- --urls http://127.0.0.1:5080
using System.Text.Json;

var app = WebApplication.CreateBuilder(args).Build();

string[] paidUserCalls = ["PaidUserCreateOrAddService", "PaidUserUpdateDateStopByKey", "PaidUserLockKey",
    "PaidUserUnlockKey", "GetInfoKey", "CheckOrAddDeviceId", "ResetDeviceId"];

app.MapPost("/api/v2/{route}/{method}", async (string route, string method, HttpRequest request) =>
{
    using var body = await JsonDocument.ParseAsync(request.Body);
    var key = body.RootElement.ValueKind == JsonValueKind.Object && body.RootElement.TryGetProperty("key", out var member)
        && member.ValueKind == JsonValueKind.String ? member.GetString() : string.Empty;

    var paidCall = route is "Billing" or "BillingAsync"
        ? method != "About"
        : route is "User" or "UserAsync" && paidUserCalls.Contains(method);

    var alert = paidCall
        ? new { code = "403", title = "Forbidden", level = "error", message = $"No paid service is active for key '{key}'" }
        : new { code = "200", title = "OK", level = "success", message = $"{route}/{method} key={key}" };

    // The calls that return a bare Alert read the top level; the typed responses read "alert".
    return Results.Json(new { alert.code, alert.title, alert.level, alert.message, alert });
});

app.Run();
