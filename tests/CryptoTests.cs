/*
 * Round-trips text through the AES and Rijndael helpers with a 32-byte key and 16-byte IV, and
 * checks which exception each bad argument raises.
 */
using System;
using System.Text;
using Xunit;
using ZalvaNix.Crypto;

namespace Tests
{
    public class CryptoTests
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("0123456789ABCDEF0123456789ABCDEF");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("FEDCBA9876543210");

        [Fact]
        public void AesAndRijndaelRoundTripPaddedText()
        {
            byte[] aes = EnDecrypt.EncryptStringToBytes_AES("héllo world, twenty+", Key, IV);
            // Twenty characters, 21 bytes if é takes two, pad up to two 16-byte blocks, hence 32.
            Assert.Equal(32, aes.Length);
            // Decryption can leave zero padding at the end, so trailing NULs are trimmed before
            // comparing.
            Assert.Equal("héllo world, twenty+", EnDecrypt.DecryptStringFromBytes_AES(aes, Key, IV).TrimEnd('\0'));
            byte[] rijndael = EnDecrypt.EncryptStringToBytes_Rijndael("secret", Key, IV);
            Assert.Equal("secret", EnDecrypt.DecryptStringFromBytes_Rijndael(rijndael, Key, IV).TrimEnd('\0'));
            string longText = "é" + new string('a', 1100);
            byte[] longCipher = EnDecrypt.EncryptStringToBytes_AES(longText, Key, IV);
            Assert.Equal(longText, EnDecrypt.DecryptStringFromBytes_AES(longCipher, Key, IV).TrimEnd('\0'));
        }

        [Fact]
        public void ArgumentErrors()
        {
            // Empty text, an 8-byte IV, empty cipher bytes and a null algorithm give
            // ArgumentNullException; only the 5-byte key gives plain ArgumentException.
            Assert.Throws<ArgumentNullException>(() => EnDecrypt.EncryptStringToBytes_AES("", Key, IV));
            Assert.Throws<ArgumentException>(() => EnDecrypt.EncryptStringToBytes_AES("x", new byte[5], IV));
            Assert.Throws<ArgumentNullException>(() => EnDecrypt.EncryptStringToBytes_AES("x", Key, new byte[8]));
            Assert.Throws<ArgumentNullException>(() => EnDecrypt.DecryptStringFromBytes_AES(new byte[0], Key, IV));
            Assert.Throws<ArgumentNullException>(() => EnDecrypt.EncryptStringToBytes_GENERIC(null, "x", Key, IV));
        }
    }
}
