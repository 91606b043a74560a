/*
 * A read-only contract for a record with identifiers, status and priority fields, dates,
 * configuration items, and assignee and manager groups, and it raises change notification. It
 * exposes its work-info entries as ITalreNiaWorkInfo objects. CanAddWorkInfo, MaxAttachmentNumber
 * and GetDefaultWorkInfoSource sit beside AddWorkInfo, which takes a RENVADEXServer and a
 * GetCredentialProxy.
 */
using RENVADEX.Core.Tags;
using System;
using System.ComponentModel;

namespace RENVADEX.Core.SOAP
{
    public interface ITalreNiaItem : INotifyPropertyChanged, ILastModified, IID, ILastModifiedDate
    {
        string InstanceId { get; }
        string ParentInstanceId { get; }
        string Status_Reason { get; }
        string Priority { get; }
        string Urgency { get; }
        string Impact { get; }
        DateTime? Submit_Date { get; }
        DateTime? Target_Date { get; }
        string Submitter { get; }
        string TicketType { get; }
        string ServiceCI { get; }
        string ServiceCI_ReconID { get; }
        string CI { get; }
        string CI_ReconID { get; }
        string CI_FormName { get; }
        string Company { get; }
        string Description { get; }
        string Notes { get; }
        string Assignee_SupportCompany { get; }
        string Assignee_SupportOrganization { get; }
        string Assignee_SupportGroup { get; }
        string Assignee_GroupID { get; }
        string Assignee { get; }
        string Assignee_LoginID { get; }
        string Manager_SupportCompany { get; }
        string Manager_SupportOrganization { get; }
        string Manager_SupportGroup { get; }
        string Manager_GroupID { get; }
        string Manager { get; }
        string Manager_LoginID { get; }
        /// <summary>
        /// An array of work-info entries, each typed as ITalreNiaWorkInfo.
        /// </summary>
        ITalreNiaWorkInfo[] WorkInfosSource { get; }

        bool IsAssigned { get; }
        bool IsActive { get; }
        bool IsDuplicate { get; }
        string FilterContent { get; }

        bool CanAddWorkInfo { get; }
        int MaxAttachmentNumber { get; }
        /// <summary>
        /// A read-only string property, not a method, despite its Get prefix.
        /// </summary>
        string GetDefaultWorkInfoSource { get; }
        /// <summary>
        /// Attachment names and contents come as two separate arrays, with contents typed as
        /// object, and workInfoDate is nullable.
        /// </summary>
        void AddWorkInfo(RENVADEXServer server, GetCredentialProxy credentialProxy, string submitter, string summary, string notes, string source, string workInfoType, bool isPublic, DateTime? workInfoDate, string[] fileNames, object[] datas);
    }
}
