/*
 * Stores a PersonalDataRO object in an encrypted file inside the given directory and reads it
 * back. Save serialises the object to JSON, encrypts it through CryptX, wraps the result in
 * Blowfish ECB under the key field and writes the bytes. Read removes that outer Blowfish layer
 * and expects a JSON list of three strings: a Base64 payload, a Base64 RSA-encrypted key and the
 * RSA key as XML. It RSA-decrypts the key and uses it to Blowfish-decrypt the payload into the
 * object.
 */
using Newtonsoft.Json;
using QvX;
using QvX.Crypt.Blowfish;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BelnoNex.DrasaZa.BusinessLogic
{
    /// <summary>
    /// Klasse zur ver- und entschlüsselung der Personendaten in einer Datei
    /// </summary>
    public class PersonalData
    {
        private string filePath = null;
        private string key = SET8D.Default.CN_SST14;

        /// <summary>
        /// Konstruktion
        /// </summary>
        public PersonalData(string path)
        {
            filePath = Path.Combine(path, SET8D.Default.CN_SST15);
        }

        /// <summary>
        /// Lesen der Daten
        /// </summary>
        /// <returns></returns>
        public PersonalDataRO Read()
        {
            try
            {
                if (File.Exists(this.filePath) == false)
                {
                    // A missing file gives null instead of an exception, so callers must check for
                    // null.
                    return null;
                }

                var daten = File.ReadAllBytes(this.filePath);

                var daten64 = BlowfishECB.DecryptQuickToString(key, daten);

                List<string> list = JsonConvert.DeserializeObject<List<string>>(daten64);

                // The list order is payload, encrypted key, key XML; a list with fewer than three
                // entries throws ArgumentOutOfRangeException.
                var aesKey = list[0];
                var cryptRsa = list[1];
                var rsaKeyXml = list[2];


                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(rsaKeyXml);

                var encryptedKey = Convert.FromBase64String(cryptRsa);

                // Passing true selects OAEP padding; the decrypted bytes become the Blowfish key
                // string for the payload.
                var decrypt = rsa.Decrypt(encryptedKey, true).ToStringByteArray();


                var data = Convert.FromBase64String(aesKey);
                var dataKey = decrypt;

                string json = BlowfishECB.DecryptQuickToString(dataKey, data);
                var result = HelperX.DeserialiseJsonString<PersonalDataRO>(json);

                return result;
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Speichern der Daten
        /// </summary>
        /// <param name="personaldata"></param>
        public async Task<bool> Save(PersonalDataRO personaldata)
        {
            try
            {
                string jsondata = HelperX.SerialiseJsonString(personaldata);

                var encrypted = await CryptX.EncryptAsync(SET8D.Default.CN_SST16, jsondata);


                if (string.IsNullOrEmpty(encrypted) == false)
                {
                    var bytes = BlowfishECB.EncryptQuick(key, encrypted);


                    File.WriteAllBytes(this.filePath, bytes);


                    // Reading the file right after writing it makes any decrypt or format error
                    // surface as an exception from Save; the returned object is discarded.
                    Read();

                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Reached only when CryptX returns null or empty, in which case nothing is written.
            return false;
        }
    }
}
