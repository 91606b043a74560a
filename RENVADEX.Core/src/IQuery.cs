/*
 * Read-only description of a ticket search: form, ticket types, status groups, submitter, assignee
 * and manager filters with their group options, a search qualification and a last-modified cutoff.
 * IDs is the only member a consumer can also set.
 */
using System.Collections.Generic;

namespace RENVADEX.Core
{
    public interface IQuery
    {
        string Form { get; }
        List<string> TicketTypes { get; }
        List<StatusGroup> StatusGroups { get; }
        bool ShowUnassigned { get; }
        int TimeLimitedStatusLenght { get; }
        object[] Submitters { get; }

        object[] Assignees { get; }
        bool AssignedToMySelectedGroups { get; }
        string[] AssignedToGroups { get; }

        object[] Managers { get; }
        bool ManagedByMySelectedGroups { get; }
        string[] ManagedByGroups { get; }
        string SearchQual { get; }
        System.DateTime? LastModifiedDated { get; }
        List<string> IDs { get; set; }
    }
}
