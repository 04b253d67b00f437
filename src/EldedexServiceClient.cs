namespace AlneDex.EldeDex.Client {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentTypeDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.EldeDex.Contracts." +
        "Eldedex")]
    public enum DocumentTypeDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Procedure = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solution = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Message = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Appendix = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwardNotice = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreliminaryReport = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FinalReport = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BiddersList = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BidsList = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttestationDocuments = 12,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionTypeLoggingDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.EldeDex.Contracts." +
        "Eldedex")]
    public enum ActionTypeLoggingDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenerateProcedureCertificate = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenerateUserCertificate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCertificateInfo = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCertificateData = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestProcedurePublicKey = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestProcedurePrivateKey = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RevokeCertificate = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestLog = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationNamesEnum", Namespace="http://schemas.datacontract.org/2004/07/Vortal.CommonLibrary.Common")]
    public enum ApplicationNamesEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalStore = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalConnect = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BusinessLine = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STS = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalReceiver = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EAuctions = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PaymentGateway = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalHelp = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Communication = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTExternalIntegration = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalMigration = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReferenceData = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConnectGateway = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationManagement = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManagementConsole = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalSearch = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonConfiguration = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonLibrary = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Community = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Translator = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContractsManagement = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalIntegration = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BI = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Public = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalERPIntegration = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDAUnitTests = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonBusiness = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalTSA = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VortalAdvertising = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Portable = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Directory = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatchInput = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archive = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EldeDex = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Marketplace = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Guaranting = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnyTester = 37,
    }
}

namespace AlneDex.EldeDex.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PingRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public System.Nullable<int> BESleep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public System.Nullable<int> DBSleep;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public System.Nullable<bool> GoToDB;
        
        public PingRequestMessage()
        {
        }
        
        public PingRequestMessage(System.Nullable<int> BESleep, System.Nullable<int> DBSleep, System.Nullable<bool> GoToDB)
        {
            this.BESleep = BESleep;
            this.DBSleep = DBSleep;
            this.GoToDB = GoToDB;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PingResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingWithErrorRequest", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PingWithErrorRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingWithErrorResponse", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PingWithErrorResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntegrationTestRequest", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class IntegrationTestRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntegrationTestResponse", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class IntegrationTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IntegrationTestResultDataContractCollection IntegrationTestResult;
        
        public IntegrationTestResponse() {
        }
        
        public IntegrationTestResponse(IntegrationTestResultDataContractCollection IntegrationTestResult) {
            this.IntegrationTestResult = IntegrationTestResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoggingSearchRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoggingSearchRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public LoggingSearchQueryParameters QueryParameters;
        
        public LoggingSearchRequestMessage()
        {
        }
        
        public LoggingSearchRequestMessage(RequestMessageInfo Info, LoggingSearchQueryParameters QueryParameters)
        {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoggingSearchResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class LoggingSearchResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public CustomListDataContractOfLogginghgOoy6Qo QueryResult;
        
        public LoggingSearchResponseMessage()
        {
        }
        
        public LoggingSearchResponseMessage(CustomListDataContractOfLogginghgOoy6Qo QueryResult)
        {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrivateKeyRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetPrivateKeyRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public System.Nullable<DocumentTypeDataContract> DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string DocumentUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public System.Nullable<long> Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=3)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=4)]
        public string PPI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=5)]
        public string UserCode;
        
        public GetPrivateKeyRequestMessage()
        {
        }
        
        public GetPrivateKeyRequestMessage(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string PPI, string UserCode)
        {
            this.DocumentType = DocumentType;
            this.DocumentUID = DocumentUID;
            this.Id = Id;
            this.Info = Info;
            this.PPI = PPI;
            this.UserCode = UserCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrivateKeyResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetPrivateKeyResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string Error;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public CustomListDataContractOfstring PrivateKey;
        
        public GetPrivateKeyResponseMessage()
        {
        }
        
        public GetPrivateKeyResponseMessage(string Error, CustomListDataContractOfstring PrivateKey)
        {
            this.Error = Error;
            this.PrivateKey = PrivateKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateDataRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCertificateDataRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public System.Nullable<DocumentTypeDataContract> DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string DocumentUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public System.Nullable<long> Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=3)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=4)]
        public string UserCode;
        
        public GetCertificateDataRequestMessage()
        {
        }
        
        public GetCertificateDataRequestMessage(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string UserCode)
        {
            this.DocumentType = DocumentType;
            this.DocumentUID = DocumentUID;
            this.Id = Id;
            this.Info = Info;
            this.UserCode = UserCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateDataResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCertificateDataResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public CustomListDataContractOfbase64Binary CertificateData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string Error;
        
        public GetCertificateDataResponseMessage()
        {
        }
        
        public GetCertificateDataResponseMessage(CustomListDataContractOfbase64Binary CertificateData, string Error)
        {
            this.CertificateData = CertificateData;
            this.Error = Error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VortalCertificateQueryRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class VortalCertificateQueryRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public VortalCertificateQueryQueryParameters QueryParameters;
        
        public VortalCertificateQueryRequestMessage()
        {
        }
        
        public VortalCertificateQueryRequestMessage(RequestMessageInfo Info, VortalCertificateQueryQueryParameters QueryParameters)
        {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VortalCertificateQueryResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class VortalCertificateQueryResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public CustomListDataContractOfVortalCertificatehgOoy6Qo QueryResult;
        
        public VortalCertificateQueryResponseMessage()
        {
        }
        
        public VortalCertificateQueryResponseMessage(CustomListDataContractOfVortalCertificatehgOoy6Qo QueryResult)
        {
            this.QueryResult = QueryResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeCeertificateRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RevokeCeertificateRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public long Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public int Reason;
        
        public RevokeCeertificateRequestMessage()
        {
        }
        
        public RevokeCeertificateRequestMessage(long Id, RequestMessageInfo Info, int Reason)
        {
            this.Id = Id;
            this.Info = Info;
            this.Reason = Reason;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RevokeCeertificateResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class RevokeCeertificateResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string Error;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public bool Revoked;
        
        public RevokeCeertificateResponseMessage()
        {
        }
        
        public RevokeCeertificateResponseMessage(string Error, bool Revoked)
        {
            this.Error = Error;
            this.Revoked = Revoked;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateCertificateRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateCertificateRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string CompanyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string CountryCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public string DocumentReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=3)]
        public DocumentTypeDataContract DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=4)]
        public string DocumentUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=5)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=6)]
        public string Organization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=7)]
        public string PPI;
        
        public GenerateCertificateRequestMessage()
        {
        }
        
        public GenerateCertificateRequestMessage(string CompanyName, string CountryCode, string DocumentReference, DocumentTypeDataContract DocumentType, string DocumentUID, RequestMessageInfo Info, string Organization, string PPI)
        {
            this.CompanyName = CompanyName;
            this.CountryCode = CountryCode;
            this.DocumentReference = DocumentReference;
            this.DocumentType = DocumentType;
            this.DocumentUID = DocumentUID;
            this.Info = Info;
            this.Organization = Organization;
            this.PPI = PPI;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateCertificateResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateCertificateResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string Error;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public bool Generated;
        
        public GenerateCertificateResponseMessage()
        {
        }
        
        public GenerateCertificateResponseMessage(string Error, bool Generated)
        {
            this.Error = Error;
            this.Generated = Generated;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateInformationRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCertificateInformationRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public System.Nullable<DocumentTypeDataContract> DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string DocumentUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public System.Nullable<long> Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=3)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=4)]
        public string UserCode;
        
        public GetCertificateInformationRequestMessage()
        {
        }
        
        public GetCertificateInformationRequestMessage(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string UserCode)
        {
            this.DocumentType = DocumentType;
            this.DocumentUID = DocumentUID;
            this.Id = Id;
            this.Info = Info;
            this.UserCode = UserCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateInformationResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetCertificateInformationResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public CustomListDataContractOfVortalCertificatehgOoy6Qo CertificateInformation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string Error;
        
        public GetCertificateInformationResponseMessage()
        {
        }
        
        public GetCertificateInformationResponseMessage(CustomListDataContractOfVortalCertificatehgOoy6Qo CertificateInformation, string Error)
        {
            this.CertificateInformation = CertificateInformation;
            this.Error = Error;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublicKeyRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetPublicKeyRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public System.Nullable<DocumentTypeDataContract> DocumentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string DocumentUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public System.Nullable<long> Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=3)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=4)]
        public string UserCode;
        
        public GetPublicKeyRequestMessage()
        {
        }
        
        public GetPublicKeyRequestMessage(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string UserCode)
        {
            this.DocumentType = DocumentType;
            this.DocumentUID = DocumentUID;
            this.Id = Id;
            this.Info = Info;
            this.UserCode = UserCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublicKeyResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetPublicKeyResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string Error;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public CustomListDataContractOfstring PublicKey;
        
        public GetPublicKeyResponseMessage()
        {
        }
        
        public GetPublicKeyResponseMessage(string Error, CustomListDataContractOfstring PublicKey)
        {
            this.Error = Error;
            this.PublicKey = PublicKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateCertificateFromRequestRequestMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateCertificateFromRequestRequestMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string CertificateRequest;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public string CertificateRequestIdentifier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=2)]
        public RequestMessageInfo Info;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=3)]
        public bool IsAutomatic;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=4)]
        public string UserCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=5)]
        public string UserDisplayName;
        
        public GenerateCertificateFromRequestRequestMessage()
        {
        }
        
        public GenerateCertificateFromRequestRequestMessage(string CertificateRequest, string CertificateRequestIdentifier, RequestMessageInfo Info, bool IsAutomatic, string UserCode, string UserDisplayName)
        {
            this.CertificateRequest = CertificateRequest;
            this.CertificateRequestIdentifier = CertificateRequestIdentifier;
            this.Info = Info;
            this.IsAutomatic = IsAutomatic;
            this.UserCode = UserCode;
            this.UserDisplayName = UserDisplayName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateCertificateFromRequestResponseMessage", WrapperNamespace="http://www.alnedex.pt/eldedex/Eldedex", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GenerateCertificateFromRequestResponseMessage
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=0)]
        public string Error;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", Order=1)]
        public bool Generated;
        
        public GenerateCertificateFromRequestResponseMessage()
        {
        }
        
        public GenerateCertificateFromRequestResponseMessage(string Error, bool Generated)
        {
            this.Error = Error;
            this.Generated = Generated;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEldedexServiceChannel : IEldedexService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EldedexServiceClient : System.ServiceModel.ClientBase<IEldedexService>, IEldedexService {
        
        public EldedexServiceClient() {
        }
        
        public EldedexServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EldedexServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EldedexServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EldedexServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingResponse IEldedexService.Ping(PingRequestMessage request) {
            return base.Channel.Ping(request);
        }
        
        public void Ping(System.Nullable<int> BESleep, System.Nullable<int> DBSleep, System.Nullable<bool> GoToDB) {
            PingRequestMessage inValue = new PingRequestMessage();
            inValue.BESleep = BESleep;
            inValue.DBSleep = DBSleep;
            inValue.GoToDB = GoToDB;
            PingResponse retVal = ((IEldedexService)(this)).Ping(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingWithErrorResponse IEldedexService.PingWithError(PingWithErrorRequest request) {
            return base.Channel.PingWithError(request);
        }
        
        public void PingWithError() {
            PingWithErrorRequest inValue = new PingWithErrorRequest();
            PingWithErrorResponse retVal = ((IEldedexService)(this)).PingWithError(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IntegrationTestResponse IEldedexService.IntegrationTest(IntegrationTestRequest request) {
            return base.Channel.IntegrationTest(request);
        }
        
        public IntegrationTestResultDataContractCollection IntegrationTest() {
            IntegrationTestRequest inValue = new IntegrationTestRequest();
            IntegrationTestResponse retVal = ((IEldedexService)(this)).IntegrationTest(inValue);
            return retVal.IntegrationTestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoggingSearchResponseMessage IEldedexService.LoggingSearch(LoggingSearchRequestMessage request) {
            return base.Channel.LoggingSearch(request);
        }
        
        public CustomListDataContractOfLogginghgOoy6Qo LoggingSearch(RequestMessageInfo Info, LoggingSearchQueryParameters QueryParameters) {
            LoggingSearchRequestMessage inValue = new LoggingSearchRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            LoggingSearchResponseMessage retVal = ((IEldedexService)(this)).LoggingSearch(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrivateKeyResponseMessage IEldedexService.GetPrivateKey(GetPrivateKeyRequestMessage request) {
            return base.Channel.GetPrivateKey(request);
        }
        
        public string GetPrivateKey(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string PPI, string UserCode, out CustomListDataContractOfstring PrivateKey) {
            GetPrivateKeyRequestMessage inValue = new GetPrivateKeyRequestMessage();
            inValue.DocumentType = DocumentType;
            inValue.DocumentUID = DocumentUID;
            inValue.Id = Id;
            inValue.Info = Info;
            inValue.PPI = PPI;
            inValue.UserCode = UserCode;
            GetPrivateKeyResponseMessage retVal = ((IEldedexService)(this)).GetPrivateKey(inValue);
            PrivateKey = retVal.PrivateKey;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertificateDataResponseMessage IEldedexService.GetCertificateData(GetCertificateDataRequestMessage request) {
            return base.Channel.GetCertificateData(request);
        }
        
        public CustomListDataContractOfbase64Binary GetCertificateData(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string UserCode, out string Error) {
            GetCertificateDataRequestMessage inValue = new GetCertificateDataRequestMessage();
            inValue.DocumentType = DocumentType;
            inValue.DocumentUID = DocumentUID;
            inValue.Id = Id;
            inValue.Info = Info;
            inValue.UserCode = UserCode;
            GetCertificateDataResponseMessage retVal = ((IEldedexService)(this)).GetCertificateData(inValue);
            Error = retVal.Error;
            return retVal.CertificateData;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VortalCertificateQueryResponseMessage IEldedexService.VortalCertificateQuery(VortalCertificateQueryRequestMessage request) {
            return base.Channel.VortalCertificateQuery(request);
        }
        
        public CustomListDataContractOfVortalCertificatehgOoy6Qo VortalCertificateQuery(RequestMessageInfo Info, VortalCertificateQueryQueryParameters QueryParameters) {
            VortalCertificateQueryRequestMessage inValue = new VortalCertificateQueryRequestMessage();
            inValue.Info = Info;
            inValue.QueryParameters = QueryParameters;
            VortalCertificateQueryResponseMessage retVal = ((IEldedexService)(this)).VortalCertificateQuery(inValue);
            return retVal.QueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RevokeCeertificateResponseMessage IEldedexService.RevokeCeertificate(RevokeCeertificateRequestMessage request) {
            return base.Channel.RevokeCeertificate(request);
        }
        
        public string RevokeCeertificate(long Id, RequestMessageInfo Info, int Reason, out bool Revoked) {
            RevokeCeertificateRequestMessage inValue = new RevokeCeertificateRequestMessage();
            inValue.Id = Id;
            inValue.Info = Info;
            inValue.Reason = Reason;
            RevokeCeertificateResponseMessage retVal = ((IEldedexService)(this)).RevokeCeertificate(inValue);
            Revoked = retVal.Revoked;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateCertificateResponseMessage IEldedexService.GenerateCertificate(GenerateCertificateRequestMessage request) {
            return base.Channel.GenerateCertificate(request);
        }
        
        public string GenerateCertificate(string CompanyName, string CountryCode, string DocumentReference, DocumentTypeDataContract DocumentType, string DocumentUID, RequestMessageInfo Info, string Organization, string PPI, out bool Generated) {
            GenerateCertificateRequestMessage inValue = new GenerateCertificateRequestMessage();
            inValue.CompanyName = CompanyName;
            inValue.CountryCode = CountryCode;
            inValue.DocumentReference = DocumentReference;
            inValue.DocumentType = DocumentType;
            inValue.DocumentUID = DocumentUID;
            inValue.Info = Info;
            inValue.Organization = Organization;
            inValue.PPI = PPI;
            GenerateCertificateResponseMessage retVal = ((IEldedexService)(this)).GenerateCertificate(inValue);
            Generated = retVal.Generated;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertificateInformationResponseMessage IEldedexService.GetCertificateInformation(GetCertificateInformationRequestMessage request) {
            return base.Channel.GetCertificateInformation(request);
        }
        
        public CustomListDataContractOfVortalCertificatehgOoy6Qo GetCertificateInformation(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string UserCode, out string Error) {
            GetCertificateInformationRequestMessage inValue = new GetCertificateInformationRequestMessage();
            inValue.DocumentType = DocumentType;
            inValue.DocumentUID = DocumentUID;
            inValue.Id = Id;
            inValue.Info = Info;
            inValue.UserCode = UserCode;
            GetCertificateInformationResponseMessage retVal = ((IEldedexService)(this)).GetCertificateInformation(inValue);
            Error = retVal.Error;
            return retVal.CertificateInformation;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPublicKeyResponseMessage IEldedexService.GetPublicKey(GetPublicKeyRequestMessage request) {
            return base.Channel.GetPublicKey(request);
        }
        
        public string GetPublicKey(System.Nullable<DocumentTypeDataContract> DocumentType, string DocumentUID, System.Nullable<long> Id, RequestMessageInfo Info, string UserCode, out CustomListDataContractOfstring PublicKey) {
            GetPublicKeyRequestMessage inValue = new GetPublicKeyRequestMessage();
            inValue.DocumentType = DocumentType;
            inValue.DocumentUID = DocumentUID;
            inValue.Id = Id;
            inValue.Info = Info;
            inValue.UserCode = UserCode;
            GetPublicKeyResponseMessage retVal = ((IEldedexService)(this)).GetPublicKey(inValue);
            PublicKey = retVal.PublicKey;
            return retVal.Error;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateCertificateFromRequestResponseMessage IEldedexService.GenerateCertificateFromRequest(GenerateCertificateFromRequestRequestMessage request) {
            return base.Channel.GenerateCertificateFromRequest(request);
        }
        
        public string GenerateCertificateFromRequest(string CertificateRequest, string CertificateRequestIdentifier, RequestMessageInfo Info, bool IsAutomatic, string UserCode, string UserDisplayName, out bool Generated) {
            GenerateCertificateFromRequestRequestMessage inValue = new GenerateCertificateFromRequestRequestMessage();
            inValue.CertificateRequest = CertificateRequest;
            inValue.CertificateRequestIdentifier = CertificateRequestIdentifier;
            inValue.Info = Info;
            inValue.IsAutomatic = IsAutomatic;
            inValue.UserCode = UserCode;
            inValue.UserDisplayName = UserDisplayName;
            GenerateCertificateFromRequestResponseMessage retVal = ((IEldedexService)(this)).GenerateCertificateFromRequest(inValue);
            Generated = retVal.Generated;
            return retVal.Error;
        }
    }
}
