/*
 * Lightweight item whose identity, status and last-modified data are abstract members, with an
 * FQID derived from ParentID and ID.
 */
using System;
using System.Xml.Serialization;

namespace RENVADEX.Core.SOAP.Remedy
{
    public abstract class BaseCoreLightItem : ILastModified, IID, ILastModifiedDate
    {

        [XmlIgnore]
        public abstract string ID { get; set; }
        [XmlIgnore]
        public abstract string ParentID { get; set; }
        [XmlIgnore]
        public abstract DateTime? Last_Modified_Date { get; set; }
        [XmlIgnore]
        public abstract string Last_Modified_By { get; set; }
        [XmlIgnore]
        public abstract string Status { get; set; }

        [XmlIgnore]
        public string FQID
        {
            get
            {
                // A non-blank ParentID "P1" with ID "I9" gives "P1/I9"; otherwise ID is returned
                // as it is, even when null or blank.
                var result = !string.IsNullOrWhiteSpace(ParentID) ? ParentID + "/" + ID : ID;

                return result;
            }
        }
    }
}
