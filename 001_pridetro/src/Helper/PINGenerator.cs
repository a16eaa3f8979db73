/*
 * Converts four-digit PINs to and from a stored integer form by XOR with a fixed key. It also
 * derives a four-character PIN from a serial number and an iteration count with SHA-256.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace pridetro.Helper
{
    public class PINGenerator
    {
        static int securedKey = 963852741;
        static string SECRET_SEED = "<SECRET_SEED>";

        public static string GetDecryptedPIN(int encryptedPIN)
        {
            // XOR with the same key undoes GetEncryptedPIN, so encrypting and then decrypting
            // returns the original PIN. Leading zeros lost in the integer are restored below; for
            // example, a result of 42 becomes "0042".
            int decryptedPIN = encryptedPIN ^ securedKey;
            if(decryptedPIN.ToString().Length== 1){
                return "000" + decryptedPIN;
            } else if (decryptedPIN.ToString().Length == 2)
            {
                return "00" + decryptedPIN;
            }
            else if (decryptedPIN.ToString().Length == 3)
            {
                return "0" + decryptedPIN;
            }
            return decryptedPIN.ToString();
        }

        public static int GetEncryptedPIN(int inputPIN)
        {
            return inputPIN ^ securedKey;
        }

        public static string GetEPin(String SerialNumber, String IterationCount)
        {
            if (!String.IsNullOrEmpty(SerialNumber) && !String.IsNullOrEmpty(IterationCount))
            {
                IncrementalHash hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
                byte[] iteraBytes = Encoding.UTF8.GetBytes(IterationCount);
                byte[] serialBytes = Encoding.UTF8.GetBytes(SerialNumber);
                byte[] secretBytes = Encoding.UTF8.GetBytes(SECRET_SEED);
                // The seed, iteration count and serial number are hashed in that order, and
                // changing the order changes every PIN.
                hash.AppendData(secretBytes);
                hash.AppendData(iteraBytes);
                hash.AppendData(serialBytes);
                byte[] hashed = hash.GetHashAndReset();
                // Bytes 28 to 31, the last four of the 32-byte digest, are read as an Int32 in the
                // platform's byte order. The PIN is the last four characters of its decimal
                // string.
                string ePin =BitConverter .ToInt32(hashed, 28).ToString();
                return ePin.Substring(ePin.Length - 4);
            }
            return string.Empty;
        }
    }
}
