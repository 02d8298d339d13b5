using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LDAPManager
{
    /// <summary>
    /// Encrypts the password of a saved connection profile with AES, keyed from the given key.
    /// The result is Base64 (a random IV followed by the cipher text), so it holds no ':', line
    /// break or outer space and reads back from the profile's "Password: " line.
    /// </summary>
    public class Cipher
    {
        private static byte[] Key(string key)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
        }

        public string EncryptPassword(string password, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(key);
                aes.GenerateIV();
                MemoryStream stream = new MemoryStream();
                stream.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(password ?? string.Empty);
                    crypto.Write(plain, 0, plain.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public string Decrypt(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(key);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
    }
}
