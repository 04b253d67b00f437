namespace AlneDex.EldeDex.Client {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoggingDataContractGenerated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VortalCertificateQueryQueryParametersDataContractGenerated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Logging))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoggingSearchQueryParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VortalCertificateQueryQueryParameters))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VortalCertificateDataContractGenerated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoggingSearchQueryParametersDataContractGenerated))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VortalCertificate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Entity", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    public class Entity : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private EntityDataContractAuditFields AuditFieldsField;
        
        private System.Guid InternalUIDField;
        
        private int VersionNumberField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityDataContractAuditFields AuditFields {
            get {
                return this.AuditFieldsField;
            }
            set {
                this.AuditFieldsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InternalUID {
            get {
                return this.InternalUIDField;
            }
            set {
                this.InternalUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDataContractAuditFields", Namespace="http://schemas.datacontract.org/2004/07/Vortal.CommonLibrary.SOA")]
    public class EntityDataContractAuditFields : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AuditIsVisibleField;
        
        private string CreateAppNameField;
        
        private string CreateAuthorField;
        
        private string CreateCompanyCodeField;
        
        private System.DateTime CreateDateField;
        
        private string CreateSubstituteField;
        
        private System.Nullable<short> CreateSubstituteRoleField;
        
        private System.Guid CreateTransactionIdField;
        
        private string VersionAppNameField;
        
        private string VersionAuthorField;
        
        private string VersionCompanyCodeField;
        
        private System.DateTime VersionDateField;
        
        private string VersionSubstituteField;
        
        private System.Nullable<short> VersionSubstituteRoleField;
        
        private System.Guid VersionTransactionIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AuditIsVisible {
            get {
                return this.AuditIsVisibleField;
            }
            set {
                this.AuditIsVisibleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateAppName {
            get {
                return this.CreateAppNameField;
            }
            set {
                this.CreateAppNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateAuthor {
            get {
                return this.CreateAuthorField;
            }
            set {
                this.CreateAuthorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateCompanyCode {
            get {
                return this.CreateCompanyCodeField;
            }
            set {
                this.CreateCompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                this.CreateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateSubstitute {
            get {
                return this.CreateSubstituteField;
            }
            set {
                this.CreateSubstituteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CreateSubstituteRole {
            get {
                return this.CreateSubstituteRoleField;
            }
            set {
                this.CreateSubstituteRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CreateTransactionId {
            get {
                return this.CreateTransactionIdField;
            }
            set {
                this.CreateTransactionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionAppName {
            get {
                return this.VersionAppNameField;
            }
            set {
                this.VersionAppNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionAuthor {
            get {
                return this.VersionAuthorField;
            }
            set {
                this.VersionAuthorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionCompanyCode {
            get {
                return this.VersionCompanyCodeField;
            }
            set {
                this.VersionCompanyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VersionDate {
            get {
                return this.VersionDateField;
            }
            set {
                this.VersionDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionSubstitute {
            get {
                return this.VersionSubstituteField;
            }
            set {
                this.VersionSubstituteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> VersionSubstituteRole {
            get {
                return this.VersionSubstituteRoleField;
            }
            set {
                this.VersionSubstituteRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VersionTransactionId {
            get {
                return this.VersionTransactionIdField;
            }
            set {
                this.VersionTransactionIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoggingDataContractGenerated", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Logging))]
    public class LoggingDataContractGenerated : Entity {
        
        private ActionTypeLoggingDataContract ActionTypeLoggingField;
        
        private string DescriptionField;
        
        private string DocumentReferenceField;
        
        private System.Nullable<DocumentTypeDataContract> DocumentTypeField;
        
        private string DocumentUIDField;
        
        private long IdField;
        
        private System.DateTime LoggingDateTimeField;
        
        private string UserCodeField;
        
        private string UserDisplayNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ActionTypeLoggingDataContract ActionTypeLogging {
            get {
                return this.ActionTypeLoggingField;
            }
            set {
                this.ActionTypeLoggingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentReference {
            get {
                return this.DocumentReferenceField;
            }
            set {
                this.DocumentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentTypeDataContract> DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentUID {
            get {
                return this.DocumentUIDField;
            }
            set {
                this.DocumentUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime LoggingDateTime {
            get {
                return this.LoggingDateTimeField;
            }
            set {
                this.LoggingDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                this.UserCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserDisplayName {
            get {
                return this.UserDisplayNameField;
            }
            set {
                this.UserDisplayNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Logging", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class Logging : LoggingDataContractGenerated {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VortalCertificateDataContractGenerated", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VortalCertificate))]
    public class VortalCertificateDataContractGenerated : Entity {
        
        private string DocumentReferenceField;
        
        private System.Nullable<DocumentTypeDataContract> DocumentTypeField;
        
        private string DocumentUIDField;
        
        private long IdField;
        
        private bool RevokedField;
        
        private string SerialNumberField;
        
        private string SubjectField;
        
        private string UserCodeField;
        
        private System.DateTime ValidFromField;
        
        private System.DateTime ValidToField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentReference {
            get {
                return this.DocumentReferenceField;
            }
            set {
                this.DocumentReferenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentTypeDataContract> DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentUID {
            get {
                return this.DocumentUIDField;
            }
            set {
                this.DocumentUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Revoked {
            get {
                return this.RevokedField;
            }
            set {
                this.RevokedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject {
            get {
                return this.SubjectField;
            }
            set {
                this.SubjectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                this.UserCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ValidFrom {
            get {
                return this.ValidFromField;
            }
            set {
                this.ValidFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ValidTo {
            get {
                return this.ValidToField;
            }
            set {
                this.ValidToField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VortalCertificate", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class VortalCertificate : VortalCertificateDataContractGenerated {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoggingSearchQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LoggingSearchQueryParameters))]
    public class LoggingSearchQueryParametersDataContractGenerated : Entity {
        
        private System.Nullable<ActionTypeLoggingDataContract> ActionTypeLoggingField;
        
        private System.Nullable<DocumentTypeDataContract> DocumentTypeField;
        
        private string DocumentUIDField;
        
        private System.Nullable<LoggingSearchOrderParamDataContract> OrderByField;
        
        private string UserCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<ActionTypeLoggingDataContract> ActionTypeLogging {
            get {
                return this.ActionTypeLoggingField;
            }
            set {
                this.ActionTypeLoggingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentTypeDataContract> DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentUID {
            get {
                return this.DocumentUIDField;
            }
            set {
                this.DocumentUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<LoggingSearchOrderParamDataContract> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                this.UserCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoggingSearchQueryParameters", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingSearchQueryParameters : LoggingSearchQueryParametersDataContractGenerated {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VortalCertificateQueryQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(VortalCertificateQueryQueryParameters))]
    public class VortalCertificateQueryQueryParametersDataContractGenerated : Entity {
        
        private System.Nullable<DocumentTypeDataContract> DocumentTypeField;
        
        private string DocumentUIDField;
        
        private string UserCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DocumentTypeDataContract> DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentUID {
            get {
                return this.DocumentUIDField;
            }
            set {
                this.DocumentUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                this.UserCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VortalCertificateQueryQueryParameters", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class VortalCertificateQueryQueryParameters : VortalCertificateQueryQueryParametersDataContractGenerated {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfstring", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    public class CustomListDataContractOfstring : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfbase64Binary", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    public class CustomListDataContractOfbase64Binary : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[][] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[][] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfLogginghgOoy6Qo", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    public class CustomListDataContractOfLogginghgOoy6Qo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Logging[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Logging[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfVortalCertificatehgOoy6Qo", Namespace="http://www.alnedex.pt/commonLibrary/soa")]
    public class CustomListDataContractOfVortalCertificatehgOoy6Qo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private VortalCertificate[] ItemsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VortalCertificate[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
}
