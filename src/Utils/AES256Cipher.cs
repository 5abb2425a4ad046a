/*
 * Encrypts UTF-8 text to Base64 and back with AES in CBC mode and PKCS7 padding. Both directions
 * build their cipher through create, so a given key string always yields the same key and IV, and
 * only the Base64 text needs keeping.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TeldaVik.Utils
{
    /**
     * AES-256 (CBC, PKCS7) 암복호화 : UTF-8 문자열 <-> Base64 암호문
     */
    public class AES256Cipher
    {
        //암호화 (null 또는 빈 문자열은 그대로 리턴)
        public static string AES_encrypt(string input, string key)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            using (Aes aes = create(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(input);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        //복호화 (null 또는 빈 문자열은 그대로 리턴)
        public static string AES_decrypt(string input, string key)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            using (Aes aes = create(key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                // Input that is not valid Base64 throws FormatException here, before any
                // decryption.
                byte[] cipher = Convert.FromBase64String(input);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        //키 문자열의 UTF-8 바이트 32개가 키, 앞 16개가 IV
        private static Aes create(string key)
        {
            byte[] keyBytes = new byte[32];
            byte[] source = Encoding.UTF8.GetBytes(key);
            // Key bytes beyond 32 are dropped and shorter keys are zero-padded, so "abc" gives 61
            // 62 63 followed by 29 zero bytes.
            Array.Copy(source, keyBytes, Math.Min(source.Length, keyBytes.Length));
            byte[] iv = new byte[16];
            Array.Copy(keyBytes, iv, iv.Length);

            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            // A 32-byte key selects AES-256.
            aes.Key = keyBytes;
            aes.IV = iv;
            return aes;
        }
    }
}
