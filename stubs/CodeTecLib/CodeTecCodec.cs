// Stand-in for CodeTecLib.CodeTecCodec from the maker's CodeTecLib library (not served): AES encryption with a key
// string and GZip compression of byte arrays. AES_Encrypt writes salt (16 bytes), IV (16 bytes), then the AES-256-CBC
// cipher text; the AES key is derived from the key string and the salt with PBKDF2. AES_Decrypt reads that form.
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

namespace CodeTecLib
{
    public static class CodeTecCodec
    {
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static byte[] AES_Encrypt(byte[] data, string key)
        {
            var salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            using (var aes = CreateAes(key, salt))
            {
                aes.GenerateIV();
                using (var output = new MemoryStream())
                {
                    output.Write(salt, 0, salt.Length);
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        crypto.Write(data, 0, data.Length);
                    return output.ToArray();
                }
            }
        }

        public static byte[] AES_Decrypt(byte[] data, string key)
        {
            var salt = new byte[SaltSize];
            Array.Copy(data, salt, SaltSize);
            using (var aes = CreateAes(key, salt))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                var start = SaltSize + iv.Length;
                using (var decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(data, start, data.Length - start);
            }
        }

        public static byte[] CompressData(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                    gzip.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }

        public static byte[] DecompressData(byte[] data)
        {
            using (var gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                gzip.CopyTo(output);
                return output.ToArray();
            }
        }

        private static Aes CreateAes(string key, byte[] salt)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (var derive = new Rfc2898DeriveBytes(key, salt, Iterations))
                aes.Key = derive.GetBytes(32);
            return aes;
        }
    }
}
