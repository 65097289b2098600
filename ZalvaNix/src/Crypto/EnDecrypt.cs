namespace ZalvaNix.Crypto
{
	/* EnDecrypt class */
	#region EnDecrypt Class
	/// <summary>
	/// Provides mechanisms for encrypting and decrypting data.
	/// </summary>
	public static class EnDecrypt
	{
		/// <summary>
		/// Encrypts a string using the specified SymmetricAlgorithm, the specified key, and a specified initialization vector (IV).
		/// </summary>
		/// <param name="algo">The SymmetricAlgorithm instance to use for encryption.</param>
		/// <param name="plainText">The plain text string to encrypt.</param>
		/// <param name="Key">The key to use for encryption.</param>
		/// <param name="IV">The initialization vector (IV) to use for the encryption.</param>
		/// <returns>An array of bytes representing the plaintext string encrypted through CryptoStream.</returns>
		public static byte[] EncryptStringToBytes_GENERIC(System.Security.Cryptography.SymmetricAlgorithm algo, string plainText, byte[] Key, byte[] IV)
		{
			if (algo == null)
				throw new System.ArgumentNullException("algo", "You must specify a SymmetricAlgorithm type to be used for encryption");

			// Check arguments.
			if (string.IsNullOrEmpty(plainText))
				throw new System.ArgumentNullException("plainText");

			// A null Key or IV fails here with a NullReferenceException rather than an
			// ArgumentNullException. Key.Length * 8 converts bytes to bits, so a 32-byte key is
			// checked as 256 bits.
			if (!algo.ValidKeySize(Key.Length * 8))
				throw new System.ArgumentException("Key does not contain the correct number of bits", "Key");

			// The IV must be exactly one block long, which is 16 bytes for AES or Rijndael at
			// their default block size and 8 bytes for DES.
			if (IV.Length != (algo.BlockSize / 8))
				throw new System.ArgumentNullException("IV", "IV does not contain the correct number of bits");
			//ADD PADDING TO THE PLAINTEXT MESSAGE
			int currentPaddingSize = algo.BlockSize / 8;
			// Padding is sized in UTF-8 bytes rather than chars, because the StreamWriter below
			// encodes with UTF-8 by default.
			int plainTextByteCount = new System.Text.UTF8Encoding(false).GetByteCount(plainText);
			// The loop grows missingBytes until the total is a whole number of blocks. For a
			// 16-byte block and 20 bytes of text, it starts at 4 and stops at 12, giving 32. For
			// 16 bytes of text it stays 0.
			int missingBytes = plainTextByteCount % currentPaddingSize;
			for (; ((plainTextByteCount + missingBytes) % currentPaddingSize) != 0; missingBytes++);
			// Each '\0' char encodes as one UTF-8 byte, so adding missingBytes chars adds exactly
			// missingBytes bytes.
			if (missingBytes != 0)
				plainText = plainText.PadRight(plainText.Length + missingBytes, '\0');
			// CBC chains each block to the one before, so decryption must use the same IV and the
			// same mode.
			algo.Mode = System.Security.Cryptography.CipherMode.CBC;


			// Create an encryptor to perform the stream transform.

			System.IO.MemoryStream encryptedMemory = null;
			try
			{
				// With PaddingMode.None the cipher accepts only whole blocks, which is why the
				// text is zero-padded by hand above.
				algo.Padding = System.Security.Cryptography.PaddingMode.None;
				System.Security.Cryptography.ICryptoTransform encryptor = algo.CreateEncryptor(Key, IV);
				// Create the streams used for encryption. 
				encryptedMemory = new System.IO.MemoryStream(1024);
				using (System.Security.Cryptography.CryptoStream csEncrypt = new System.Security.Cryptography.CryptoStream(encryptedMemory, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
				{
					using (System.IO.StreamWriter swEncrypt = new System.IO.StreamWriter(csEncrypt))
					{
						//Write all data to the stream.
						swEncrypt.Write(plainText);
						swEncrypt.Flush();
						csEncrypt.FlushFinalBlock();
					}
				}
			}
			finally
			{
				// Clear releases the algorithm instance, so the algo passed in cannot be reused
				// after this method returns, whether it succeeds or throws.
				algo.Clear();
			}
			// MemoryStream.ToArray still works after the stream has been closed by disposing the
			// CryptoStream.
			return encryptedMemory.ToArray();
		}
		/// <summary>
		/// Decrypts the needed cipher text into a standard string based on the encryption algorithm and key supplied.
		/// </summary>
		/// <param name="algo">The encryption algorithm to use in decrypting the text</param>
		/// <param name="cipherText">The already encrypted data to be decrypted back into a string.</param>
		/// <param name="Key">the Key Used in the encryption. This Key must be the same Key that was used with the supplied encryption algorithm for the initial encryption..</param>
		/// <param name="IV">the Initialization Vector used for the Key. The same IV used in the encryption needs to be supplied to this as well and can be done in most systems by using System.Text.Encoding methods pointed at the Key</param>
		/// <returns>Return the Decrypted text string from the byte array input.</returns>
		public static string DecryptStringFromBytes_GENERIC(System.Security.Cryptography.SymmetricAlgorithm algo, byte[] cipherText, byte[] Key, byte[] IV)
		{
			// This method clears the algo instance just as encryption does, so callers must pass a
			// fresh instance on every call.
			if (algo == null)
				throw new System.ArgumentNullException("algo", "You must specify a SymmetricAlgorithm type to be used for decryption");

			// Check arguments.
			if (cipherText.Length == 0)
				throw new System.ArgumentNullException("cipherText", "cipherText contains no data");
			// This checks the same key and IV size rules as encryption. A null cipherText, Key or
			// IV throws a NullReferenceException before these checks.
			if (!algo.ValidKeySize(Key.Length * 8))
				throw new System.ArgumentNullException("Key", "Key does not contain the correct number of bits");
			if (IV.Length != (algo.BlockSize / 8))
				throw new System.ArgumentNullException("IV", "IV does not contain the correct number of bits");

			// Declare the string used to hold
			// the decrypted text.
			string plaintext = null;
			try
			{
				// Padding must be None to match encryption, which padded with zero chars instead
				// of a standard padding scheme.
				algo.Padding = System.Security.Cryptography.PaddingMode.None;
				// Create a decrytor to perform the stream transform.

				System.Security.Cryptography.ICryptoTransform decryptor = algo.CreateDecryptor(Key, IV);
				// Create the streams used for decryption. 
				using (System.IO.MemoryStream msDecrypt = new System.IO.MemoryStream(cipherText))
				{
					using (System.Security.Cryptography.CryptoStream csDecrypt = new System.Security.Cryptography.CryptoStream(msDecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
					{
						// The returned string keeps any trailing '\0' chars added during
						// encryption, so callers that need the original text must trim them.
						using (System.IO.StreamReader srDecrypt = new System.IO.StreamReader(csDecrypt))
						{
							// Read the decrypted bytes from the decrypting stream
							// and place them in a string.
							plaintext = srDecrypt.ReadToEnd();
						}
					}
				}

			}
			finally
			{
				algo.Clear();
			}
			return plaintext;
		}

		/// <summary>
		/// Encrypts a string using the AES encryption algorithm, the specified key, and a specified initialization vector (IV).
		/// </summary>
		/// <param name="plainText">The plain text string to encrypt.</param>
		/// <param name="Key">The key to use for encryption.</param>
		/// <param name="IV">The initialization vector (IV) to use for the encryption.</param>
		/// <returns>An array of bytes representing the plaintext string encrypted through CryptoStream.</returns>
		public static byte[] EncryptStringToBytes_AES(string plainText, byte[] Key, byte[] IV)
		{
			// Each call creates a new AesManaged instance because the generic method clears the
			// one it receives.
			return EncryptStringToBytes_GENERIC(new System.Security.Cryptography.AesManaged(), plainText, Key, IV);
		}
		/// <summary>
		/// Decrypts the needed cipher text into a standard string based on the encryption algorithm and key supplied.
		/// </summary>
		/// <param name="cipherText">The already encrypted data to be decrypted back into a string.</param>
		/// <param name="Key">the Key Used in the encryption. This Key must be the same Key that was used with the supplied encryption algorithm for the initial encryption..</param>
		/// <param name="IV">the Initialization Vector used for the Key. The same IV used in the encryption needs to be supplied to this as well and can be done in most systems by using System.Text.Encoding methods pointed at the Key</param>
		/// <returns>Return the Decrypted text string from the byte array input.</returns>
		public static string DecryptStringFromBytes_AES(byte[] cipherText, byte[] Key, byte[] IV)
		{
			return DecryptStringFromBytes_GENERIC(new System.Security.Cryptography.AesManaged(), cipherText, Key, IV);
		}
		/// <summary>
		/// Encrypts a string using the Rijndael encryption algorithm, the specified key, and a specified initialization vector (IV).
		/// </summary>
		/// <param name="plainText">The plain text string to encrypt.</param>
		/// <param name="Key">The key to use for encryption.</param>
		/// <param name="IV">The initialization vector (IV) to use for the encryption.</param>
		/// <returns>An array of bytes representing the plaintext string encrypted through CryptoStream.</returns>
		public static byte[] EncryptStringToBytes_Rijndael(string plainText, byte[] Key, byte[] IV)
		{
			return EncryptStringToBytes_GENERIC(new System.Security.Cryptography.RijndaelManaged(), plainText, Key, IV);
		}
		/// <summary>
		/// Decrypts the needed cipher text into a standard string based on the encryption algorithm and key supplied.
		/// </summary>
		/// <param name="cipherText">The already encrypted data to be decrypted back into a string.</param>
		/// <param name="Key">the Key Used in the encryption. This Key must be the same Key that was used with the supplied encryption algorithm for the initial encryption..</param>
		/// <param name="IV">the Initialization Vector used for the Key. The same IV used in the encryption needs to be supplied to this as well and can be done in most systems by using System.Text.Encoding methods pointed at the Key</param>
		/// <returns>Return the Decrypted text string from the byte array input.</returns>
		public static string DecryptStringFromBytes_Rijndael(byte[] cipherText, byte[] Key, byte[] IV)
		{
			return DecryptStringFromBytes_GENERIC(new System.Security.Cryptography.RijndaelManaged(), cipherText, Key, IV);
		}

		/// <summary>
		/// Encrypts a string using the DES encryption algorithm, the specified key, and a specified initialization vector (IV).
		/// </summary>
		/// <param name="plainText">The plain text string to encrypt.</param>
		/// <param name="Key">The key to use for encryption.</param>
		/// <param name="IV">The initialization vector (IV) to use for the encryption.</param>
		/// <returns>An array of bytes representing the plaintext string encrypted through CryptoStream.</returns>
		private static byte[] EncryptStringToBytes_DES(string plainText, byte[] Key, byte[] IV)
		{
			// The DES wrappers are private, so DES is reachable from outside only through the
			// generic methods with an explicit DESCryptoServiceProvider.
			return EncryptStringToBytes_GENERIC(new System.Security.Cryptography.DESCryptoServiceProvider(), plainText, Key, IV);
		}
		/// <summary>
		/// Decrypts the needed cipher text into a standard string based on the encryption algorithm and key supplied.
		/// </summary>
		/// <param name="cipherText">The already encrypted data to be decrypted back into a string.</param>
		/// <param name="Key">the Key Used in the encryption. This Key must be the same Key that was used with the supplied encryption algorithm for the initial encryption..</param>
		/// <param name="IV">the Initialization Vector used for the Key. The same IV used in the encryption needs to be supplied to this as well and can be done in most systems by using System.Text.Encoding methods pointed at the Key</param>
		/// <returns>Return the Decrypted text string from the byte array input.</returns>
		private static string DecryptStringFromBytes_DES(byte[] cipherText, byte[] Key, byte[] IV)
		{
			return DecryptStringFromBytes_GENERIC(new System.Security.Cryptography.DESCryptoServiceProvider(), cipherText, Key, IV);
		}
	}
	#endregion
}
