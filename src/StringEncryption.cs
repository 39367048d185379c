/*
 * Encrypts and decrypts strings with Triple DES in ECB mode. Both methods turn the key string into
 * a 16-byte key by hashing its ASCII bytes with MD5, so Decrypt reverses Encrypt only with the
 * same key string. Ciphertext travels as Base64 text.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Security.Encryption
{
    public class StringEncryption
    {


        public string Encrypt(string original, string key)
        {

            //Generate hash key
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // A key string of any length hashes to 16 bytes, which Triple DES takes as a two-part
            // key.
            byte[] keyHash = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
            md5.Dispose();
            md5 = null;

            //Create object
            using TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = keyHash;
            tripleDes.Mode = CipherMode.ECB;

            //Encrypt data
            byte[] plainData = Encoding.ASCII.GetBytes(original);
            using ICryptoTransform encryptor = tripleDes.CreateEncryptor();
            // TransformFinalBlock pads the data to whole 8-byte blocks, so 5 ASCII bytes become 8
            // bytes of ciphertext before Base64.
            string encryptedData = Convert.ToBase64String(encryptor.TransformFinalBlock(plainData, 0, plainData.Length));

            //Outputs
            return encryptedData;
        }






        public string Decrypt(string encrypted, string key)
        {

            //Generate hash key
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] keyHash = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
            md5.Dispose();
            md5 = null;

            //Create object
            using TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = keyHash;
            tripleDes.Mode = CipherMode.ECB;

            //Decrypt data
            byte[] encryptedData= Convert.FromBase64String(encrypted);
            using ICryptoTransform decryptor = tripleDes.CreateDecryptor();
            // Characters outside ASCII became '?' during Encrypt and do not come back.
            string plainData = Encoding.ASCII.GetString(decryptor.TransformFinalBlock(encryptedData, 0, encryptedData.Length));

            //Outputs
            return plainData;
        }



    }
}
