/*
 * Declares the controller contract: an authentication key is checked through CheckUser, and each
 * data method takes a typed request object and returns its own response type. Several request
 * types serve a list method and a field method.
 */
using EvviVel.Models.Api.Requests.Core;
using EvviVel.Models.Api.Responses.Billing;
using EvviVel.Models.Api.Responses.Core;

namespace EvviVel.Interfaces.Controllers
{
	public interface ICore
	{
		AlertUserID CheckUser(string authKey);
		ResponseBooleanListDB GetBooleanListDB(RequestBoolean request);
		ResponseBooleanField GetBooleanFields(RequestBoolean request);

		ResponseConceptDB GetConceptDB(RequestConcept request);

		ResponseDateListDB GetDateListDB(RequestDate request);
		ResponseDateField GetDateFields(RequestDate request);

		ResponseDescriptionsListDB GetDescriptionsListDB(RequestDescriptions request);
		ResponseDescriptionsField GetDescriptionsFields(RequestDescriptions request);

		ResponseDoubleListDB GetDoubleListDB(RequestDouble request);
		ResponseDoubleField GetDoubleFields(RequestDouble request);

		ResponseGraphNamesLevels GetGraphNamesLevels(RequestGraph request);

		ResponseNames GetNames(RequestNames request);
		ResponseNamesField GetNamesFields(RequestNames request);
		ResponseNamesListDB GetNamesListDB(RequestNames request);

		/// <summary>
		/// RequestValue carries a row, a column, an optional type string, optional numeric bounds
		/// and the Lib1/Id1 and Lib2/Id2 pairs.
		/// </summary>
		ResponseValueListDB GetValueListDB(RequestValue request);

		ResponseVarcharListDB GetVarcharListDB(RequestVarchar request);
		/// <summary>
		/// RequestVarchar adds no members to RequestBase.
		/// </summary>
		ResponseVarchar GetVarchar(RequestVarchar request);
	}
}
