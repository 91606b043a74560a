#pragma warning disable 1591

namespace RENVADEX.Core.SOAP.Remedy.AP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:RENVADEX4Office-AP_Detail-Signature")]
    public partial class InputMapping3Approval : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string detailSigIdField;

        private string approval_StatusField;

        private string priorityField;

        private string commentsField;

        private string next_ApproversField;

        private string if_Multiple_ApproversField;

        private bool if_Multiple_ApproversFieldSpecified;

        private string approversField;

        private string submitterDtlField;

        private System.Nullable<System.DateTime> createDateSigField;

        private bool createDateSigFieldSpecified;

        private string statusDtlField;

        private string approval_IDField;

        private string signature_Instance_IDField;

        private string processField;

        private string applicationField;

        private string requestField;

        private System.Nullable<System.DateTime> process_Due_DateField;

        private bool process_Due_DateFieldSpecified;

        private System.Nullable<System.DateTime> signature_Due_DateField;

        private bool signature_Due_DateFieldSpecified;

        private string notification_MessageField;

        private string subjectField;

        private string additional_FieldsField;

        private System.Nullable<int> levelField;

        private bool levelFieldSpecified;

        private string completedField;

        private bool completedFieldSpecified;

        private System.Nullable<int> intSigDueNotifiedField;

        private bool intSigDueNotifiedFieldSpecified;

        private string approval_MethodField;

        private bool approval_MethodFieldSpecified;

        private System.Nullable<int> intProcDueNotifiedField;

        private bool intProcDueNotifiedFieldSpecified;

        private string comments_WebField;

        private string process_Instance_IdField;

        private string submitterSigField;

        private System.Nullable<System.DateTime> modifiedDateSigField;

        private bool modifiedDateSigFieldSpecified;

        private string signature_IDField;

        private string signature_MethodField;

        private bool signature_MethodFieldSpecified;

        private string approval_ErrorField;

        private string original_ApproversField;

        private string approver_SignatureField;

        private string alternate_SignatureField;

        private string more_InformationField;

        private string reached_DoneField;

        private bool reached_DoneFieldSpecified;

        private string reassign_ToField;

        private System.Nullable<int> levelSigField;

        private bool levelSigFieldSpecified;

        private string requesterField;

        private System.Nullable<System.DateTime> signatureModDateField;

        private bool signatureModDateFieldSpecified;

        private string roleIDField;

        private string fullNameField;

        private string role_NameField;

        private string f14301Field;

        private string f14302Field;

        private string f14303Field;

        private string f14304Field;

        private string f14305Field;

        private string f14306Field;

        private string f14307Field;

        private string f14308Field;

        private string f14309Field;

        private string f14310Field;

        private string f14506Field;

        private string f14507Field;

        private string f14508Field;

        private string f14509Field;

        private string f14510Field;

        private string f14511Field;

        private string f14512Field;

        private string f14513Field;

        private string f14516Field;

        private System.Nullable<int> orderField;

        private bool orderFieldSpecified;

        private string attach_attachmentNameField;

        private byte[] attach_attachmentDataField;

        private System.Nullable<int> attach_attachmentOrigSizeField;

        private bool attach_attachmentOrigSizeFieldSpecified;

        private string justificationField;

        private string signing_MethodField;

        private bool signing_MethodFieldSpecified;

        private System.Nullable<System.DateTime> actualModDateField;

        private bool actualModDateFieldSpecified;

        private System.Nullable<System.DateTime> due_Soon_TimeField;

        private bool due_Soon_TimeFieldSpecified;

        private System.Nullable<System.DateTime> sigTermStateDateField;

        private bool sigTermStateDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DetailSigId {
            get {
                return this.detailSigIdField;
            }
            set {
                this.detailSigIdField = value;
                this.RaisePropertyChanged("DetailSigId");
            }
        }
        
        [Enumeration(TypeName="Approval_StatusType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Approval_Status {
            get {
                return this.approval_StatusField;
            }
            set {
                this.approval_StatusField = value;
                this.RaisePropertyChanged("Approval_Status");
            }
        }
        
        [Enumeration(TypeName="PriorityType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("Priority");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("Comments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Next_Approvers {
            get {
                return this.next_ApproversField;
            }
            set {
                this.next_ApproversField = value;
                this.RaisePropertyChanged("Next_Approvers");
            }
        }
        
        [Enumeration(TypeName="If_Multiple_ApproversType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string If_Multiple_Approvers {
            get {
                return this.if_Multiple_ApproversField;
            }
            set {
                this.if_Multiple_ApproversField = value;
                this.RaisePropertyChanged("If_Multiple_Approvers");
                this.If_Multiple_ApproversSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool If_Multiple_ApproversSpecified {
            get {
                return this.if_Multiple_ApproversFieldSpecified;
            }
            set {
                this.if_Multiple_ApproversFieldSpecified = value;
                this.RaisePropertyChanged("If_Multiple_ApproversSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Approvers {
            get {
                return this.approversField;
            }
            set {
                this.approversField = value;
                this.RaisePropertyChanged("Approvers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SubmitterDtl {
            get {
                return this.submitterDtlField;
            }
            set {
                this.submitterDtlField = value;
                this.RaisePropertyChanged("SubmitterDtl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> CreateDateSig {
            get {
                return this.createDateSigField;
            }
            set {
                this.createDateSigField = value;
                this.RaisePropertyChanged("CreateDateSig");
                this.CreateDateSigSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSigSpecified {
            get {
                return this.createDateSigFieldSpecified;
            }
            set {
                this.createDateSigFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSigSpecified");
            }
        }
        
        [Enumeration(TypeName="StatusDtlType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=false)]
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StatusDtl {
            get {
                return this.statusDtlField;
            }
            set {
                this.statusDtlField = value;
                this.RaisePropertyChanged("StatusDtl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Approval_ID {
            get {
                return this.approval_IDField;
            }
            set {
                this.approval_IDField = value;
                this.RaisePropertyChanged("Approval_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Signature_Instance_ID {
            get {
                return this.signature_Instance_IDField;
            }
            set {
                this.signature_Instance_IDField = value;
                this.RaisePropertyChanged("Signature_Instance_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
                this.RaisePropertyChanged("Process");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
                this.RaisePropertyChanged("Application");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Request {
            get {
                return this.requestField;
            }
            set {
                this.requestField = value;
                this.RaisePropertyChanged("Request");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> Process_Due_Date {
            get {
                return this.process_Due_DateField;
            }
            set {
                this.process_Due_DateField = value;
                this.RaisePropertyChanged("Process_Due_Date");
                this.Process_Due_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Process_Due_DateSpecified {
            get {
                return this.process_Due_DateFieldSpecified;
            }
            set {
                this.process_Due_DateFieldSpecified = value;
                this.RaisePropertyChanged("Process_Due_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<System.DateTime> Signature_Due_Date {
            get {
                return this.signature_Due_DateField;
            }
            set {
                this.signature_Due_DateField = value;
                this.RaisePropertyChanged("Signature_Due_Date");
                this.Signature_Due_DateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signature_Due_DateSpecified {
            get {
                return this.signature_Due_DateFieldSpecified;
            }
            set {
                this.signature_Due_DateFieldSpecified = value;
                this.RaisePropertyChanged("Signature_Due_DateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Notification_Message {
            get {
                return this.notification_MessageField;
            }
            set {
                this.notification_MessageField = value;
                this.RaisePropertyChanged("Notification_Message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Additional_Fields {
            get {
                return this.additional_FieldsField;
            }
            set {
                this.additional_FieldsField = value;
                this.RaisePropertyChanged("Additional_Fields");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("Level");
                this.LevelSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelSpecified {
            get {
                return this.levelFieldSpecified;
            }
            set {
                this.levelFieldSpecified = value;
                this.RaisePropertyChanged("LevelSpecified");
            }
        }
        
        [Enumeration(TypeName="CompletedType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string Completed {
            get {
                return this.completedField;
            }
            set {
                this.completedField = value;
                this.RaisePropertyChanged("Completed");
                this.CompletedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompletedSpecified {
            get {
                return this.completedFieldSpecified;
            }
            set {
                this.completedFieldSpecified = value;
                this.RaisePropertyChanged("CompletedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> intSigDueNotified {
            get {
                return this.intSigDueNotifiedField;
            }
            set {
                this.intSigDueNotifiedField = value;
                this.RaisePropertyChanged("intSigDueNotified");
                this.intSigDueNotifiedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intSigDueNotifiedSpecified {
            get {
                return this.intSigDueNotifiedFieldSpecified;
            }
            set {
                this.intSigDueNotifiedFieldSpecified = value;
                this.RaisePropertyChanged("intSigDueNotifiedSpecified");
            }
        }
        
        [Enumeration(TypeName="Approval_MethodType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string Approval_Method {
            get {
                return this.approval_MethodField;
            }
            set {
                this.approval_MethodField = value;
                this.RaisePropertyChanged("Approval_Method");
                this.Approval_MethodSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Approval_MethodSpecified {
            get {
                return this.approval_MethodFieldSpecified;
            }
            set {
                this.approval_MethodFieldSpecified = value;
                this.RaisePropertyChanged("Approval_MethodSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> intProcDueNotified {
            get {
                return this.intProcDueNotifiedField;
            }
            set {
                this.intProcDueNotifiedField = value;
                this.RaisePropertyChanged("intProcDueNotified");
                this.intProcDueNotifiedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intProcDueNotifiedSpecified {
            get {
                return this.intProcDueNotifiedFieldSpecified;
            }
            set {
                this.intProcDueNotifiedFieldSpecified = value;
                this.RaisePropertyChanged("intProcDueNotifiedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string Comments_Web {
            get {
                return this.comments_WebField;
            }
            set {
                this.comments_WebField = value;
                this.RaisePropertyChanged("Comments_Web");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string Process_Instance_Id {
            get {
                return this.process_Instance_IdField;
            }
            set {
                this.process_Instance_IdField = value;
                this.RaisePropertyChanged("Process_Instance_Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string SubmitterSig {
            get {
                return this.submitterSigField;
            }
            set {
                this.submitterSigField = value;
                this.RaisePropertyChanged("SubmitterSig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<System.DateTime> ModifiedDateSig {
            get {
                return this.modifiedDateSigField;
            }
            set {
                this.modifiedDateSigField = value;
                this.RaisePropertyChanged("ModifiedDateSig");
                this.ModifiedDateSigSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModifiedDateSigSpecified {
            get {
                return this.modifiedDateSigFieldSpecified;
            }
            set {
                this.modifiedDateSigFieldSpecified = value;
                this.RaisePropertyChanged("ModifiedDateSigSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string Signature_ID {
            get {
                return this.signature_IDField;
            }
            set {
                this.signature_IDField = value;
                this.RaisePropertyChanged("Signature_ID");
            }
        }
        
        [Enumeration(TypeName="Signature_MethodType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string Signature_Method {
            get {
                return this.signature_MethodField;
            }
            set {
                this.signature_MethodField = value;
                this.RaisePropertyChanged("Signature_Method");
                this.Signature_MethodSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signature_MethodSpecified {
            get {
                return this.signature_MethodFieldSpecified;
            }
            set {
                this.signature_MethodFieldSpecified = value;
                this.RaisePropertyChanged("Signature_MethodSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Approval_Error {
            get {
                return this.approval_ErrorField;
            }
            set {
                this.approval_ErrorField = value;
                this.RaisePropertyChanged("Approval_Error");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string Original_Approvers {
            get {
                return this.original_ApproversField;
            }
            set {
                this.original_ApproversField = value;
                this.RaisePropertyChanged("Original_Approvers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string Approver_Signature {
            get {
                return this.approver_SignatureField;
            }
            set {
                this.approver_SignatureField = value;
                this.RaisePropertyChanged("Approver_Signature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string Alternate_Signature {
            get {
                return this.alternate_SignatureField;
            }
            set {
                this.alternate_SignatureField = value;
                this.RaisePropertyChanged("Alternate_Signature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string More_Information {
            get {
                return this.more_InformationField;
            }
            set {
                this.more_InformationField = value;
                this.RaisePropertyChanged("More_Information");
            }
        }
        
        [Enumeration(TypeName="CompletedType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public string Reached_Done {
            get {
                return this.reached_DoneField;
            }
            set {
                this.reached_DoneField = value;
                this.RaisePropertyChanged("Reached_Done");
                this.Reached_DoneSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Reached_DoneSpecified {
            get {
                return this.reached_DoneFieldSpecified;
            }
            set {
                this.reached_DoneFieldSpecified = value;
                this.RaisePropertyChanged("Reached_DoneSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string Reassign_To {
            get {
                return this.reassign_ToField;
            }
            set {
                this.reassign_ToField = value;
                this.RaisePropertyChanged("Reassign_To");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<int> LevelSig {
            get {
                return this.levelSigField;
            }
            set {
                this.levelSigField = value;
                this.RaisePropertyChanged("LevelSig");
                this.LevelSigSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelSigSpecified {
            get {
                return this.levelSigFieldSpecified;
            }
            set {
                this.levelSigFieldSpecified = value;
                this.RaisePropertyChanged("LevelSigSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string Requester {
            get {
                return this.requesterField;
            }
            set {
                this.requesterField = value;
                this.RaisePropertyChanged("Requester");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public System.Nullable<System.DateTime> SignatureModDate {
            get {
                return this.signatureModDateField;
            }
            set {
                this.signatureModDateField = value;
                this.RaisePropertyChanged("SignatureModDate");
                this.SignatureModDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignatureModDateSpecified {
            get {
                return this.signatureModDateFieldSpecified;
            }
            set {
                this.signatureModDateFieldSpecified = value;
                this.RaisePropertyChanged("SignatureModDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string RoleID {
            get {
                return this.roleIDField;
            }
            set {
                this.roleIDField = value;
                this.RaisePropertyChanged("RoleID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
                this.RaisePropertyChanged("FullName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string Role_Name {
            get {
                return this.role_NameField;
            }
            set {
                this.role_NameField = value;
                this.RaisePropertyChanged("Role_Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string F14301 {
            get {
                return this.f14301Field;
            }
            set {
                this.f14301Field = value;
                this.RaisePropertyChanged("F14301");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string F14302 {
            get {
                return this.f14302Field;
            }
            set {
                this.f14302Field = value;
                this.RaisePropertyChanged("F14302");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string F14303 {
            get {
                return this.f14303Field;
            }
            set {
                this.f14303Field = value;
                this.RaisePropertyChanged("F14303");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string F14304 {
            get {
                return this.f14304Field;
            }
            set {
                this.f14304Field = value;
                this.RaisePropertyChanged("F14304");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string F14305 {
            get {
                return this.f14305Field;
            }
            set {
                this.f14305Field = value;
                this.RaisePropertyChanged("F14305");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string F14306 {
            get {
                return this.f14306Field;
            }
            set {
                this.f14306Field = value;
                this.RaisePropertyChanged("F14306");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string F14307 {
            get {
                return this.f14307Field;
            }
            set {
                this.f14307Field = value;
                this.RaisePropertyChanged("F14307");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string F14308 {
            get {
                return this.f14308Field;
            }
            set {
                this.f14308Field = value;
                this.RaisePropertyChanged("F14308");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string F14309 {
            get {
                return this.f14309Field;
            }
            set {
                this.f14309Field = value;
                this.RaisePropertyChanged("F14309");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string F14310 {
            get {
                return this.f14310Field;
            }
            set {
                this.f14310Field = value;
                this.RaisePropertyChanged("F14310");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string F14506 {
            get {
                return this.f14506Field;
            }
            set {
                this.f14506Field = value;
                this.RaisePropertyChanged("F14506");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string F14507 {
            get {
                return this.f14507Field;
            }
            set {
                this.f14507Field = value;
                this.RaisePropertyChanged("F14507");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string F14508 {
            get {
                return this.f14508Field;
            }
            set {
                this.f14508Field = value;
                this.RaisePropertyChanged("F14508");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string F14509 {
            get {
                return this.f14509Field;
            }
            set {
                this.f14509Field = value;
                this.RaisePropertyChanged("F14509");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string F14510 {
            get {
                return this.f14510Field;
            }
            set {
                this.f14510Field = value;
                this.RaisePropertyChanged("F14510");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string F14511 {
            get {
                return this.f14511Field;
            }
            set {
                this.f14511Field = value;
                this.RaisePropertyChanged("F14511");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string F14512 {
            get {
                return this.f14512Field;
            }
            set {
                this.f14512Field = value;
                this.RaisePropertyChanged("F14512");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string F14513 {
            get {
                return this.f14513Field;
            }
            set {
                this.f14513Field = value;
                this.RaisePropertyChanged("F14513");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string F14516 {
            get {
                return this.f14516Field;
            }
            set {
                this.f14516Field = value;
                this.RaisePropertyChanged("F14516");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<int> Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
                this.RaisePropertyChanged("Order");
                this.OrderSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
                this.RaisePropertyChanged("OrderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string Attach_attachmentName {
            get {
                return this.attach_attachmentNameField;
            }
            set {
                this.attach_attachmentNameField = value;
                this.RaisePropertyChanged("Attach_attachmentName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=65)]
        public byte[] Attach_attachmentData {
            get {
                return this.attach_attachmentDataField;
            }
            set {
                this.attach_attachmentDataField = value;
                this.RaisePropertyChanged("Attach_attachmentData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public System.Nullable<int> Attach_attachmentOrigSize {
            get {
                return this.attach_attachmentOrigSizeField;
            }
            set {
                this.attach_attachmentOrigSizeField = value;
                this.RaisePropertyChanged("Attach_attachmentOrigSize");
                this.Attach_attachmentOrigSizeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Attach_attachmentOrigSizeSpecified {
            get {
                return this.attach_attachmentOrigSizeFieldSpecified;
            }
            set {
                this.attach_attachmentOrigSizeFieldSpecified = value;
                this.RaisePropertyChanged("Attach_attachmentOrigSizeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string Justification {
            get {
                return this.justificationField;
            }
            set {
                this.justificationField = value;
                this.RaisePropertyChanged("Justification");
            }
        }
        
        [Enumeration(TypeName="Signing_MethodType", Namespace="urn:RENVADEX4Office-AP_Detail-Signature", IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public string Signing_Method {
            get {
                return this.signing_MethodField;
            }
            set {
                this.signing_MethodField = value;
                this.RaisePropertyChanged("Signing_Method");
                this.Signing_MethodSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Signing_MethodSpecified {
            get {
                return this.signing_MethodFieldSpecified;
            }
            set {
                this.signing_MethodFieldSpecified = value;
                this.RaisePropertyChanged("Signing_MethodSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public System.Nullable<System.DateTime> ActualModDate {
            get {
                return this.actualModDateField;
            }
            set {
                this.actualModDateField = value;
                this.RaisePropertyChanged("ActualModDate");
                this.ActualModDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualModDateSpecified {
            get {
                return this.actualModDateFieldSpecified;
            }
            set {
                this.actualModDateFieldSpecified = value;
                this.RaisePropertyChanged("ActualModDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<System.DateTime> Due_Soon_Time {
            get {
                return this.due_Soon_TimeField;
            }
            set {
                this.due_Soon_TimeField = value;
                this.RaisePropertyChanged("Due_Soon_Time");
                this.Due_Soon_TimeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Due_Soon_TimeSpecified {
            get {
                return this.due_Soon_TimeFieldSpecified;
            }
            set {
                this.due_Soon_TimeFieldSpecified = value;
                this.RaisePropertyChanged("Due_Soon_TimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<System.DateTime> SigTermStateDate {
            get {
                return this.sigTermStateDateField;
            }
            set {
                this.sigTermStateDateField = value;
                this.RaisePropertyChanged("SigTermStateDate");
                this.SigTermStateDateSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SigTermStateDateSpecified {
            get {
                return this.sigTermStateDateFieldSpecified;
            }
            set {
                this.sigTermStateDateFieldSpecified = value;
                this.RaisePropertyChanged("SigTermStateDateSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "5.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RENVADEX4Office-AP_Detail-Signature")]
    public partial class OutputMapping2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Approval approvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Approval Approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
                this.RaisePropertyChanged("Approval");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
