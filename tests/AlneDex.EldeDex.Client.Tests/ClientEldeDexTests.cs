/*
 * xUnit tests that drive ClientEldeDex against the replacement EldeDex service, which
 * ServiceFixture hosts in-process through Program.Open and which every test of ClientEldeDexTests
 * shares through IClassFixture. The service keeps its certificates and log in memory for the life
 * of the host, so entries from earlier tests pile up. Most tests therefore work on a new
 * GUID-based document UID, their own user code or impossible ids, so that their filters pick out
 * only what they made. The helpers issue a certificate and read back its information, take the
 * public key from the PEM copy in the certificate data, build PKCS#10 requests and search the log.
 * One test closes the shared host and opens a new one, which starts with a new CA and empty state.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using AlneDex.EldeDex.Service;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Xunit;

namespace AlneDex.EldeDex.Client.Tests
{
    /// <summary>
    /// The replacement of the EldeDex service, opened in-process at the address of the test App.config
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// Public and writable so that DisposeAfterTheServiceHasGoneDoesNotThrow can put a reopened
        /// host here; Dispose then closes whichever host is current.
        /// </summary>
        public ServiceHost Host = Program.Open();

        public void Dispose()
        {
            Host.Close();
        }
    }

    public class ClientEldeDexTests : IClassFixture<ServiceFixture>
    {
        /// <summary>
        /// The tests expect this user code, not the session user, on certificates made through
        /// GenerateCertificate, on automatic requests and on log entries of the parameterless
        /// client.
        /// </summary>
        const string SystemUser = "eldedex.system";
        /// <summary>
        /// The service saves each certificate's PKCS#12 data with its PPI as the password and
        /// refuses a private-key request whose non-empty PPI differs from it.
        /// </summary>
        const string Ppi = "4321";
        const DocumentTypeDataContract Procedure = DocumentTypeDataContract.Procedure;

        readonly ServiceFixture service;

        public ClientEldeDexTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// GeneratesFromARequestAutomaticallyAsTheSystemUserElseAsTheSessionUser expects
        /// non-automatic requests to be logged under this default user code.
        /// </summary>
        static ClientEldeDex NewClient(string userCode = "session.user")
        {
            return new ClientEldeDex(userCode, "ACME");
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each call yields a UID that no
        /// other test's certificates or log entries share.
        /// </summary>
        static string NewDocumentUID()
        {
            return "DOC-" + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Assert.Single fails if the UID selects more than one certificate, so each UID should be
        /// given to Generate only once; per GeneratesACertificateForADocument these arguments give
        /// the subject CN=ACME Construction,O=Purchasing,C=PT.
        /// </summary>
        static VortalCertificate Generate(ClientEldeDex client, string documentUID)
        {
            string error;
            Assert.True(client.GenerateCertificate("ACME Construction", "PT", "Procedure 1/2026", documentUID, Procedure, "Purchasing", Ppi, out error), error);
            return Assert.Single(client.GetCertificateInformation(documentUID, Procedure, out error));
        }

        /// <summary>
        /// BouncyCastle's PemReader yields an X509Certificate for a certificate block, an
        /// AsymmetricKeyParameter for a public key and an AsymmetricCipherKeyPair for an RSA
        /// private key, and the callers cast accordingly.
        /// </summary>
        static object ReadPem(string pem)
        {
            return new PemReader(new StringReader(pem)).ReadObject();
        }

        /// <summary>
        /// The service returns the PKCS#12 bytes, then the PEM bytes, for each certificate; an id
        /// matches one certificate, so index 1 is its PEM. On error the data is null and this
        /// throws.
        /// </summary>
        static AsymmetricKeyParameter PublicKeyOf(ClientEldeDex client, long certificateId)
        {
            string error;
            byte[][] data = client.GetCertificateData(certificateId, out error);
            return ((Org.BouncyCastle.X509.X509Certificate)ReadPem(Encoding.ASCII.GetString(data[1]))).GetPublicKey();
        }

        /// <summary>
        /// Signing with the request's own private key is what lets Verify pass in the service; that
        /// key never leaves here, so the service stores the issued certificate without a private
        /// key.
        /// </summary>
        static string CertificateRequest(string subject)
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            StringWriter writer = new StringWriter();
            new PemWriter(writer).WriteObject(new Pkcs10CertificationRequest("SHA256WITHRSA", new X509Name(subject), keys.Public, null, keys.Private));
            return writer.ToString();
        }

        /// <summary>
        /// Filters left null match every entry, and with no OrderBy the service sorts by ascending
        /// Id.
        /// </summary>
        static Logging[] SearchLog(ClientEldeDex client, Action<LoggingSearchQueryParameters> filter)
        {
            LoggingSearchQueryParameters query = new LoggingSearchQueryParameters();
            filter(query);
            return client.RetrieveLoggingData(query);
        }

        [Fact]
        public void GeneratesACertificateForADocument()
        {
            using (ClientEldeDex client = NewClient())
            {
                string documentUID = NewDocumentUID();
                VortalCertificate certificate = Generate(client, documentUID);

                // The service numbers certificates from the count of those already held plus one,
                // so the first is 1.
                Assert.True(certificate.Id > 0);
                // The service puts CN first, then O and C only when they are non-empty, and
                // X509Name's ToString joins them with commas.
                Assert.Equal("CN=ACME Construction,O=Purchasing,C=PT", certificate.Subject);
                Assert.Equal(documentUID, certificate.DocumentUID);
                Assert.Equal("Procedure 1/2026", certificate.DocumentReference);
                Assert.Equal(SystemUser, certificate.UserCode);
                Assert.False(certificate.Revoked);
            }
        }

        [Fact]
        public void GeneratesFromARequestAutomaticallyAsTheSystemUserElseAsTheSessionUser()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                string identifier = NewDocumentUID();
                // Both requests share one identifier, which the service logs as the
                // DocumentReference, while the different display names let Single tell the two
                // entries apart.
                Assert.True(client.GenerateCertificate(CertificateRequest("CN=Jane Doe"), identifier, "jane.doe", "Automatic", true, out error), error);
                Assert.True(client.GenerateCertificate(CertificateRequest("CN=Jane Doe"), identifier, "jane.doe", "Session", false, out error), error);

                // The service's log search has no DocumentReference filter, so the entries are
                // narrowed to this test's identifier here.
                Logging[] log = SearchLog(client, query => query.ActionTypeLogging = ActionTypeLoggingDataContract.GenerateUserCertificate)
                    .Where(entry => entry.DocumentReference == identifier).ToArray();
                Assert.Equal(SystemUser, log.Single(entry => entry.UserDisplayName == "Automatic").UserCode);
                Assert.Equal("session.user", log.Single(entry => entry.UserDisplayName == "Session").UserCode);
            }
        }

        [Fact]
        public void CertificateDataIsThePfxThenThePemForEachSelector()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                string documentUID = NewDocumentUID();
                long id = Generate(client, documentUID).Id;
                // For the document selector the data is [pfx, pem] of the single certificate, so
                // Skip(1) leaves exactly the PEM, and Single checks there are no more items.
                byte[] pem = Assert.Single(client.GetCertificateData(documentUID, Procedure, out error).Skip(1));

                // The system user selector can also return certificates of other tests, so the PEM
                // is located by content rather than by position.
                foreach (byte[][] data in new[] { client.GetCertificateData(id, out error), client.GetCertificateData(SystemUser, out error),
                    client.GetCertificateData(documentUID, Procedure, SystemUser, out error) })
                {
                    // PEM items sit at odd indexes, so at % 2 must be 1 and at - 1 is the PFX of
                    // the same certificate; when the PEM is missing at is -1 and -1 % 2 is -1 in
                    // C#, so the assertion fails before any indexing.
                    int at = Array.FindIndex(data, item => item.SequenceEqual(pem));
                    Assert.Equal(1, at % 2);
                    // Opening the PKCS#12 data with Ppi works only if the service saved it with
                    // that PPI, and HasPrivateKey shows it wrote the key entry, not a bare
                    // certificate.
                    X509Certificate2 pfx = new X509Certificate2(data[at - 1], Ppi);
                    Assert.True(pfx.HasPrivateKey);
                    Assert.Equal(new X509Certificate2(pem).Thumbprint, pfx.Thumbprint);
                }
            }
        }

        [Fact]
        public void CertificateInformationForEachSelector()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                string documentUID = NewDocumentUID();
                long id = Generate(client, documentUID).Id;

                Assert.Equal(documentUID, Assert.Single(client.GetCertificateInformation(id, out error)).DocumentUID);
                // Contains rather than Single, since the system user selects every certificate
                // that Generate made in this host.
                Assert.Contains(client.GetCertificateInformation(SystemUser, out error), certificate => certificate.Id == id);
                Assert.Equal(id, Assert.Single(client.GetCertificateInformation(documentUID, Procedure, SystemUser, out error)).Id);
            }
        }

        [Fact]
        public void PublicKeysOfTheCertificateForEachSelector()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                string documentUID = NewDocumentUID();
                long id = Generate(client, documentUID).Id;
                // RsaKeyParameters compares by modulus and exponent, so the PEM keys below are
                // checked by value against this reference.
                AsymmetricKeyParameter publicKey = PublicKeyOf(client, id);

                foreach (string[] keys in new[] { client.GetPublicKey(documentUID, Procedure, out error), client.GetPublicKey(id, out error),
                    client.GetPublicKey(SystemUser, out error), client.GetPublicKey(documentUID, Procedure, SystemUser, out error) })
                {
                    Assert.Contains(keys, key => ReadPem(key).Equals(publicKey));
                }
            }
        }

        [Fact]
        public void PrivateKeysOfTheCertificateWithTheRightPpiForEachSelector()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                string documentUID = NewDocumentUID();
                long id = Generate(client, documentUID).Id;
                AsymmetricKeyParameter publicKey = PublicKeyOf(client, id);

                // The service refuses only when a non-empty PPI differs from that of a selected
                // certificate holding a key; with the system user selector these are all made by
                // Generate with Ppi, so no call is refused.
                foreach (string[] keys in new[] { client.GetPrivateKey(documentUID, Procedure, Ppi, out error), client.GetPrivateKey(id, out error, Ppi),
                    client.GetPrivateKey(SystemUser, out error), client.GetPrivateKey(Ppi, documentUID, Procedure, SystemUser, out error) })
                {
                    // A private key PEM reads back as a key pair; its public half matching the
                    // certificate's key shows the key belongs to that certificate.
                    Assert.Contains(keys, key => ((AsymmetricCipherKeyPair)ReadPem(key)).Public.Equals(publicKey));
                }
            }
        }

        [Fact]
        public void RevokesACertificate()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                long id = Generate(client, NewDocumentUID()).Id;

                // The reason is stored as given; the service refuses only an unknown or already
                // revoked id.
                Assert.True(client.RevocateCertificate(id, 1, out error), error);
                Assert.True(Assert.Single(client.GetCertificateInformation(id, out error)).Revoked);
            }
        }

        [Fact]
        public void SearchesTheLogWithAFilterAndAnOrder()
        {
            using (ClientEldeDex client = NewClient("log.user"))
            {
                string error;
                // No certificate has a negative id, so each call fails, yet the service still logs
                // it: two RequestCertificateInfo entries and one RequestProcedurePublicKey entry.
                client.GetCertificateInformation(-1, out error);
                client.GetPublicKey(-1, out error);
                client.GetCertificateInformation(-2, out error);

                Logging[] log = SearchLog(client, query =>
                {
                    query.UserCode = "log.user";
                    query.ActionTypeLogging = ActionTypeLoggingDataContract.RequestCertificateInfo;
                    query.OrderBy = LoggingSearchOrderParamDataContract.IdDESC;
                });

                // The action filter drops the public key entry and the user code drops other
                // tests' entries, leaving two; IdDESC sorts by Id descending, so the later call
                // comes first.
                Assert.Equal(2, log.Length);
                Assert.True(log[0].Id > log[1].Id);
                Assert.All(log, entry => Assert.Equal(ActionTypeLoggingDataContract.RequestCertificateInfo, entry.ActionTypeLogging));
            }
        }

        [Fact]
        public void QueriesCertificatesThroughTheServiceClient()
        {
            string documentUID = NewDocumentUID();
            long id;
            using (ClientEldeDex client = NewClient())
            {
                id = Generate(client, documentUID).Id;
            }

            // VortalCertificateQuery applies only the criteria given and writes no log entry, so
            // the fresh UID alone selects the one certificate.
            EldedexServiceClient service = new EldedexServiceClient();
            VortalCertificateQueryQueryParameters query = new VortalCertificateQueryQueryParameters();
            query.DocumentUID = documentUID;

            Assert.Equal(id, Assert.Single(service.VortalCertificateQuery(new RequestMessageInfo(), query).Items).Id);
            service.Close();
        }

        [Fact]
        public void HealthOperationsAnswer()
        {
            EldedexServiceClient service = new EldedexServiceClient();

            // In this service Ping only sleeps the requested delays, so the call just has to
            // return.
            service.Ping(10, 10, true);
            IntegrationTestResultDataContractCollection results = service.IntegrationTest();
            Assert.NotEmpty(results);
            // Each failing check carries its name and the exception message, which make up the
            // assertion message.
            Assert.All(results, result => Assert.True(result.Result, result.ServiceName + ": " + result.Error));
            Assert.Throws<FaultException>(() => service.PingWithError());
            service.Abort();
        }

        [Fact]
        public void ClientWithoutUserAndCompanySendsTheSystemOnes()
        {
            string error;
            string documentUID = NewDocumentUID();
            using (ClientEldeDex client = new ClientEldeDex())
            {
                client.GetCertificateInformation(documentUID, Procedure, out error);

                // The UID is fresh and matches no certificate, but the failed information request
                // is still logged with it, so exactly one entry is found.
                Logging entry = Assert.Single(SearchLog(client, query => query.DocumentUID = documentUID));
                Assert.Equal(SystemUser, entry.UserCode);
                // The service appends the request's company code in brackets to every log
                // description, so this suffix shows which company the client sent.
                Assert.EndsWith("[company ALNEDEX]", entry.Description);
            }
        }

        [Fact]
        public void AWrongPpiIsRefused()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                string documentUID = NewDocumentUID();
                Generate(client, documentUID);

                // Generate stored the key under Ppi, so "wrong" triggers the PPI mismatch and the
                // service returns no keys.
                Assert.Null(client.GetPrivateKey(documentUID, Procedure, "wrong", out error));
                Assert.NotEmpty(error);
            }
        }

        [Fact]
        public void ARequestThatIsNotPkcs10IsRefused()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                // PemReader finds no PEM block in plain text and yields null, which the service
                // reports as an invalid PKCS#10 request.
                Assert.False(client.GenerateCertificate("not a certificate request", NewDocumentUID(), "jane.doe", "Jane", false, out error));
                Assert.NotEmpty(error);
            }
        }

        [Fact]
        public void AnUnknownIdAndASecondRevocationAreRefused()
        {
            using (ClientEldeDex client = NewClient())
            {
                string error;
                // Ids start at 1, so -1 never selects a certificate.
                Assert.Null(client.GetCertificateData(-1, out error));
                Assert.NotEmpty(error);
                Assert.Null(client.GetCertificateInformation(-1, out error));
                Assert.NotEmpty(error);
                Assert.False(client.RevocateCertificate(-1, 1, out error));
                Assert.NotEmpty(error);

                long id = Generate(client, NewDocumentUID()).Id;
                Assert.True(client.RevocateCertificate(id, 1, out error), error);
                // The first revocation set Revoked, so the same id is now refused.
                Assert.False(client.RevocateCertificate(id, 1, out error));
                Assert.NotEmpty(error);
            }
        }

        [Fact]
        public void DisposeAfterTheServiceHasGoneDoesNotThrow()
        {
            ClientEldeDex client = NewClient();
            string error;
            // This call is made while the host is still up, so the failure below comes on a client
            // that has already reached the service.
            client.GetCertificateInformation(-1, out error);
            // With the shared host closed, the next call fails with a CommunicationException or a
            // subtype of it.
            service.Host.Close();
            try
            {
                Assert.ThrowsAny<CommunicationException>(() => client.GetCertificateInformation(-1, out error));
                client.Dispose();
                // Mono leaves the client opened after the failed call, so the closed client's second Dispose is the one that aborts
                client.Dispose();
            }
            finally
            {
                // Reopening keeps the service up for the other tests; the new host has a new
                // service with its own CA, no certificates and an empty log, and the fixture's
                // Dispose closes it.
                service.Host = Program.Open();
            }
        }
    }
}
