/*
 * Small interfaces for ticket records covering identity, customer and requester details, and
 * last-modified information.
 */
using System;

namespace RENVADEX.Core.SOAP
{
    public interface ICustomer
    {
        string Customer_PersonID { get; }
        string Customer_DisplayName { get; }
        string Customer_FirstName { get; }
        string Customer_LastName { get; }
        /// <summary>
        /// Customer_Email and RequestedBy_Email are the only settable members among these
        /// interfaces.
        /// </summary>
        string Customer_Email { get; set; }
    }

    public interface IID
    {
        string ID { get; }
    }

    public interface IRequestedBy
    {
        string RequestedBy_PersonID { get; }
        string RequestedBy_DisplayName { get; }
        string RequestedBy_FirstName { get; }
        string RequestedBy_LastName { get; }
        string RequestedBy_Email { get; set; }
        bool RequestedBySameAsCustomer { get; }
    }

    public interface ILastModifiedDate
    {
        DateTime? Last_Modified_Date { get; }
    }

    /// <summary>
    /// Combines ID and Last_Modified_Date with editor, status, parent and FQID; this is the shape
    /// of data that HandleModifiedSinceLastDateDelegate receives.
    /// </summary>
    public interface ILastModified : IID, ILastModifiedDate
    {
        string Last_Modified_By { get; }
        string Status { get; }
        string ParentID { get; }
        string FQID { get; }
    }

    public delegate bool HandleModifiedSinceLastDateDelegate(ILastModified LastModifiedInfo);
}
