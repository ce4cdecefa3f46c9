// Calls the back end the way a program does and prints each answer's Alert.
// Run: dotnet run --project examples/Example -- http://127.0.0.1:5080/
using EvviVel.Api;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Anj;
using EvviVel.Models.Api.Requests.Gardelia;
using EvviVel.Models.Api.Requests.User;
using EvviVel.Models.Api.Responses;

var server = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";

var keys = new MainKeys();
keys.Anj.SearchConcept = "example-anj";
keys.Gardelia.GetName = "example-gardelia";
keys.User.Authorization = "example-user";

using var api = new GardeliaApiWeb(keys, server);

Print("Anj.SearchConcept", api.Anj.SearchConcept(new RequestSearchConcept { Text = "example" }).Alert);
Print("GardeliaAsync.GetName", (await api.GardeliaAsync.GetName(new RequestKeyLibIds())).Alert);
// CheckRights takes no key from MainKeys: the request carries its own.
Print("Billing.CheckRights", api.Billing.CheckRights(new RequestCheckRights { Key = "example-billing" }));
Print("User.Authorization", api.User.Authorization(new RequestAuthorization { Email = "User@Example.com" }).Alert);
Print("Anj.SearchConcept(null)", api.Anj.SearchConcept(null!).Alert);

static void Print(string call, Alert alert) => Console.WriteLine($"{call}: {alert.Code} {alert.Level} {alert.Message}");
