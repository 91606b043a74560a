/*
 * Handles license keys. LicenseBase gives each derived type a JSON round trip through
 * DataContractJsonSerializer, with License and LicenseTerms as known types. LicenseTerms holds the
 * granted terms and prints them as a framed text block. License holds a terms string and a
 * signature string, and Import and Export convert it from and to a key: base64 of zipped JSON.
 * Cryptograph signs UTF-8 text with an RSA private key over SHA-512 and checks such a signature
 * with the public key, passing signatures as base64.
 */
using System.Runtime.Serialization;
using RENVADEX.Core;
using System;

namespace CryptoLicense
{
    [DataContract]
    internal abstract class LicenseBase<TDerived> where TDerived : LicenseBase<TDerived>
    {
        public string Serialize()
        {
            using (var stream = new System.IO.MemoryStream())
            {
                // The runtime type is the root, and both concrete license types are known, so
                // either can be written through this base method.
                var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(this.GetType(),
                        new[] { typeof(LicenseBase<TDerived>), typeof(License), typeof(LicenseTerms) });

                serializer.WriteObject(stream, this);

                stream.Position = 0;
                return new System.IO.StreamReader(stream).ReadToEnd();
            }
        }

        public static TDerived Deserialize(string objectString)
        {
            using (var stream = new System.IO.MemoryStream())
            {
                // The text is flushed into the stream before rewinding; otherwise ReadObject would
                // find the stream empty.
                var writer = new System.IO.StreamWriter(stream);
                writer.Write(objectString);
                writer.Flush();

                var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(TDerived),
                        new[] { typeof(LicenseBase<TDerived>), typeof(License), typeof(LicenseTerms) });

                stream.Position = 0;
                return (TDerived)serializer.ReadObject(stream);
            }
        }

        protected LicenseBase() { }
    }

    [DataContract]
    internal class LicenseTerms : LicenseBase<LicenseTerms>
    {
        [DataMember]
        public string SubscriptionID;
        [DataMember]
        public string URLs;
        [DataMember]
        public string Servers;
        [DataMember]
        public int ClientLicenses;
        [DataMember]
        public int UserLicenses;
        [DataMember]
        public bool Unlimited;
        [DataMember]
        public DateTime Validity;

        public override string ToString()
        {
            // Fills a fixed framed layout with one line per data member in declaration order.
            // string.Format uses the current culture for Validity.
            return string.Format("====================================================" + Environment.NewLine +
                "LICENSE TERMS" + Environment.NewLine +
                "====================================================" + Environment.NewLine +
                "SubscriptionID: {0}" + Environment.NewLine +
                "URLs: {1}" + Environment.NewLine +
                "Servers: {2}" + Environment.NewLine +
                "ClientLicenses: {3}" + Environment.NewLine +
                "UserLicenses: {4}" + Environment.NewLine +
                "Unlimited: {5}" + Environment.NewLine +
                "Validity: {6}" + Environment.NewLine +
                "====================================================", SubscriptionID, URLs, Servers, ClientLicenses, UserLicenses, Unlimited, Validity);
        }
    }

    #region License
    [DataContract]
    internal class License : LicenseBase<License>
    {
        /// <summary>
        /// Held as text, not as a LicenseTerms object.
        /// </summary>
        [DataMember]
        public string LicenseTerms;
        [DataMember]
        public string Signature;

        public static License Import(string LicenseKey)
        {
            // A null, empty or whitespace key throws InvalidLicenseException before any decoding.
            if (string.IsNullOrWhiteSpace(LicenseKey))
                throw new InvalidLicenseException("The RENVADEX4Office Server License is missing. Please contact your administrator.");

            // Reverses Export: base64 text to bytes, through Util.Unzip to JSON, then to a
            // License. Bad base64 throws FormatException.
            var zippedData = Convert.FromBase64String(LicenseKey);
            var lData = Util.Unzip(zippedData);

            return License.Deserialize(lData);
        }

        public string Export()
        {
            // The JSON from Serialize goes through Util.Zip and is then base64-encoded, the form
            // Import accepts.
            var stringData = this.Serialize();

            return Convert.ToBase64String(Util.Zip(stringData));
        }
    }

    public class Cryptograph
    {
        public static string SignData(string message, System.Security.Cryptography.RSAParameters privateKey)
        {
            byte[] signedBytes;
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                var encoder = new System.Text.UTF8Encoding();
                // The message is signed as its UTF-8 bytes, so VerifyData must be given the same
                // text.
                byte[] originalData = encoder.GetBytes(message);

                try
                {
                    rsa.ImportParameters(privateKey);

                    // SignData hashes the bytes with SHA-512 and signs that hash with the imported
                    // private key.
                    signedBytes = rsa.SignData(originalData, System.Security.Cryptography.CryptoConfig.MapNameToOID("SHA512"));
                }
                catch (System.Security.Cryptography.CryptographicException e)
                {
                    // A bad key or a signing failure writes the message to the console and returns
                    // null instead of a signature.
                    System.Console.WriteLine(e.Message);

                    return null;
                }
                finally
                {
                    // Runs on every exit so the key is not kept in the machine's key container.
                    rsa.PersistKeyInCsp = false;
                }
            }
            return Convert.ToBase64String(signedBytes);
        }

        // Hash both the data and the signature using SHA512
        public static bool VerifyData(string originalMessage, string signedMessage, System.Security.Cryptography.RSAParameters publicKey)
        {
            bool success = false;
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                var encoder = new System.Text.UTF8Encoding();
                byte[] bytesToVerify = encoder.GetBytes(originalMessage);
                // Decoding happens outside the try, so a signature that is not base64 throws
                // FormatException to the caller.
                byte[] signedBytes = Convert.FromBase64String(signedMessage);

                try
                {
                    rsa.ImportParameters(publicKey);

                    var SHA512 = new System.Security.Cryptography.SHA512Managed();
                    byte[] hashResult = SHA512.ComputeHash(signedBytes);

                    // True only when the signature matches the SHA-512 hash of the message bytes
                    // under the public key; a CryptographicException leaves it false.
                    success = rsa.VerifyData(bytesToVerify, System.Security.Cryptography.CryptoConfig.MapNameToOID("SHA512"), signedBytes);

                }
                catch (System.Security.Cryptography.CryptographicException e)
                {
                    System.Console.WriteLine(e.Message);
                }
                finally
                {
                    rsa.PersistKeyInCsp = false;
                }
            }
            return success;
        }
    }
    #endregion
}
