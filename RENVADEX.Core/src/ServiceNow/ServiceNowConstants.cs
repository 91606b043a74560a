/*
 * String constants for ServiceNow Table API requests: the accepted values of the display-value
 * parameter, table names, and comma-separated field lists that are sent as sysparm_fields.
 */
namespace RENVADEX.Core.ServiceNow
{
    public class ServiceNowDisplayValues
    {
        public const string True = "true";
        public const string False = "false";
        /// <summary>
        /// Asks for both the raw value and the display text of each field, which is why
        /// ServiceNowJsonConverter handles objects that hold value and display_value.
        /// </summary>
        public const string All = "all";
    }

    public class ServiceNowTables
    {
        public const string ApplicationProfile = "u_renvadex4office_application_profile";
        public const string SysUser = "sys_user";
        public const string SysUserGroupMember = "sys_user_grmember";
        public const string SysUserGroup = "sys_user_group";
        public const string Task = "task";
        public const string sysUserHasRole = "sys_user_has_role";

        /// <summary>
        /// Dotted entries such as role.name and user.sys_id ask for fields of the referenced
        /// record; the converter handles these keys in its separate dotted-key pass.
        /// </summary>
        public const string sysUserHasRole_fields = "sys_id,inherited,state,role,role.name,role.sys_name,user.name,user.sys_id";
        /// <summary>
        /// Field list for task queries; entries like opened_by.name or location.name are dot-walked
        /// reference fields, while the plain opened_by key is converted on its own.
        /// </summary>
        public const string task_fields = "sys_id,parent,made_sla,watch_list,upon_reject,sys_updated_on,approval_history,number,sys_updated_by,opened_by,opened_by.name,opened_by.company,opened_by.email,opened_by.vip,opened_by.employee_number,sys_created_on,state,sys_created_by,knowledge,order,closed_at,cmdb_ci,delivery_plan,contract,impact,active,work_notes_list,business_service,priority,time_worked,expected_start,opened_at,business_duration,group_list,work_end,approval_set,work_notes,short_description,correlation_display,delivery_task,work_start,assignment_group,assignment_group.name,additional_assignee_list,description,calendar_duration,close_notes,service_offering,sys_class_name,closed_by,follow_up,contact_type,urgency,company,company.name,reassignment_count,activity_due,assigned_to,assigned_to.name,comments,approval,sla_due,comments_and_work_notes,due_date,sys_mod_count,sys_tags,escalation,upon_approval,correlation_id,location,location.name";

    }
}
