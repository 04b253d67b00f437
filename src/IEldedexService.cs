namespace AlneDex.EldeDex.Client {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoggingSearchOrderParamDataContract", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.Services.EldeDex.Contracts.V" +
        "ortalca")]
    public enum LoggingSearchOrderParamDataContract : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdASC = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IdDESC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCodeASC = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCodeDESC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDisplayNameASC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserDisplayNameDESC = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceASC = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReferenceDESC = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentUIDASC = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentUIDDESC = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentTypeASC = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentTypeDESC = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionTypeLoggingASC = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionTypeLoggingDESC = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DescriptionASC = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DescriptionDESC = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoggingDateTimeASC = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoggingDateTimeDESC = 17,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex", ConfigurationName="AlneDex.EldeDex.Client.IEldedexService")]
    public interface IEldedexService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Ping", ReplyAction="http://tempuri.org/IService/PingResponse")]
        PingResponse Ping(PingRequestMessage request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/PingWithError", ReplyAction="http://tempuri.org/IService/PingWithErrorResponse")]
        PingWithErrorResponse PingWithError(PingWithErrorRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/IntegrationTest", ReplyAction="http://tempuri.org/IService/IntegrationTestResponse")]
        IntegrationTestResponse IntegrationTest(IntegrationTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/LoggingSearch", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/LoggingSearchResponse")]
        LoggingSearchResponseMessage LoggingSearch(LoggingSearchRequestMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetPrivateKey", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetPrivateKeyResponse")]
        GetPrivateKeyResponseMessage GetPrivateKey(GetPrivateKeyRequestMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetCertificateData", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetCertificateDataResponse")]
        GetCertificateDataResponseMessage GetCertificateData(GetCertificateDataRequestMessage request);
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/VortalCertificateQuery", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/VortalCertificateQueryResponse")]
        VortalCertificateQueryResponseMessage VortalCertificateQuery(VortalCertificateQueryRequestMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/RevokeCeertificate", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/RevokeCeertificateResponse")]
        RevokeCeertificateResponseMessage RevokeCeertificate(RevokeCeertificateRequestMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GenerateCertificate", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GenerateCertificateResponse")]
        GenerateCertificateResponseMessage GenerateCertificate(GenerateCertificateRequestMessage request);
        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetCertificateInformation", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetCertificateInformationResponse")]
        GetCertificateInformationResponseMessage GetCertificateInformation(GetCertificateInformationRequestMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetPublicKey", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GetPublicKeyResponse")]
        GetPublicKeyResponseMessage GetPublicKey(GetPublicKeyRequestMessage request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GenerateCertificateFromRequest", ReplyAction="http://www.alnedex.pt/eldedex/Eldedex/IEldedexService/GenerateCertificateFromRequestResponse")]
        GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(GenerateCertificateFromRequestRequestMessage request);
    }
}
