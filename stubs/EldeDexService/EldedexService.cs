// Replacement of the EldeDex certificate authority service: a small working CA that keeps its key pair,
// the certificates it issued and its log in memory, for the life of the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using AlneDex.EldeDex.Client;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using X509V3CertificateGenerator = Org.BouncyCastle.X509.X509V3CertificateGenerator;

namespace AlneDex.EldeDex.Service
{
    /// <summary>
    /// The EldeDex service: issues certificates signed by its own CA, hands out their data and keys, revokes them and logs each operation
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class EldedexService : IEldedexService
    {
        readonly SecureRandom random = new SecureRandom();
        readonly X509Name caName = new X509Name("CN=EldeDex CA");
        readonly AsymmetricCipherKeyPair caKeys;
        readonly X509Certificate caCertificate;
        readonly List<StoredCertificate> certificates = new List<StoredCertificate>();
        readonly List<Logging> log = new List<Logging>();

        /// <summary>
        /// Ctor: makes the CA key pair and its self-signed certificate
        /// </summary>
        public EldedexService()
        {
            caKeys = NewKeyPair();
            caCertificate = Issue(caName, caKeys.Public, true);
        }

        /// <summary>
        /// Waits BESleep milliseconds, and DBSleep more when GoToDB, then answers
        /// </summary>
        public PingResponse Ping(PingRequestMessage request)
        {
            Thread.Sleep(request.BESleep ?? 0);
            if (request.GoToDB == true)
            {
                Thread.Sleep(request.DBSleep ?? 0);
            }

            return new PingResponse();
        }

        /// <summary>
        /// Always answers with a fault
        /// </summary>
        public PingWithErrorResponse PingWithError(PingWithErrorRequest request)
        {
            throw new FaultException("PingWithError always fails");
        }

        /// <summary>
        /// Checks that the CA certificate is valid now and that the CA key signs a certificate that then verifies
        /// </summary>
        public IntegrationTestResponse IntegrationTest(IntegrationTestRequest request)
        {
            IntegrationTestResultDataContractCollection results = new IntegrationTestResultDataContractCollection();

            results.Add(Check("CertificateAuthorityValidity", () => caCertificate.CheckValidity()));
            results.Add(Check("CertificateAuthoritySigning", () => Issue(new X509Name("CN=EldeDex integration test"), caKeys.Public, false).Verify(caKeys.Public)));

            return new IntegrationTestResponse(results);
        }

        /// <summary>
        /// Returns the log entries that match every filter given, in the order asked for (IdASC by default)
        /// </summary>
        public LoggingSearchResponseMessage LoggingSearch(LoggingSearchRequestMessage request)
        {
            LoggingSearchQueryParameters query = request.QueryParameters ?? new LoggingSearchQueryParameters();
            string order = (query.OrderBy ?? LoggingSearchOrderParamDataContract.IdASC).ToString();
            bool descending = order.EndsWith("DESC");
            System.Reflection.PropertyInfo field = typeof(Logging).GetProperty(order.Substring(0, order.Length - (descending ? 4 : 3)));

            IEnumerable<Logging> found = log.Where(entry => Matches(query.UserCode, entry.UserCode)
                && Matches(query.DocumentUID, entry.DocumentUID)
                && (query.DocumentType == null || query.DocumentType == entry.DocumentType)
                && (query.ActionTypeLogging == null || query.ActionTypeLogging == entry.ActionTypeLogging));
            found = descending ? found.OrderByDescending(entry => field.GetValue(entry)) : found.OrderBy(entry => field.GetValue(entry));

            CustomListDataContractOfLogginghgOoy6Qo result = new CustomListDataContractOfLogginghgOoy6Qo();
            result.Items = found.ToArray();

            Log(ActionTypeLoggingDataContract.RequestLog, request.Info, null, null, query.DocumentUID, query.DocumentType, result.Items.Length + " log entries found, ordered by " + order, string.Empty);

            return new LoggingSearchResponseMessage(result);
        }

        /// <summary>
        /// Returns the PEM private key of each selected certificate that holds one; a PPI other than the certificate's is refused
        /// </summary>
        public GetPrivateKeyResponseMessage GetPrivateKey(GetPrivateKeyRequestMessage request)
        {
            string error;
            CustomListDataContractOfstring keys = null;
            List<StoredCertificate> found = Select(request.DocumentType, request.DocumentUID, request.Id, request.UserCode, out error);

            if (found != null)
            {
                found = found.Where(stored => stored.PrivateKey != null).ToList();
                if (found.Count == 0)
                {
                    error = "The service holds no private key for the selected certificates";
                }
                else if (!string.IsNullOrEmpty(request.PPI) && found.Any(stored => stored.PPI != request.PPI))
                {
                    error = "The PPI does not match the certificate's";
                }
                else
                {
                    keys = new CustomListDataContractOfstring();
                    keys.Items = found.Select(stored => Pem(stored.PrivateKey)).ToArray();
                }
            }

            Log(ActionTypeLoggingDataContract.RequestProcedurePrivateKey, request.Info, null, null, request.DocumentUID, request.DocumentType, "Private keys read", error);

            return new GetPrivateKeyResponseMessage(error, keys);
        }

        /// <summary>
        /// Returns for each selected certificate its PKCS#12 bytes, protected by its PPI, then its PEM bytes
        /// </summary>
        public GetCertificateDataResponseMessage GetCertificateData(GetCertificateDataRequestMessage request)
        {
            string error;
            CustomListDataContractOfbase64Binary data = null;
            List<StoredCertificate> found = Select(request.DocumentType, request.DocumentUID, request.Id, request.UserCode, out error);

            if (found != null)
            {
                data = new CustomListDataContractOfbase64Binary();
                data.Items = found.SelectMany(stored => new[] { Pfx(stored), Encoding.ASCII.GetBytes(Pem(stored.Certificate)) }).ToArray();
            }

            Log(ActionTypeLoggingDataContract.RequestCertificateData, request.Info, null, null, request.DocumentUID, request.DocumentType, "Certificate data read", error);

            return new GetCertificateDataResponseMessage(data, error);
        }

        /// <summary>
        /// Returns the information of the certificates that match every criterion given (all of them when none is given)
        /// </summary>
        public VortalCertificateQueryResponseMessage VortalCertificateQuery(VortalCertificateQueryRequestMessage request)
        {
            VortalCertificateQueryQueryParameters query = request.QueryParameters ?? new VortalCertificateQueryQueryParameters();
            CustomListDataContractOfVortalCertificatehgOoy6Qo result = new CustomListDataContractOfVortalCertificatehgOoy6Qo();

            result.Items = Matching(query.DocumentType, query.DocumentUID, null, query.UserCode).Select(stored => stored.Information).ToArray();

            return new VortalCertificateQueryResponseMessage(result);
        }

        /// <summary>
        /// Marks a certificate revoked, with the reason; an unknown or already revoked certificate is refused
        /// </summary>
        public RevokeCeertificateResponseMessage RevokeCeertificate(RevokeCeertificateRequestMessage request)
        {
            string error = string.Empty;
            StoredCertificate stored = certificates.FirstOrDefault(candidate => candidate.Information.Id == request.Id);

            if (stored == null)
            {
                error = "No certificate with id " + request.Id;
            }
            else if (stored.Information.Revoked)
            {
                error = "The certificate " + request.Id + " is already revoked";
            }
            else
            {
                stored.Information.Revoked = true;
                stored.RevocationReason = request.Reason;
            }

            Log(ActionTypeLoggingDataContract.RevokeCertificate, request.Info, null, null, null, null, "Certificate " + request.Id + " revoked, reason " + request.Reason, error);

            return new RevokeCeertificateResponseMessage(error, error.Length == 0);
        }

        /// <summary>
        /// Issues a certificate for a document, with a new key pair that the service keeps under the PPI
        /// </summary>
        public GenerateCertificateResponseMessage GenerateCertificate(GenerateCertificateRequestMessage request)
        {
            string error = string.Empty;

            if (string.IsNullOrEmpty(request.CompanyName) || string.IsNullOrEmpty(request.DocumentUID))
            {
                error = "CompanyName and DocumentUID are required";
            }
            else
            {
                try
                {
                    List<DerObjectIdentifier> names = new List<DerObjectIdentifier> { X509Name.CN };
                    List<string> values = new List<string> { request.CompanyName };
                    if (!string.IsNullOrEmpty(request.Organization))
                    {
                        names.Add(X509Name.O);
                        values.Add(request.Organization);
                    }
                    if (!string.IsNullOrEmpty(request.CountryCode))
                    {
                        names.Add(X509Name.C);
                        values.Add(request.CountryCode);
                    }

                    AsymmetricCipherKeyPair keys = NewKeyPair();
                    Store(Issue(new X509Name(names, values), keys.Public, false), keys.Private, request.PPI, request.DocumentType, request.DocumentUID, request.DocumentReference, request.Info?.UserCode);
                }
                catch (Exception exception)
                {
                    error = exception.Message;
                }
            }

            Log(ActionTypeLoggingDataContract.GenerateProcedureCertificate, request.Info, null, request.DocumentReference, request.DocumentUID, request.DocumentType, "Certificate generated for " + request.CompanyName, error);

            return new GenerateCertificateResponseMessage(error, error.Length == 0);
        }

        /// <summary>
        /// Returns the information of each selected certificate
        /// </summary>
        public GetCertificateInformationResponseMessage GetCertificateInformation(GetCertificateInformationRequestMessage request)
        {
            string error;
            CustomListDataContractOfVortalCertificatehgOoy6Qo information = null;
            List<StoredCertificate> found = Select(request.DocumentType, request.DocumentUID, request.Id, request.UserCode, out error);

            if (found != null)
            {
                information = new CustomListDataContractOfVortalCertificatehgOoy6Qo();
                information.Items = found.Select(stored => stored.Information).ToArray();
            }

            Log(ActionTypeLoggingDataContract.RequestCertificateInfo, request.Info, null, null, request.DocumentUID, request.DocumentType, "Certificate information read", error);

            return new GetCertificateInformationResponseMessage(information, error);
        }

        /// <summary>
        /// Returns the PEM public key of each selected certificate
        /// </summary>
        public GetPublicKeyResponseMessage GetPublicKey(GetPublicKeyRequestMessage request)
        {
            string error;
            CustomListDataContractOfstring keys = null;
            List<StoredCertificate> found = Select(request.DocumentType, request.DocumentUID, request.Id, request.UserCode, out error);

            if (found != null)
            {
                keys = new CustomListDataContractOfstring();
                keys.Items = found.Select(stored => Pem(stored.Certificate.GetPublicKey())).ToArray();
            }

            Log(ActionTypeLoggingDataContract.RequestProcedurePublicKey, request.Info, null, null, request.DocumentUID, request.DocumentType, "Public keys read", error);

            return new GetPublicKeyResponseMessage(error, keys);
        }

        /// <summary>
        /// Issues a certificate for the public key and subject of a PEM PKCS#10 request whose signature verifies
        /// </summary>
        public GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(GenerateCertificateFromRequestRequestMessage request)
        {
            string error = string.Empty;

            try
            {
                Pkcs10CertificationRequest certificateRequest = new PemReader(new StringReader(request.CertificateRequest ?? string.Empty)).ReadObject() as Pkcs10CertificationRequest;
                if (certificateRequest == null || !certificateRequest.Verify())
                {
                    error = "The certificate request is not a valid PKCS#10 request";
                }
                else
                {
                    Store(Issue(certificateRequest.GetCertificationRequestInfo().Subject, certificateRequest.GetPublicKey(), false), null, null, null, null, request.CertificateRequestIdentifier, request.UserCode);
                }
            }
            catch (Exception exception)
            {
                error = "The certificate request is not a valid PKCS#10 request: " + exception.Message;
            }

            Log(ActionTypeLoggingDataContract.GenerateUserCertificate, request.Info, request.UserDisplayName, request.CertificateRequestIdentifier, null, null,
                "Certificate generated from a request for " + request.UserCode + (request.IsAutomatic ? " (automatic)" : string.Empty), error);

            return new GenerateCertificateFromRequestResponseMessage(error, error.Length == 0);
        }

        List<StoredCertificate> Select(DocumentTypeDataContract? documentType, string documentUID, long? id, string userCode, out string error)
        {
            error = string.Empty;
            if (documentType == null && string.IsNullOrEmpty(documentUID) && id == null && string.IsNullOrEmpty(userCode))
            {
                error = "No certificate criterion given";
                return null;
            }

            List<StoredCertificate> found = Matching(documentType, documentUID, id, userCode).ToList();
            if (found.Count == 0)
            {
                error = "No certificate matches the criteria";
                return null;
            }

            return found;
        }

        IEnumerable<StoredCertificate> Matching(DocumentTypeDataContract? documentType, string documentUID, long? id, string userCode)
        {
            return certificates.Where(stored => (documentType == null || documentType == stored.Information.DocumentType)
                && Matches(documentUID, stored.Information.DocumentUID)
                && (id == null || id == stored.Information.Id)
                && Matches(userCode, stored.Information.UserCode));
        }

        static bool Matches(string criterion, string value)
        {
            return string.IsNullOrEmpty(criterion) || criterion == value;
        }

        void Store(X509Certificate certificate, AsymmetricKeyParameter privateKey, string ppi, DocumentTypeDataContract? documentType, string documentUID, string documentReference, string userCode)
        {
            StoredCertificate stored = new StoredCertificate();
            stored.Certificate = certificate;
            stored.PrivateKey = privateKey;
            stored.PPI = ppi;
            stored.Information = new VortalCertificate();
            stored.Information.Id = certificates.Count + 1;
            stored.Information.DocumentType = documentType;
            stored.Information.DocumentUID = documentUID;
            stored.Information.DocumentReference = documentReference;
            stored.Information.UserCode = userCode;
            stored.Information.Subject = certificate.SubjectDN.ToString();
            stored.Information.SerialNumber = certificate.SerialNumber.ToString(16);
            stored.Information.ValidFrom = certificate.NotBefore;
            stored.Information.ValidTo = certificate.NotAfter;

            certificates.Add(stored);
        }

        void Log(ActionTypeLoggingDataContract action, RequestMessageInfo info, string userDisplayName, string documentReference, string documentUID, DocumentTypeDataContract? documentType, string description, string error)
        {
            Logging entry = new Logging();
            entry.Id = log.Count + 1;
            entry.ActionTypeLogging = action;
            entry.UserCode = info?.UserCode;
            entry.UserDisplayName = userDisplayName;
            entry.DocumentReference = documentReference;
            entry.DocumentUID = documentUID;
            entry.DocumentType = documentType;
            entry.Description = (error.Length == 0 ? description : "Failed: " + error) + " [company " + info?.CompanyCode + "]";
            entry.LoggingDateTime = DateTime.Now;

            log.Add(entry);
        }

        AsymmetricCipherKeyPair NewKeyPair()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(random, 2048));

            return generator.GenerateKeyPair();
        }

        X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey, bool isAuthority)
        {
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(new BigInteger(64, random));
            generator.SetIssuerDN(caName);
            generator.SetSubjectDN(subject);
            generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(isAuthority ? 10 : 1));
            generator.SetPublicKey(publicKey);
            generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(isAuthority));

            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", caKeys.Private, random));
        }

        byte[] Pfx(StoredCertificate stored)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            X509CertificateEntry entry = new X509CertificateEntry(stored.Certificate);
            if (stored.PrivateKey != null)
            {
                store.SetKeyEntry("certificate", new AsymmetricKeyEntry(stored.PrivateKey), new[] { entry, new X509CertificateEntry(caCertificate) });
            }
            else
            {
                store.SetCertificateEntry("certificate", entry);
            }

            using (MemoryStream stream = new MemoryStream())
            {
                store.Save(stream, (stored.PPI ?? string.Empty).ToCharArray(), random);
                return stream.ToArray();
            }
        }

        static string Pem(object value)
        {
            using (StringWriter writer = new StringWriter())
            {
                PemWriter pem = new PemWriter(writer);
                pem.WriteObject(value);
                pem.Writer.Flush();
                return writer.ToString();
            }
        }

        static IntegrationTestResultDataContract Check(string serviceName, Action check)
        {
            IntegrationTestResultDataContract result = new IntegrationTestResultDataContract();
            result.ServiceName = serviceName;
            try
            {
                check();
                result.Result = true;
            }
            catch (Exception exception)
            {
                result.Error = exception.Message;
            }

            return result;
        }

        /// <summary>
        /// A certificate that the service issued, with its private key and PPI where it holds them
        /// </summary>
        class StoredCertificate
        {
            public VortalCertificate Information;
            public X509Certificate Certificate;
            public AsymmetricKeyParameter PrivateKey;
            public string PPI;
            public int? RevocationReason;
        }
    }
}
