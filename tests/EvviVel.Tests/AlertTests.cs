/*
 * Pins the code, title, level, message and sticky flag produced by each Alert factory and setter.
 * Also shows that the extension helpers read and change those same fields.
 */
using EvviVel.Common.Extensions.Models.Api.Response;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Tests;

/// <summary>
/// The Alert factories, setters and extensions.
/// </summary>
public class AlertTests
{
    [Fact]
    public void FactoriesBuildSuccessOrErrorAlerts()
    {
        var ok = Alert.GetOk("done");
        // Success alerts default to Sticky false, and GetOk stores its argument as Message.
        Assert.Equal(("200", "OK", "success", "done", false), (ok.Code, ok.Title, ok.Level, ok.Message, ok.Sticky));
        Assert.Equal(("202", "success"), (Alert.GetAccepted().Code, Alert.GetAccepted().Level));

        var bad = Alert.GetBadRequest();
        // Error alerts default to Sticky true, which separates them from success alerts.
        Assert.Equal(("400", "Bad Request", "error", true), (bad.Code, bad.Title, bad.Level, bad.Sticky));

        var code500 = Alert.GetCode500("broken");
        Assert.Equal(("500", "Internal Server Error", "error", "broken"), (code500.Code, code500.Title, code500.Level, code500.Message));
    }

    [Fact]
    public void SettersOverwriteEveryField()
    {
        var alert = new Alert();
        alert.BadRequest("no");
        // Setters use titles without spaces, such as "BadRequest" and "InternalError". The
        // factories use "Bad Request" and "Internal Server Error", so any check on Title must
        // allow for both forms.
        Assert.Equal(("400", "BadRequest", "error", "no", true), (alert.Code, alert.Title, alert.Level, alert.Message, alert.Sticky));

        alert.Ok();
        // Ok() resets Message to null and Sticky to false, so a reused alert keeps nothing from
        // its earlier state.
        Assert.Equal(("200", "OK", "success", null, false), (alert.Code, alert.Title, alert.Level, alert.Message, alert.Sticky));

        alert.InternalError("x", sticky: false);
        // The sticky argument overrides the error default that BadRequest showed above.
        Assert.Equal(("500", "InternalError", false), (alert.Code, alert.Title, alert.Sticky));

        alert.Accepted("later");
        Assert.Equal(("202", "Accepted", "success", "later"), (alert.Code, alert.Title, alert.Level, alert.Message));
    }

    [Fact]
    public void ExtensionsCheckAndSetTheLevelAndCode()
    {
        var alert = Alert.GetOk();
        Assert.True(alert.IsLevelSuccess() && alert.IsCode200());

        // SetLevel changes the instance in place and returns it, which allows chained calls.
        Assert.Same(alert, alert.SetLevel("error"));
        Assert.False(alert.IsLevelSuccess());
        Assert.False(Alert.GetBadRequest().IsCode200());
    }
}
