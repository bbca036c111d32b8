/*
 * Decrypts a string made of fixed-length Base64 blocks, each one RSA ciphertext, using a private
 * key given as XML, and decodes the joined plaintext bytes as UTF-32. The one-argument overload
 * passes the key size and key held in the fields to the three-argument overload, which does the
 * work.
 */
using System;
using System.Security;
using System.Text;
using System.Security.Cryptography;
using System.Collections;



namespace TelbeLio
{
    public class CEncryptionThread
    {
        private string m_strXmlPublicKey;
        private string m_strXmlPrivateKey;
        private int m_iKeySize;

        private CEncryptionThread() 
        {
            m_strXmlPublicKey = "";
            m_strXmlPrivateKey = "<RSAKeyValue>YOUR_RSA_KEY_PARAMETERS</RSAKeyValue>";
            m_iKeySize = 0;
        
        }

        public  string DecryptString(string inputString)
        {
            return DecryptString(inputString, m_iKeySize, m_strXmlPrivateKey);
        }
        public string DecryptString(string inputString, int dwKeySize, string xmlPrivateKeyString)
        {
            
                RSACryptoServiceProvider rsaCryptoServiceProvider = new RSACryptoServiceProvider(dwKeySize);        
     
                rsaCryptoServiceProvider.FromXmlString(xmlPrivateKeyString);
                // Each block is the Base64 length of one key-sized ciphertext; for a 1024-bit key,
                // 128 bytes leave a remainder mod 3, so the size is (128/3)*4+4 = 172 characters.
                int base64BlockSize = ((dwKeySize / 8) % 3 != 0) ?
                  (((dwKeySize / 8) / 3) * 4) + 4 : ((dwKeySize / 8) / 3) * 4;
                // Integer division, so characters after the last full block are ignored.
                int iterations = inputString.Length / base64BlockSize;
                ArrayList arrayList = new ArrayList();
                for (int i = 0; i < iterations; i++)
                {
                    byte[] encryptedBytes = Convert.FromBase64String(
                         inputString.Substring(base64BlockSize * i, base64BlockSize));
                    // Be aware the RSACryptoServiceProvider reverses the order of 
                    // encrypted bytes. It does this after encryption and before 
                    // decryption, so the order is restored here.
                    Array.Reverse(encryptedBytes);
                    // The true argument selects OAEP padding; plaintext bytes are appended in
                    // block order.
                    arrayList.AddRange(rsaCryptoServiceProvider.Decrypt(
                         encryptedBytes, true));
                }
                return Encoding.UTF32.GetString((byte[])
                    arrayList.ToArray(Type.GetType("System.Byte")));
        }

    }

}
