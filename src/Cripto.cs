using System;
using System.Security.Cryptography;
using System.Text;

namespace Reposicao
{
    /// <summary>
    /// The program's stored settings are AES-256-CBC ciphertext in Base64, with the key and IV
    /// below (the README shows the openssl command that makes one).
    /// </summary>
    public static class Cripto
    {
        static readonly string chave = "e82c3b392af9d41058769f78c3813f51bf6215cbd81255348d5c581f8b99ff07";
        static readonly string vetor = "22ccdfcfa21cca6f4baecc73947db43b";

        public static string Decrypt(string texto)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Bytes(chave);
                aes.IV = Bytes(vetor);
                byte[] cifrado = Convert.FromBase64String(texto);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cifrado, 0, cifrado.Length));
            }
        }

        static byte[] Bytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
