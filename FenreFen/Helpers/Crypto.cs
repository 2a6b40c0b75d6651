/*
 * Provides two string encryption schemes, several hash helpers, salt generation, Base64 conversion
 * and read access to API credentials. Everything rests on constants or on configuration read once,
 * so instances hold no state and any instance gives the same output. EncryptString and
 * DecryptString form one pair: Rijndael in CBC mode, with a 32-byte key that PasswordDeriveBytes
 * derives from cryptSifre, an IV taken from the UTF-8 bytes of initVector, and Base64 text on the
 * outside. EncryptAESforJS and DecryptAESforJS form a second pair that cannot read the first
 * pair's output: AES in ECB mode keyed with the raw UTF-8 bytes of AESKey. Hash outputs are
 * lowercase hex strings.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenreFen.Helpers
{
	public class Crypto
	{
        /// <summary>
        /// Its UTF-8 bytes become the CBC IV, so they must count exactly the 16-byte Rijndael block
        /// size or CreateEncryptor and CreateDecryptor throw; changing the value makes earlier
        /// EncryptString output undecryptable.
        /// </summary>
        private const string initVector = "IV_PLACEHOLDER16";
        private const string cryptSifre = "CRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// Key length in bits; divided by 8 it asks PasswordDeriveBytes for 32 bytes, which gives
        /// RijndaelManaged a 256-bit key.
        /// </summary>
        private const int keysize = 256;
        /// <summary>
        /// Read once when the type initializes; a missing appSettings key leaves the field null,
        /// and getApiUser or getApiSifre then return null.
        /// </summary>
        private static readonly string API_username = System.Configuration.ConfigurationManager.AppSettings["ApiUser"];
        private static readonly string API_sifre = System.Configuration.ConfigurationManager.AppSettings["ApiPassword"];
        /// <summary>
        /// The UTF-8 bytes of AESKey must count 16, 24 or 32 and those of AESIV 16, since Aes
        /// rejects other sizes when they are assigned.
        /// </summary>
        private const string AESKey = "AES_KEY_PLCHLDR1";
        private const string AESIV = "AES_IV_PLCHLDR01";

        public string getInitVector()  { return initVector; }
        
        public string EncryptString(string plainText)
		{
            // Null and empty both give an empty string, and DecryptString maps empty back to
            // empty, so the pair round-trips them.
            if (string.IsNullOrEmpty(plainText)) return "";

            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // A fixed passphrase with a null salt makes the derivation repeatable, so
            // DecryptString, repeating these steps, gets the identical 32-byte key.
            PasswordDeriveBytes password = new PasswordDeriveBytes(cryptSifre, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            var memoryStream = new MemoryStream();
            var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the padded final block, which would otherwise stay buffered and be missing
            // from memoryStream. A 5-byte input gives 16 cipher bytes (24 Base64 chars); a 16-byte
            // input gives 32 bytes (44 chars) because a whole padding block is added.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);

        }


        /// <summary>
        /// ECB mode does not use the IV set below. The text reaches the cipher as UTF-8 through the
        /// StreamWriter, and only a decryptor with the same key and mode, such as DecryptAESforJS,
        /// reads the Base64 result.
        /// </summary>
        public string EncryptAESforJS(string source)
        {
            // Whitespace-only input is rejected like null, whereas EncryptString returns an empty
            // string for empty input.
            if (string.IsNullOrWhiteSpace(source)) throw new ArgumentException("Encrypting Source is null!..");
            byte[] encryptedBytes;

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(AESKey);
                aes.IV = Encoding.UTF8.GetBytes(AESIV);
                aes.Mode = CipherMode.ECB;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream csEncrypt = new System.Security.Cryptography.CryptoStream(msEncrypt, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(source);
                        }
                        // Read after the writer's using block: disposing the StreamWriter closes
                        // csEncrypt, which pushes the padded final block into msEncrypt, and
                        // ToArray still works on the closed MemoryStream.
                        encryptedBytes = msEncrypt.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(encryptedBytes);
        }

        public string DecryptAESforJS(string source)
        {

            if (string.IsNullOrWhiteSpace(source)) throw new ArgumentException("Decrypting Source is null!..");
            string plaintext = "";
            byte[] key = Encoding.UTF8.GetBytes(AESKey);

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(AESKey);
                aes.IV = Encoding.UTF8.GetBytes(AESIV);
                aes.Mode = CipherMode.ECB;

                // Non-Base64 input throws FormatException here; a wrong key or damaged data shows
                // up later, as a CryptographicException from ReadToEnd when the padding is
                // checked.
                byte[] cipherBytes = Convert.FromBase64String(source);

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream msDecrypt = new MemoryStream(cipherBytes))
                {
                    using (System.Security.Cryptography.CryptoStream csDecrypt = new System.Security.Cryptography.CryptoStream(msDecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // StreamReader defaults to UTF-8, which matches the StreamWriter
                            // default used in EncryptAESforJS.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }
        //burada error olmasının önüne geçmek için önce kontrolü yapar.
        //Eğer hata dönmezse encrypted bir data demektir.
        public bool checkIsEncrypted(string input)
        {
            try
            {
                // Any well-formed Base64 passes, so plain text such as "abcd" also returns true,
                // and a true result does not promise that DecryptString will succeed. Null input
                // throws ArgumentNullException, which the FormatException handler does not catch.
                byte[] res = Convert.FromBase64String(input);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        //Burada stringden geri donus saglanir.
        public string DecryptString(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText)) return "";

            string plainText = "";
            // Every failure, whether bad Base64 or a wrong key or padding, is rethrown as a plain
            // Exception whose message ends with the original message; the original exception is
            // not attached as InnerException.
            try
            {
                byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                PasswordDeriveBytes password = new PasswordDeriveBytes(cryptSifre, null);
                byte[] keyBytes = password.GetBytes(keysize / 8);
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;
                ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
                MemoryStream memoryStream = new MemoryStream(cipherTextBytes);
                var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);

                using (StreamReader reader = new StreamReader(cryptoStream))
                {
                    plainText = reader.ReadToEnd();
                }

                memoryStream.Close();
                cryptoStream.Close();

                return plainText;
            }
            catch (Exception ex) { throw new Exception("Kaynak text bozuk yada Encrypt edilmemiş => " + ex.Message); }
        }

        public string MD5Hash(string input)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            // Null is hashed as empty text. ASCII encoding turns each non-ASCII character into
            // '?', so inputs that differ only in such characters get the same hash.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input ?? string.Empty);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            // X2 produces uppercase hex, lowercased here: the 16 MD5 bytes become 32 lowercase
            // characters.
            return sb.ToString().ToLowerInvariant();
        }

        public string getApiUser() => API_username;

        public string getApiSifre() => API_sifre;

        public string SHA256Hash(string input)
        {
            SHA256CryptoServiceProvider objsha256 = new SHA256CryptoServiceProvider();
            // Null input throws here, unlike MD5Hash, which treats null as empty.
            byte[] dizi = UTF8Encoding.UTF8.GetBytes(input);
            dizi = objsha256.ComputeHash(dizi);
            StringBuilder sb = new StringBuilder();
            foreach (byte @byte in dizi)
            {
                sb.Append(@byte.ToString("x2").ToLower());
            }
            // The 32 hash bytes become 64 lowercase hex characters; Hash below computes the same
            // value.
            return sb.ToString().ToLower();
        }

        public string SHA256HashWithSalt(string input, string salt)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // The salt is prepended with no separator, so only the joined text counts: salt
                // "ab" with input "cd" hashes the same bytes as salt "a" with input "bcd". A null
                // salt or input joins as empty.
                var combined = Encoding.UTF8.GetBytes(salt + input);
                var hash = sha256.ComputeHash(combined);

                var sb = new StringBuilder();
                foreach (var b in hash)
                {
                    sb.Append(b.ToString("x2").ToLower());
                }
                return sb.ToString();
            }
        }
        //hashToCompare db den gelen hash saklanan ve karşılaştırılan değer
        public bool VerifySHA256WithSalt(string input, string salt, string hashToCompare)
        {
            string hash = SHA256HashWithSalt(input, salt);
            // The case-insensitive comparison accepts a stored hash in upper- or lowercase hex; a
            // null hashToCompare gives false.
            return hash.Equals(hashToCompare, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// size counts random bytes, not characters. The default 36 bytes encode to 48 Base64
        /// characters with no padding, size 0 gives an empty string, and a negative size throws
        /// OverflowException when the array is allocated.
        /// </summary>
        public string GenerateSalt(int size = 36)
        {
            byte[] saltBytes = new byte[size];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(saltBytes);
            }
            return Convert.ToBase64String(saltBytes);
        }



        /// <summary>
        /// The bytes are decoded as ASCII, so any byte above 127 comes back as '?' rather than as
        /// the character that was encoded.
        /// </summary>
        public string DecodeFrom64(string encodedData)
        {

            byte[] encodedDataAsBytes
                = System.Convert.FromBase64String(encodedData);
            string returnValue =
               System.Text.ASCIIEncoding.ASCII.GetString(encodedDataAsBytes);
            return returnValue;
        }

        /// <summary>
        /// ASCII encoding turns non-ASCII characters into '?' before the Base64 step, so "é"
        /// encodes as "Pw==" and decodes back as "?"; only ASCII text round-trips through
        /// DecodeFrom64.
        /// </summary>
        public string EncodeTo64(string toEncode)
        {

            byte[] toEncodeAsBytes
                  = System.Text.ASCIIEncoding.ASCII.GetBytes(toEncode);
            string returnValue
                  = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Same steps and same output as SHA256Hash, so either one can check hashes made by the
        /// other.
        /// </summary>
        public string Hash(string input)
        {
            SHA256CryptoServiceProvider objsha256 = new SHA256CryptoServiceProvider();
            byte[] dizi = UTF8Encoding.UTF8.GetBytes(input);
            dizi = objsha256.ComputeHash(dizi);
            StringBuilder sb = new StringBuilder();
            foreach (byte @byte in dizi)
            {
                sb.Append(@byte.ToString("x2").ToLower());
            }
            return sb.ToString().ToLower();
        }

    }

}
