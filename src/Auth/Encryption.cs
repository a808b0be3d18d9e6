/*
 * Encrypts and decrypts a stored password with Triple DES, keyed from a fixed passphrase. Encrypt
 * turns UTF-8 text into Base64 ciphertext, and Decrypt reverses it. Both share transform, which
 * builds the key and runs a single TransformFinalBlock. A value only decrypts if both calls pass
 * the same useHashing flag, because the flag changes the key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Fenrovio.Auth
{
    // Reversible encryption of the stored Twitter password (Triple DES).
    public static class Encryption
    {
        private const string passphrase = "Fenrovio stored password";

        public static string Encrypt(string text, bool useHashing)
        {
            return Convert.ToBase64String(transform(Encoding.UTF8.GetBytes(text), useHashing, true));
        }

        public static string Decrypt(string text, bool useHashing)
        {
            return Encoding.UTF8.GetString(transform(Convert.FromBase64String(text), useHashing, false));
        }

        private static byte[] transform(byte[] data, bool useHashing, bool encrypt)
        {
            // Without hashing, the passphrase's UTF-8 bytes are the key as they stand, so their
            // count must be a length TripleDES accepts (16 or 24 bytes). With hashing, the MD5
            // digest is always 16 bytes.
            byte[] key = Encoding.UTF8.GetBytes(passphrase);
            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                {
                    key = md5.ComputeHash(key);
                }
            }
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = key;
                // ECB takes no IV, so the ciphertext is all that has to be stored. PKCS7 padding
                // lets the input have any length, including zero.
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                ICryptoTransform crypto = encrypt ? des.CreateEncryptor() : des.CreateDecryptor();
                return crypto.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
