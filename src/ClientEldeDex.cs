using System;
using System.ServiceModel;
using Vortal.CommonLibrary.Common;

namespace AlneDex.EldeDex.Client
{
    /// <summary>
    /// Class that is used to consumed the certificate authority service 
    /// </summary>
    public class ClientEldeDex : IDisposable
    {
        /// <summary>
        /// One service client per instance, created with the object and shared by every call. After
        /// Dispose closes or aborts it, this instance cannot make further calls, so create a new
        /// ClientEldeDex instead of reusing a disposed one.
        /// </summary>
        EldedexServiceClient client = new EldedexServiceClient();

        /// <summary>
        /// Both codes start empty and are overwritten by whichever constructor runs. The
        /// two-argument constructor stores its arguments as given, including null.
        /// </summary>
        string currentUserCode = string.Empty;
        string currentCompanyCode = string.Empty;
    
        /// <summary>
        /// Ctor
        /// </summary>
        public ClientEldeDex()
        {
            // The default constructor binds the instance to the system user and company, so for
            // such an instance the isAutomatic flag of GenerateCertificate makes no difference to
            // the codes sent.
            currentUserCode = CommonSettings.SystemUserCode;
            currentCompanyCode = CommonSettings.SystemCompanyCode;
        }

        /// <summary>
        /// Ctor with the user code and company code to connect to the CA service
        /// </summary>
        /// <param name="userCode"></param>
        /// <param name="companyCode"></param>
        public ClientEldeDex(string userCode,string companyCode)
        {
            currentUserCode = userCode;
            currentCompanyCode = companyCode;
        }

        /// <summary>
        /// Generates a certificate from a certificate request using for automatic process or the user of the service session.
        /// </summary>
        /// <param name="certificateRequest">Certificate request that is intended to be generated</param>
        /// <param name="certificateRequestIdentifier">A identifier for the certificate(ex:CRE assignment doc number)</param>
        /// <param name="usercode">The usercode responsible for request of the certificate</param>
        /// <param name="userDisplayName">The userCode name responsible for request of the certificate</param>
        /// <param name="isAutomatic">true:Is a automatic process, Is going to be used the system user and system company code for that component.
        /// false:Using the current session
        /// </param>
        /// <param name="error">If it not possible the generate the certificate the operation error is returned</param>
        /// <returns>If the certificate was generated true else false</returns>
        public bool GenerateCertificate(string certificateRequest, string certificateRequestIdentifier, string usercode, string userDisplayName, bool isAutomatic, out string error)
        {
            bool result = false;
            RequestMessageInfo requestInfo = null;

            // isAutomatic overrides the constructor codes with the system codes and is also
            // forwarded to the service. For example, an instance built with user "U1" still sends
            // the system user when isAutomatic is true.
            if (isAutomatic)
            {
                requestInfo = EldeDexClientMessageInfo(CommonSettings.SystemUserCode, CommonSettings.SystemCompanyCode);
            }
            else
            {
                requestInfo = EldeDexClientMessageInfo();
            }

            // The service returns the error text and sets the success flag through the out
            // argument, which replaces the false assigned above.
            error = client.GenerateCertificateFromRequest(certificateRequest, certificateRequestIdentifier, requestInfo, isAutomatic, usercode, userDisplayName, out result);

            return result;
        }

        /// <summary>
        /// Generates a certificate for launching an assignment doc using the system user code
        /// </summary>
        /// <param name="companyName">Company name that is responsible for launching the assignment doc</param>
        /// <param name="countryCode">Country code that is responsible for launching the assignment doc</param>
        /// <param name="documentReference">Number of the document associate with the assignment</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the supplier UID else the documentUID</param>
        /// <param name="documentType">Type of document - CustomerInvitation or CustomerBid</param>
        /// <param name="organization">Organization of the company that is responsible for launching the assignemnt</param>
        /// <param name="ppi">Customer public private identifier</param>
        /// <param name="error">Returns certificate was not generated success, then operation error is returned</param>
        /// <returns>Return true if the certificate was generated else false</returns>
        public bool GenerateCertificate(string companyName, string countryCode, string documentReference, string documentUID, DocumentTypeDataContract documentType, string organization, string ppi, out string error)
        {
            bool result = false;

            // This overload always sends the system codes, even when the instance was built with a
            // specific user and company.
            RequestMessageInfo requestInfo = EldeDexClientMessageInfo(CommonSettings.SystemUserCode, CommonSettings.SystemCompanyCode);

            // The service takes documentType before documentUID, the reverse of this method's
            // parameter order.
            error = client.GenerateCertificate(companyName, countryCode, documentReference, documentType, documentUID, requestInfo, organization, ppi, out result);

            return result;    
        }

        /// <summary>
        /// Recover all certifcate data for a specific customer (identified by the company tax id) and document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the customer UID else the documentUID</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns></returns>
        public byte[][] GetCertificateData(string documentUID, DocumentTypeDataContract documentType, out string error)
        {
            byte[][] result = null;
            CustomListDataContractOfbase64Binary certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // The three lookup criteria are positional: document type and UID, certificate id,
            // then username. Criteria not used by this overload are passed as null.
            certificateData = client.GetCertificateData(documentType, documentUID, null, requestInfo,null, out error);

            // Callers receive null, not an empty array, when the service returns no list or a list
            // without items. In that case the error out value explains why.
            if (certificateData != null && certificateData.Items != null)
            {
                // The service array is returned as is, so the caller holds the same array instance
                // the response carried.
                result = certificateData.Items;
            }

            return result;    
        }

        /// <summary>
        /// Recover all certifcate data for a specific certificate using the certificate interval machine id
        /// </summary>
        /// <param name="certificateId">Interval certificate id that is into the database</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns>A list with the correspondent certificate data. First element is the pfx and the second is the pem certificate</returns>
        public byte[][] GetCertificateData(long certificateId, out string error)
        {
            byte[][] result = null;
            CustomListDataContractOfbase64Binary certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // Lookup by certificate id only; the document and username criteria are null.
            certificateData = client.GetCertificateData(null, null, certificateId, requestInfo, null, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;            
        }

        /// <summary>
        /// Recover all certifcate data for a specific customer (identified by the companyTaxId) and document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="username">document user code to wich the certificates belong</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns>A list with the correspondent certificate data. First element is the pfx and the second is the pem certificate</returns>
        public byte[][] GetCertificateData(string username, out string error)
        {
            byte[][] result = null;
            CustomListDataContractOfbase64Binary certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // Lookup by username only; the last service argument carries it.
            certificateData = client.GetCertificateData(null, null, null, requestInfo, username, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;
        }

        /// <summary>
        /// Recover all certifcate data for a specific customer (identified by the companyTaxId) and document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the customer UID else the documentUID</param>
        /// <param name="username">Document user code to which the certificates belong</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns>A list with the correspondent certificate data. First element is the pfx and the second is the pem certificate</returns>
        public byte[][] GetCertificateData(string documentUID, DocumentTypeDataContract documentType,string username, out string error)
        {
            byte[][] result = null;
            CustomListDataContractOfbase64Binary certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();
            // Document criteria and username are sent together, so the service receives both
            // filters in one request.
            certificateData = client.GetCertificateData(documentType, documentUID, null, requestInfo, username, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;     
        }

        /// <summary>
        /// Recover all certifcate information data for a specific customer (identified by the company tax id) and document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the customer UID else the documentUID</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns>An array with certificate information related with document uid and type.</returns>
        public VortalCertificate[] GetCertificateInformation(string documentUID, DocumentTypeDataContract documentType, out string error)
        {
            VortalCertificate[] result = null;
            CustomListDataContractOfVortalCertificatehgOoy6Qo certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // Same positional criteria as GetCertificateData, but the result is certificate
            // information rather than raw bytes.
            certificateData = client.GetCertificateInformation(documentType, documentUID, null, requestInfo, null, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;
        }

        /// <summary>
        /// Recover all certifcate data for a specific certificate using the certificate interval machine id
        /// </summary>
        /// <param name="certificateId">Interval certificate id that is into the database</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns>Collection of VortalCertificate information</returns>
        public VortalCertificate[] GetCertificateInformation(long certificateId, out string error)
        {
            VortalCertificate[] result = null;
            CustomListDataContractOfVortalCertificatehgOoy6Qo certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            certificateData = client.GetCertificateInformation(null, null, certificateId, requestInfo, null, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;
        }

        /// <summary>
        /// Recover all certifcate data for a specific customer (identified by the companyTaxId) and document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="username">Document user code to which the certificates belong</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns></returns>
        public VortalCertificate[] GetCertificateInformation(string username, out string error)
        {
            VortalCertificate[] result = null;
            CustomListDataContractOfVortalCertificatehgOoy6Qo certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            certificateData = client.GetCertificateInformation(null, null, null, requestInfo, username, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;    
        }

        /// <summary>
        /// Recover all certifcate data for a specific customer (identified by the companyTaxId) and document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the customer UID else the documentUID</param>
        /// <param name="username">Document user code to which the certificates belong</param>
        /// <param name="error">Is the recovering operation certificate data does not succeeded the error is returned</param>
        /// <returns>An array with certificate information related with document uid and type.</returns>
        public VortalCertificate[] GetCertificateInformation(string documentUID, DocumentTypeDataContract documentType,string username, out string error)
        {
            VortalCertificate[] result = null;
            CustomListDataContractOfVortalCertificatehgOoy6Qo certificateData = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            certificateData = client.GetCertificateInformation(documentType, documentUID, null, requestInfo, username, out error);

            if (certificateData != null && certificateData.Items != null)
            {
                result = certificateData.Items;
            }

            return result;    
        }

        /// <summary>
        /// DEPRECATED
        /// Recover the public key for a specific certificate using the certificate machine id
        /// </summary>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the custome UID else the documentUID</param>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="error">Returns the possible error caused by the operation</param>
        /// <returns>The public key or customer and document type</returns>
        public string[] GetPublicKey(string documentUID, DocumentTypeDataContract documentType, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring publicKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // Unlike the certificate lookups, the key methods get the error as the return value
            // and the data through an out argument. Swapping the two would not compile with these
            // types, but keep the pattern in mind when adding overloads.
            error = client.GetPublicKey(documentType, documentUID, null,requestInfo,null, out publicKeys); 

            // A null key list or null Items yields a null result, never an empty array.
            if (publicKeys != null && publicKeys.Items != null)
            {
                result = publicKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// DEPRECATED
        /// Recover the public key for a specific certificate using the certificate machine id
        /// </summary>
        /// <param name="certificateId">Machine certifcate id</param>
        /// <param name="error">Returns the possible error caused by the operation</param>
        /// <returns>The public key or customer and document type</returns>
        public string[] GetPublicKey(long certificateId, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring publicKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            error = client.GetPublicKey(null, null, certificateId, requestInfo, null, out publicKeys);
         
            if (publicKeys != null && publicKeys.Items != null)
            {
                result = publicKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// DEPRECATED
        /// Recover the public key for a specific username document
        /// </summary>
        /// <param name="username">Username of customer for which we want to get the key for</param>
        /// <param name="error">Returns the possible error caused by the operation</param>
        /// <returns>The public key or all the customer and document types</returns>
        public string[] GetPublicKey(string username, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring publicKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            error = client.GetPublicKey(null, null, null, requestInfo, username, out publicKeys);

            if (publicKeys != null && publicKeys.Items != null)
            {
                result = publicKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// DEPRECATED
        /// Recover the public key for a specific customer(identified by the a username)  or document type(in case of document type equal to supplier the companyTaxId).
        /// </summary>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the company code else the documentUID</param>
        /// <param name="username">Username of customer for which we want to get the key for</param>
        /// <param name="error">Returns the possible error caused by the operation</param>
        /// <returns>The public key</returns>
        public string[] GetPublicKey(string documentUID, DocumentTypeDataContract documentType, string username, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring publicKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            error = client.GetPublicKey(documentType, documentUID, null, requestInfo,username, out publicKeys);

            if (publicKeys != null && publicKeys.Items!=null)
            {
                result = publicKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// Allows to recover a private key using a prereviously generate PPI.
        /// </summary>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the customer UID else the documentUID</param>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="ppi">Personal identifier number</param>
        /// <param name="error">Return the operation result. Success is empty string else the operation error</param>
        /// <returns>The private key</returns>
        public string[] GetPrivateKey(string documentUID, DocumentTypeDataContract documentType, string ppi, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring privateKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // The PPI goes in the slot before username; here the username slot is null.
            error = client.GetPrivateKey(documentType, documentUID, null, requestInfo, ppi, null, out privateKeys);

            if (privateKeys != null && privateKeys.Items!=null)
            {
                result = privateKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// Allows to recover a private key using a prereviously generate PPI for a given certificate
        /// </summary>
		/// <param name="certificateId">Certificate machine id</param>
        /// <param name="error">Return the operation result. Success is empty string else the operation error</param>
        /// <param name="ppi">Personal identifier number</param>
		/// <returns>The private key</returns>
		public string[] GetPrivateKey(long certificateId, out string error, string ppi=null)
        {
            string[] result = null;
            CustomListDataContractOfstring privateKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            error = client.GetPrivateKey(null, null, certificateId, requestInfo, ppi, null, out privateKeys);

            if (privateKeys != null && privateKeys.Items!=null)
            {
                result = privateKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// Allows to recover a private key for a given document user code
        /// </summary>
        /// <param name="username">Document user code</param>
        /// <param name="error">Return the operation result. Success is empty string else the operation error</param>
        /// <returns>The private key</returns>
        public string[] GetPrivateKey(string username, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring privateKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // Only username is sent; the PPI slot is null in this overload.
            error = client.GetPrivateKey(null, null, null, requestInfo, null, username, out privateKeys);

            if (privateKeys != null && privateKeys.Items!=null)
            {
                result = privateKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// Allows to recover a private key using a prereviously generate PPI for a given document user code
        /// </summary>
        /// <param name="ppi">Personal identifier number</param>
        /// <param name="documentUID">In case of the DocumentType is equal to CustomerUID - the customer UID else the documentUID</param>
        /// <param name="documentType">Document type that is intended to recover the certificate data</param>
        /// <param name="username">Document user code</param>
        /// <param name="error">Return the operation result. Success is empty string else the operation error</param>
        /// <returns>The private key</returns>
        public string[] GetPrivateKey(string ppi, string documentUID, DocumentTypeDataContract documentType, string username, out string error)
        {
            string[] result = null;
            CustomListDataContractOfstring privateKeys = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // ppi and username both go to the service in their own slots, after the certificate id
            // slot, which stays null.
            error = client.GetPrivateKey(documentType, documentUID, null, requestInfo, ppi, username, out privateKeys);

            if (privateKeys != null && privateKeys.Items!=null)
            {
                result = privateKeys.Items;
            }

            return result;    
        }

        /// <summary>
        /// Revoke a given certificate
        /// </summary>
        /// <param name="certificateId">Certificate machine id</param>
        /// <param name="reason">The reason identifier</param>
        /// <param name="error">Returns the possible error caused by the operation</param>
        /// <returns>Returns true on success or false on error</returns>
        public bool RevocateCertificate(long certificateId, int reason, out string error)
        {
            bool result = false;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // The reason identifier is forwarded unchanged; any validation of its range happens on
            // the service side, not here.
            error = client.RevokeCeertificate(certificateId, requestInfo, reason, out result);

            return result;    
        }

        /// <summary>
        /// Recovers all the logging entries
        /// </summary>
        /// <returns>A arrira of logging entries</returns>
        public Logging[] RetrieveLoggingData(LoggingSearchQueryParameters queryParams)
        {
            Logging[] result = null;
            CustomListDataContractOfLogginghgOoy6Qo loggings = null;

            RequestMessageInfo requestInfo = EldeDexClientMessageInfo();

            // This call returns no error text. A failure either surfaces as an exception from the
            // client or as a null list, which becomes a null result below.
            loggings = client.LoggingSearch(requestInfo, queryParams);
   
            if (loggings != null && loggings.Items!=null)
            {
                result = loggings.Items;
            }

            return result;    
        }

        RequestMessageInfo EldeDexClientMessageInfo()
        {
            // Uses the codes fixed at construction. Every method except the two
            // GenerateCertificate overloads identifies the caller this way.
            return EldeDexClientMessageInfo(currentUserCode, currentCompanyCode);
        }

        /// <summary>
        /// Builds a fresh RequestMessageInfo per call. Only ApplicationName, UserCode and
        /// CompanyCode are set, so every other field goes to the service with its default value
        /// (null strings, false, null Guid).
        /// </summary>
        RequestMessageInfo EldeDexClientMessageInfo(string usercode, string companycode)
        {           
            RequestMessageInfo result = new RequestMessageInfo();

            // Enum.Parse is case sensitive and throws if the configured application name is null
            // or not a member of ApplicationNamesEnum. Because the request info is built on every
            // call, a bad setting surfaces on the first service call, not at construction.
            result.ApplicationName = (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), CommonSettings.ApplicationName);
            result.UserCode = usercode;
            result.CompanyCode = companycode;

            return result;
        }

        /// <summary>
        /// Final operations
        /// </summary>
        public void Dispose()
        {
            // Close is attempted only in Created, Opening or Opened. Close on a faulted channel
            // throws, so any other state, or a Close that throws, leaves this flag false and the
            // finally block aborts the channel instead.
            bool succTerminated = false;
            try
            {
                // Check and close client WCF Connection.
                if (client.State == CommunicationState.Opened ||
                    client.State == CommunicationState.Opening || 
                    client.State == CommunicationState.Created)
                {
                    client.Close();
                    succTerminated = true;
                }
            }
            catch
            {
                //No operation on error to avoid run-time errors caused by the client invalid state.
            }
            finally
            {
                if (!succTerminated)
                {
                    // Abort tears the channel down without a graceful handshake. It is the
                    // fallback for every path where Close was skipped or failed, so the channel is
                    // always released one way or the other.
                    client.Abort();
                }
            }
        }
    }
}
