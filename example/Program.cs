/*
 * Drives one client through a single document's certificate calls. The generated document UID
 * feeds the generation, lookup and private-key calls, and the looked-up certificate Id feeds the
 * data, public-key and revocation calls. Every call overwrites the shared error variable, which is
 * printed beside its result. Only a null lookup stops the run early.
 */
using System;
using AlneDex.EldeDex.Client;

namespace AlneDex.EldeDex.Example
{
    /// <summary>
    /// Example: one certificate for a document, from generation to revocation, against the service of App.config
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs each step and prints its result
        /// </summary>
        public static void Main()
        {
            string error;
            // The tick count gives each run a different UID for the later lookups
            string documentUID = "PROC-" + DateTime.Now.Ticks;

            // The using block disposes the client after the log listing and on the early return
            using (ClientEldeDex client = new ClientEldeDex("jdoe", "ACME"))
            {
                bool generated = client.GenerateCertificate("ACME Construction", "PT", "Procedure 12/2026", documentUID, DocumentTypeDataContract.Procedure, "Purchasing", "1234", out error);
                Console.WriteLine("Generated: {0} {1}", generated, error);

                VortalCertificate[] information = client.GetCertificateInformation(documentUID, DocumentTypeDataContract.Procedure, out error);
                if (information == null)
                {
                    Console.WriteLine("Information: " + error);
                    return;
                }
                // The first entry supplies the Id for the data, key and revocation calls
                VortalCertificate certificate = information[0];
                Console.WriteLine("Information: id {0}, subject {1}, serial {2}, valid {3:u} to {4:u} {5}", certificate.Id, certificate.Subject, certificate.SerialNumber, certificate.ValidFrom, certificate.ValidTo, error);

                byte[][] data = client.GetCertificateData(certificate.Id, out error);
                // The null-conditional prints blanks when no data comes back
                Console.WriteLine("Data: pfx {0} bytes, pem {1} bytes {2}", data?[0].Length, data?[1].Length, error);

                string[] publicKeys = client.GetPublicKey(certificate.Id, out error);
                Console.WriteLine("Public key: {0} {1}", publicKeys?[0], error);

                // Looked up by document UID and the PPI given at generation, not by certificate Id
                string[] privateKeys = client.GetPrivateKey(documentUID, DocumentTypeDataContract.Procedure, "1234", out error);
                // Prints only the key text's first line
                Console.WriteLine("Private key: {0} {1}", privateKeys?[0].Split('\n')[0], error);

                // A PPI other than the one given at generation; prints whether any keys came back
                privateKeys = client.GetPrivateKey(documentUID, DocumentTypeDataContract.Procedure, "9999", out error);
                Console.WriteLine("Private key with a wrong PPI: {0} {1}", privateKeys != null, error);

                Console.WriteLine("Revoked: {0} {1}", client.RevocateCertificate(certificate.Id, 1, out error), error);
                Console.WriteLine("Revoked an unknown id: {0} {1}", client.RevocateCertificate(-1, 1, out error), error);

                // Passes a newly built query object and prints each returned entry
                foreach (Logging entry in client.RetrieveLoggingData(new LoggingSearchQueryParameters()))
                {
                    Console.WriteLine("Log {0} {1:s} {2} {3}: {4}", entry.Id, entry.LoggingDateTime, entry.ActionTypeLogging, entry.UserCode, entry.Description);
                }
            }
        }
    }
}
