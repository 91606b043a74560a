/*
 * Turns a query or a free-text expression into a ServiceNow filter through the injected qualifier
 * builder, after fetching the form's search fields. Free text is matched as an exact request
 * number, a numeric suffix, or a compiled qualifier.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace RENVADEX.Core.ServiceNow
{
	internal class SNQualBuilderService
	{
		SNQualBuilder QualBuilder;

		public SNQualBuilderService(SNQualBuilder builder)
		{
			this.QualBuilder = builder;
		}

		public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, IQuery query)
		{
			// When SearchQual is null, the search fields are not fetched at all.
			var filter = QualBuilder.AND(
				query.SearchQual == null ? null : QualBuilder.CompileQual(query.SearchQual, await server.GetSearchFieldsAsync(credentialProxy, query.Form).ConfigureAwait(false))
				);

			return filter;
		}

        public async Task<RenvadexQuery<T>> Build<T>(RENVADEXServer server, GetCredentialProxy credentialProxy, String form, String name, String expression, int startRecord = 0) where T : QueryViewBase<T>
        {
            expression = expression.Trim();

            var start = startRecord;
            // The end is start plus the page size, so start 20 with a page size of 50 gives rows
            // 20 to 70.
            var end = startRecord + server.PageSize;

            return new RenvadexQuery<T>(name, expression, "Unknown", start, end);
        }

        public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, String form, String expression)
		{
			var searchFields  = await server.GetSearchFieldsAsync(credentialProxy, form).ConfigureAwait(false);
			var hasRequestID = searchFields?.Any(f => f.Names.Contains(RENVADEX.Core.ServiceNow.ID.RequestID)) ?? false;
			var hasParentID  = searchFields?.Any(f => f.Names.Contains(RENVADEX.Core.ServiceNow.ID.ParentID)) ?? false;

			// An exact match needs a Number search field and an expression the server accepts as
			// valid; the expression is first replaced by its resolved form.
			if (hasRequestID && server.IsValid(expression))
			{
				var exact = false;
				var request = server.GetRecord(expression);
				expression = request.RenvadexClass.Resolve(expression, out exact);
				return QualBuilder.QualEquals(RENVADEX.Core.ServiceNow.ID.RequestID, expression);
			} 
			else if (hasRequestID && Regex.Match(expression, @"^\d{1,12}$").Success)         return QualBuilder.EndWith(RENVADEX.Core.ServiceNow.ID.RequestID, expression);
			else                                                                                 return QualBuilder.CompileQual(expression, searchFields);
		}
	}
}
