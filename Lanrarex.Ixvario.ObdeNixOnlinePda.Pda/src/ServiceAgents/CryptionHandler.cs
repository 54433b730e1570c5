/*
 * Encrypts and decrypts strings with a symmetric algorithm chosen at construction, keyed from the
 * Key and Vector strings, and computes MD5 hashes of strings. Encrypt turns UTF-8 bytes into
 * Base64 ciphertext and Decrypt reverses it. Each call derives the byte key and IV anew through
 * GetLegalKey and GetLegalIV, so Key and Vector may change between calls. Both Encrypt and Decrypt
 * return an empty string for a null or empty source or key. The hash methods either hash a plain
 * string or first decrypt it and then hash the result.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.ServiceAgents
{
    /// <summary>
    /// This Class is used for encrypting and decrypting strings
    /// </summary>
	public class CryptionHandler
	{

        //define the SymmetricAlgorithm object we will use for encryption/decryption
		private SymmetricAlgorithm mobjCryptoService;
        /// <summary>
        /// The Key to use.
        /// </summary>
		public string Key;
        /// <summary>
        /// The IV to use.
        /// </summary>
		public string Vector;

        /// <summary>
        /// Chooses Rijndael for the Encryption/Decryption
        /// </summary>
        public CryptionHandler()
        {
            // Key and Vector stay null until assigned, and while Key is null Encrypt and Decrypt
            // return an empty string.
            mobjCryptoService = new RijndaelManaged();
          
        }

        /// <summary>
        /// Chooses Rijndael for the Encryption/Decryption.
        /// Sets the Key and IV
        /// </summary>
        /// <param name="TheKey"></param>
        /// <param name="TheVector"></param>
        public CryptionHandler(string TheKey, string TheVector)
        {
            mobjCryptoService = new RijndaelManaged();
            Key=TheKey;
            Vector=TheVector;
        }

        /// <summary>
        /// Constructs the Class with a selected algorithm
        /// </summary>
        /// <param name="NetSelected">The Algorithm to use</param>
		public CryptionHandler(SymmProvEnum NetSelected)
		{

			// Only picks the provider; the key and IV still come from Key and Vector at each call.
			switch (NetSelected)
			{
				case SymmProvEnum.DES:
					mobjCryptoService = new DESCryptoServiceProvider();
					break;

				case SymmProvEnum.RC2:
					mobjCryptoService = new	RC2CryptoServiceProvider();
					break;

				case SymmProvEnum.Rijndael:
					mobjCryptoService = new	RijndaelManaged();
					break;

				case SymmProvEnum.TripleDES:
					mobjCryptoService = new	TripleDESCryptoServiceProvider();
					break;

				default:
					break;

			}

		}

        public CryptionHandler(SymmProvEnum NetSelected,string TheKey,string TheVector)
        {

            switch (NetSelected)
            {
                case SymmProvEnum.DES:
                    mobjCryptoService = new DESCryptoServiceProvider();
                    break;

                case SymmProvEnum.RC2:
                    mobjCryptoService = new RC2CryptoServiceProvider();
                    break;

                case SymmProvEnum.Rijndael:
                    mobjCryptoService = new RijndaelManaged();
                    break;

                case SymmProvEnum.TripleDES:
                    mobjCryptoService = new TripleDESCryptoServiceProvider();
                    break;

            }
            Key=TheKey;
            Vector=TheVector;

        }

        /// <summary>
        /// Constructor using an SymmetricAlgorithm
        /// </summary>
        /// <param name="ServiceProvider">The SymmetricAlgorithm to use</param>
        public CryptionHandler(SymmetricAlgorithm ServiceProvider)
        {
            // The caller's instance is used as given, and Encrypt and Decrypt overwrite its key
            // and IV on each call.
            mobjCryptoService = ServiceProvider;
        }

		private byte[] GetLegalKey(string Key)
		{
			// Only the first legal size range is used. The size starts at its minimum and grows by
			// SkipSize until it covers the key's bits or reaches the maximum, and the key is then
			// cut or space-padded to that many characters. For RijndaelManaged (128 to 256 bits in
			// steps of 64), a 20-character key has 160 bits, so the size goes from 128 to 192 and
			// the key is padded to 24 characters; a 40-character key stops at 256 and is cut to
			// 32.
			if (mobjCryptoService.LegalKeySizes.Length > 0)
			{ 
				// Key sizes are in bits 
				int moreSize = mobjCryptoService.LegalKeySizes[0].MinSize; 
				while (Key.Length * 8 > moreSize && 
					mobjCryptoService.LegalKeySizes[0].SkipSize > 0 && 
					moreSize < mobjCryptoService.LegalKeySizes[0].MaxSize) 
				{ 
					moreSize += mobjCryptoService.LegalKeySizes[0].SkipSize; 
				} 
				if (Key.Length > moreSize/8) 
					return System.Text.ASCIIEncoding.ASCII.GetBytes(Key.Substring(0, moreSize/ 8)); 
				else 
					return System.Text.ASCIIEncoding.ASCII.GetBytes(Key.PadRight(moreSize/8, ' '));
			} 
			else 
				return System.Text.ASCIIEncoding.ASCII.GetBytes(Key);
		}

        /// <summary>
        /// Version That just returns the first x number of bytes
        /// </summary>
        /// <param name="Vector"></param>
        /// <param name="ivLength"></param>
        private byte[] GetLegalIV(string Vector, int ivLength)
        {
            // ivLength is the block size in bytes, for example 16 for RijndaelManaged's default
            // block or 8 for DES; Vector needs at least that many characters, or Substring throws.
            return System.Text.Encoding.ASCII.GetBytes(Vector.Substring(0, ivLength));
        }

        public string Encrypt(string Source)
        {
            if (Source == null ||
                Key == null ||
                Source.Length == 0 ||
                Key.Length == 0)
            {
                return "";
            }
            else
            {
                // UTF-8, as Decrypt reads it back; for ASCII text the bytes are the same.
                byte[] bytIn = System.Text.Encoding.UTF8.GetBytes(Source);
                MemoryStream ms = new MemoryStream();

                mobjCryptoService.Key = GetLegalKey(Key);

                // The current IV is read only to learn its length before it is replaced.
                mobjCryptoService.IV = GetLegalIV(Vector, mobjCryptoService.IV.Length);

                CryptoStream encStream = new CryptoStream(ms,
                mobjCryptoService.CreateEncryptor(),
                CryptoStreamMode.Write);
                encStream.Write(bytIn, 0, bytIn.Length);
                // FlushFinalBlock writes the last padded block; without it the ciphertext would be
                // incomplete.
                encStream.FlushFinalBlock();
                // GetBuffer returns the whole internal buffer, which can be longer than the data,
                // so ms.Length limits the output to the bytes written.
                return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);

            }

        }

        public string DecryptToHashBase64(string Source)
        {
            MD5CryptoServiceProvider MD5Service = new MD5CryptoServiceProvider();
            byte[] PlainData = System.Text.ASCIIEncoding.ASCII.GetBytes(this.Decrypt(Source));
                // Hashes the ASCII bytes of the decrypted text and returns the 16-byte MD5 digest
                // as a 24-character Base64 string.
                return System.Convert.ToBase64String(MD5Service.ComputeHash(PlainData));
        }

        public string DecryptToHash(string Source)
        {
            MD5CryptoServiceProvider MD5Service = new MD5CryptoServiceProvider();
            byte[] PlainData = MD5Service.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(this.Decrypt(Source)));
            return System.Text.ASCIIEncoding.ASCII.GetString(PlainData, 0, PlainData.Length);
        }

        /// <summary>
        /// Hashes the source as given, without decrypting; HashBase64 does the same but returns
        /// Base64.
        /// </summary>
        public string Hash(string Source)
        {
            MD5CryptoServiceProvider MD5Service = new MD5CryptoServiceProvider();
            byte[] PlainData = MD5Service.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(Source));
            return System.Text.ASCIIEncoding.ASCII.GetString(PlainData,0,PlainData.Length);
        }

        public string HashBase64(string Source)
        {
            MD5CryptoServiceProvider MD5Service = new MD5CryptoServiceProvider();
            byte[] PlainData = MD5Service.ComputeHash(System.Text.ASCIIEncoding.ASCII.GetBytes(Source));
            return System.Convert.ToBase64String(PlainData);
        }
        public string Decrypt(string Source)
		{
			if (Source == null || 
				Key == null || 
				Source.Length == 0 || 
				Key.Length == 0)
			{
				return "";
			}
			else
			{       //turn the source back to an array of bytes
				// FromBase64String throws a FormatException for text that is not Base64, such as
				// input not produced by Encrypt.
				byte[] bytIn = System.Convert.FromBase64String(Source);
				MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
				// Key and Vector must match the values Encrypt used, so that the same key and IV
				// bytes are derived.
				mobjCryptoService.Key = GetLegalKey(Key);
				mobjCryptoService.IV = GetLegalIV(Vector, mobjCryptoService.IV.Length);
				CryptoStream encStream = new CryptoStream(ms, 
					mobjCryptoService.CreateDecryptor(), 
					CryptoStreamMode.Read);
				// StreamReader decodes as UTF-8 by default, which matches the encoding used in
				// Encrypt.
				StreamReader sr = new StreamReader(encStream);
				return sr.ReadToEnd();
			}
		}

        /// <summary>
        /// The Algorithms available for this class
        /// </summary>
        public enum SymmProvEnum
        {
            /// <summary>
            /// Rijndael is the first member, so default(SymmProvEnum) selects it.
            /// </summary>
            Rijndael,
            RC2,
            TripleDES,
            DES
        }
		
	}
}
