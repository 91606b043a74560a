/*
 * Declares a pair of delegate types for each of four input mapping types. In each pair, one
 * delegate returns void and one returns a Task, and both take a single object of that mapping
 * type.
 */
namespace RENVADEX.Core.SOAP.Remedy.WOI {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    public delegate void InputMapping1Proxy(InputMapping1 Create1_a72f0ab5);
    
    /// <summary>
    /// The Task return type lets a caller await completion, while the parameter type matches the
    /// void delegate above.
    /// </summary>
    public delegate System.Threading.Tasks.Task InputMapping1AsyncProxy(InputMapping1 Create_2918b49f);
    
    public delegate void InputMapping7Proxy(InputMapping7 SetWorkOrder1_8e3f72b5);
    
    public delegate System.Threading.Tasks.Task InputMapping7AsyncProxy(InputMapping7 SetWorkOrder_f816feef);
    
    public delegate void InputMapping7WorkInfoProxy(InputMapping7WorkInfo WorkInfo);
    
    public delegate System.Threading.Tasks.Task InputMapping7WorkInfoAsyncProxy(InputMapping7WorkInfo WorkInfo);
    
    public delegate void InputMapping9UpdateWorkInfoProxy(InputMapping9UpdateWorkInfo UpdateWorkInfo);
    
    public delegate System.Threading.Tasks.Task InputMapping9UpdateWorkInfoAsyncProxy(InputMapping9UpdateWorkInfo UpdateWorkInfo);
}
