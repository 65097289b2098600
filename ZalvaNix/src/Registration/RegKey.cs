/*
 * Derives a registration key from a name and a company by hashing each one and joining prefixes of
 * the two hashes, and splits a raw key into delimited blocks. The RKAlgo value picks the hash that
 * GetKey uses, and GetKey rejects None and any value not listed.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using ZalvaNix.NET.Extensions;

namespace ZalvaNix.Registration
{
    public static class RegKey
    {
        public enum RKAlgo : uint
        {
            None = 0u,
            Algo1 = 0xACC01ADEu,
            // ReSharper disable InconsistentNaming
            Algo2 = 0x0DDBA115u,
            Algo3 = 0x0B501E7Eu
            // ReSharper restore InconsistentNaming
        }

        public static string FormatKey(string rawKey, char delim, int[] charBlocks)
        {
            if (charBlocks == null)
                throw new ArgumentNullException("charBlocks");
            StringBuilder retval = new StringBuilder(rawKey.Length + charBlocks.Length);
            int counter = 0;
            foreach (int i in charBlocks)
            {
                if (retval.Length > 0)
                    retval.Append(delim);
                // Blocks are taken in order from the start of rawKey. A block that runs past the
                // end makes Substring throw, and characters after the last block are dropped.
                // Example: ABCDEFGH with '-' and {4,4} gives ABCD with no leading delimiter, then
                // -EFGH, so ABCD-EFGH.
                retval.Append(rawKey.Substring(counter, i));
                counter += i;
            }
            return retval.ToString();
        }

        public static string GetKey(RKAlgo algo, string name, string company, int keyLenName, int keyLenCompany)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("The name must not be null, empty, or consist of whitespace characters", "name");
            // A missing company falls back to the name reversed; an empty string is kept as is.
            if (company == null)
                company = new string(name.Reverse().ToArray());
            var bufLen = keyLenCompany + keyLenName;
            HashAlgorithm hashIt = null;
            byte[] hashName, hashCompany;
            var finalBytes = new byte[bufLen];
            // Both strings are forced to exactly 32 characters, the name padded with '\0' and the
            // company with char 255, so each hashes 64 bytes of UTF-16 big-endian.
            name = name.PadRight(32, '\0').Substring(0, 32);
            company = company.PadRight(32, (char)255).Substring(0, 32);

            switch(algo)
            {
                case RKAlgo.Algo1:
                    // The hash size limits each key length: 32 bytes for SHA-256, 64 for SHA-512,
                    // 20 for RIPEMD-160. A longer keyLen makes BlockCopy throw.
                    hashIt = new SHA256Managed();
                    break;
                case RKAlgo.Algo2:
                    hashIt = new SHA512Managed();
                    break;
                case RKAlgo.Algo3:
                    hashIt = new RIPEMD160Managed();
                    break;
                default:
                    throw new ArgumentException("Invalid algorithm specified", "algo");
            }
            using(hashIt)
            {
                hashIt.Initialize();
                hashName = hashIt.ComputeHash(Encoding.BigEndianUnicode.GetBytes(name));
                hashCompany = hashIt.ComputeHash(Encoding.BigEndianUnicode.GetBytes(company));
                // Company bytes come first. With Algo1, keyLenCompany 4 and keyLenName 2,
                // finalBytes holds company hash bytes 0 to 3, then name hash bytes 0 to 1, six
                // bytes in all.
                Buffer.BlockCopy(hashCompany, 0, finalBytes, 0, keyLenCompany);
                Buffer.BlockCopy(hashName, 0, finalBytes, keyLenCompany, keyLenName);
            }
            return finalBytes.ToHexString(0, bufLen);
        }

    }
}
