using System;

namespace EvviVel.Api.Common.Helpers;

/// <summary>
/// Builds the absolute Uri of a server or endpoint address as given; no slash is added.
/// </summary>
public static class UriHelper
{
    public static Uri GetUri(string uri) => new Uri(uri, UriKind.Absolute);
}
