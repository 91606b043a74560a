using RENVADEX.Core.ServiceNow;

namespace RENVADEX.Outlook.ViewModel.ServiceNow
{
    /// <summary>
    /// A journal entry of a ServiceNow item in the tree; the parser sets its members by name.
    /// </summary>
    public partial class SN_WorkInfoViewModel
    {
        public WorkInfo_Table WorkInfo { get; } = new WorkInfo_Table();

        public object sys_created_on { get => WorkInfo.sys_created_on; set => WorkInfo.sys_created_on = value; }
        public string sys_created_by { get => WorkInfo.sys_created_by; set => WorkInfo.sys_created_by = value; }
        public string element { get => WorkInfo.element; set => WorkInfo.element = value; }
        public string value { get => WorkInfo.value; set => WorkInfo.value = value; }
        public string type { get => WorkInfo.type; set => WorkInfo.type = value; }
    }
}
