// WSDL groups whose generated classes are not in this tree. Files import them with `using`, so
// the namespaces are declared here to let those imports resolve.
namespace RENVADEX.Core.SOAP.Remedy.AOI { }
namespace RENVADEX.Core.SOAP.Remedy.ARWeb { }
namespace RENVADEX.Core.SOAP.Remedy.CFG { }
namespace RENVADEX.Core.SOAP.Remedy.Core { }
namespace RENVADEX.Core.SOAP.Remedy.DOC { }
namespace RENVADEX.Core.SOAP.Remedy.FCR { }
namespace RENVADEX.Core.SOAP.Remedy.FPL { }
namespace RENVADEX.Core.SOAP.Remedy.INT { }
namespace RENVADEX.Core.SOAP.Remedy.KMG { }
namespace RENVADEX.Core.SOAP.Remedy.PPL { }
namespace RENVADEX.Core.SOAP.Remedy.PRB { }
namespace RENVADEX.Core.SOAP.Remedy.PRO { }
namespace RENVADEX.Core.SOAP.Remedy.PWD { }
namespace RENVADEX.Core.SOAP.Remedy.RKM { }
namespace RENVADEX.Core.SOAP.Remedy.TA { }
namespace RENVADEX.Core.SOAP.Remedy.TKT { }
namespace RENVADEX.Core.SOAP.Remedy.USR { }
// Other namespaces that files of this part import and nothing declares.
namespace RENVADEX.Shared.Delegates { }
namespace RENVADEX.Core.CMDB { }
namespace RENVADEX.Core.Extensions { }
namespace RENVADEX.Shared.Http { }
namespace RENVADEX.Shared.Model { }
namespace RENVADEX.Shared.Utilities.Validation { }
namespace RENVADEX.Core.SOAP.Clients { }
namespace RENVADEX.Core.SOAP.Service { }
namespace RENVADEX.Core.SOAP.TaskMgnt { }
namespace RENVADEX.Shared.Server { }
namespace RENVADEX.Core.Extension { }
