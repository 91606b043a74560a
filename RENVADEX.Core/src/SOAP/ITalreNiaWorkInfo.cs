/*
 * A read-only view of one work-info entry: submitter, summary, notes, access, type, source, dates
 * and attachment count, with change notification. Three attachment slots each pair a name with
 * byte data. These slots are settable and marked TagIgnore. LoadAttachmentData takes a server and
 * a credential proxy, and IsAttachmentDataLoaded sits beside it.
 */
using RENVADEX.Core.Tags;
using System;
using System.ComponentModel;

namespace RENVADEX.Core.SOAP
{
    public interface ITalreNiaWorkInfo : INotifyPropertyChanged
    {
        string InstanceId { get; }
        string WorkInfo_Submitter { get; }
        string AttachmentSourceGUID { get; }
        string Notes { get; }
        string Summary { get; }
        string View_Access { get; }
        bool IsPublic { get; }
        string WorkInfoSecureLog { get; }
        bool IsLocked { get; }
        DateTime? WorkInfo_CreatedDate { get; }
        DateTime? WorkLogDate { get; }
        string WorkInfo_Type { get; }
        string WorkInfo_Source { get; }
        int AttachmentsNumber { get; }

        /// <summary>
        /// TagIgnore marks all seven attachment members and none of the plain fields above.
        /// </summary>
        [TagIgnore]
        string WorkInfoAttachment1Name { get; set; }
        [TagIgnore]
        string WorkInfoAttachment2Name { get; set; }
        [TagIgnore]
        string WorkInfoAttachment3Name { get; set; }
        [TagIgnore]
        byte[] WorkInfoAttachment1Data { get; set; }
        [TagIgnore]
        byte[] WorkInfoAttachment2Data { get; set; }
        [TagIgnore]
        byte[] WorkInfoAttachment3Data { get; set; }

        [TagIgnore]
        bool IsAttachmentDataLoaded { get; }

        void LoadAttachmentData(RENVADEXServer server, GetCredentialProxy credentialProxy);
    }
}
