/*
 * Encrypts and decrypts strings with AES in CBC mode, using a key and IV taken from two fixed
 * fields and exchanging ciphertext as Base64. Both methods use the UTF-8 bytes of key1 as the
 * 256-bit key and the UTF-8 bytes of key2 as the IV. So key1 must encode to 32 bytes and key2 to
 * 16; other lengths make the Key or IV setters throw, and that is rewrapped with a "Delphi Encrypt
 * Error" or "Delphi Decrypt Error" prefix. DecryptAES reverses EncryptAES only while both read the
 * same fields.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenreFen.Helpers
{
    public class DelphiCrypt
    {
        private readonly string key1 = "PLACEHOLDER_AES_KEY_32_BYTES_000";
        private readonly string key2 = "PLACEHOLDER_IV16";
        public string EncryptAES(string cipherText)
        {
            byte[] encrypted;
            byte[] Key = Encoding.UTF8.GetBytes(key1);
            byte[] IV = Encoding.UTF8.GetBytes(key2);
            try
            {
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.Mode = CipherMode.CBC;
                    aesAlg.KeySize = 256;
                    aesAlg.Key = Key;
                    aesAlg.IV = IV;

                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);
                    using (MemoryStream msEncrypt = new MemoryStream())
                    {
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                            {

                                // The StreamWriter writes UTF-8. Disposing it closes the
                                // CryptoStream, which writes the final padded block, so the buffer
                                // is copied only after that inner using ends; copying earlier
                                // would lose the last block.
                                swEncrypt.Write(cipherText);
                            }
                            encrypted = msEncrypt.ToArray();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Delphi Encrypt Error : " + ex.Message);
            }
            return Convert.ToBase64String(encrypted);
        }

        public string DecryptAES(string cipherText)
        {
            string plaintext = null;
            // Base64 decoding runs before the try, so malformed input throws FormatException
            // directly instead of the wrapped decrypt error.
            byte[] fullCipher = Convert.FromBase64String(cipherText);
            byte[] Key = Encoding.UTF8.GetBytes(key1);
            byte[] IV = Encoding.UTF8.GetBytes(key2);
            try
            {
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.Mode = CipherMode.CBC;
                    aesAlg.KeySize = 256;
                    aesAlg.Key = Key;
                    aesAlg.IV = IV;

                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                    using (MemoryStream msDecrypt = new MemoryStream(fullCipher))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                            {
                                // A wrong key, a wrong IV or damaged data typically shows up as a
                                // CryptographicException while reading here, which is then
                                // rewrapped below.
                                plaintext = srDecrypt.ReadToEnd();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Delphi Decrypt Error : " + ex.Message);
            }

            return plaintext;
        }
    }
}
