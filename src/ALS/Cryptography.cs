/*
 * Hashes strings to MD5 hex, builds a per-machine identifier from one such hash, and encrypts or
 * decrypts text with AES. AESEncrypt and AESDecrypt are a pair: the decryptor expects the exact
 * layout the encryptor writes, 16 IV bytes then cipher blocks, all as Base64, and the same key.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ALS
{
    internal static class Cryptography
    {
        /// <summary>
        /// The lower-case hex MD5 of the UTF-8 bytes: 32 characters.
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(input)))
                {
                    // "x2" pads each byte to two digits, so byte 0x0A becomes "0a" rather than
                    // "a"; without the padding the hash length would vary.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Stays the same for this computer from run to run.
        /// </summary>
        public static string GetComputerIdentifier()
        {
            // The identifier changes if the machine is renamed or its processor count changes.
            return GetMd5Hash(Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform);
        }

        /// <summary>
        /// AES with the key's UTF-8 bytes; the fresh IV is kept in front of the cipher text, all as Base64.
        /// </summary>
        public static string AESEncrypt(string plain, string key)
        {
            using (Aes aes = Aes.Create())
            {
                // Aes.Key accepts only 16, 24 or 32 bytes, so a key of any other UTF-8 length
                // throws here.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    // CryptoStream writes the final padded block when it is disposed, so it must
                    // close before ms.ToArray; a 3-byte text gives 16 IV bytes plus one 16-byte
                    // block, 32 bytes or 44 Base64 characters.
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(plain);
                        cs.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string AESDecrypt(string cipher, string key)
        {
            byte[] data = Convert.FromBase64String(cipher);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                // BlockSize is 128 bits for AES, so the first 16 bytes are taken as the IV and the
                // rest as cipher text.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(data, iv.Length, data.Length - iv.Length))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cs, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
