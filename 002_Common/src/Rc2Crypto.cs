/*
 * Encrypts and decrypts strings with RC2, passing ciphertext around as Base64 text. Both methods
 * derive the same IV and key from the password string, so text encrypted with a given key decrypts
 * only with that same key. Neither method throws. Any failure, including a null key, malformed
 * Base64 or a wrong key, comes back as an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Contains miscellaneous encryption and decryption methods
/// </summary>
public class Rc2Crypto
{
	/// <summary>
	/// Decrypts a string using RC2
	/// </summary>
	public static string Decrypt(string sToDecrypt, string sKey)
	{
		string sDecryptedString;

		try
		{
			RC2CryptoServiceProvider rc2 = new RC2CryptoServiceProvider();

			// RC2 requires an IV seed
			byte[] bKeyBytes = Encoding.UTF8.GetBytes(sKey + sKey.Length.ToString());
			// The IV is the first eight UTF-8 bytes of the key followed by its length. For key
			// "abc" the source is "abc3", so four bytes are filled and the last four stay zero.
			byte[] bIV = new byte[8];

			for (int i = 0; i < 8 && i < bKeyBytes.Length; i++)
			{
				bIV[i] = bKeyBytes[i];
			}

			rc2.IV = bIV;

			// Setup a key generator after the IV has been set
			PasswordDeriveBytes keyGenerator = new PasswordDeriveBytes(sKey, new byte[]{});

			// The key is derived from the password with MD5 at 56 bits, using the IV from above.
			// Encrypt must repeat exactly these steps for its output to decrypt here.
			rc2.Key = keyGenerator.CryptDeriveKey(
				"RC2",
				"MD5",
				56,
				rc2.IV);

            // Convert from a base64 string to the raw crypted bytes
            byte[] bToDecrypt = Convert.FromBase64String(sToDecrypt);

			byte[] bDecryptedString = new byte[1];

            // Pull the raw decrypted bytes into the final byte array
			using(MemoryStream ms = new MemoryStream())
			using(CryptoStream cs = new CryptoStream(ms, rc2.CreateDecryptor(), CryptoStreamMode.Write))
			{
				cs.Write(bToDecrypt, 0, bToDecrypt.Length);
				// Flushing processes the final block and strips its padding, so the memory stream
				// then holds the whole plaintext.
				cs.FlushFinalBlock();

				bDecryptedString = new byte[ms.Length];
				// After writing, the stream's position is at its end, so it is rewound before
				// being copied out.
				ms.Position = 0;
				ms.Read(bDecryptedString, 0, (int)ms.Length);
				cs.Close();
			}

            sDecryptedString = Encoding.UTF8.GetString(bDecryptedString);
        }
		catch
		{
			// A failed decryption and an empty plaintext both give an empty string, so callers
			// cannot tell them apart.
			sDecryptedString = "";
		}

		return sDecryptedString;
	}

	/// <summary>
	/// Encrypts a string using RC2
	/// </summary>
	public static string Encrypt(string sToEncrypt, string sKey)
	{
		string sEncryptedString;

		try
		{
			RC2CryptoServiceProvider rc2 = new RC2CryptoServiceProvider();

			// RC2 requires an IV seed
			byte[] bKeyBytes = Encoding.UTF8.GetBytes(sKey + sKey.Length.ToString());
			byte[] bIV = new byte[8];

			for (int i = 0; i < 8 && i < bKeyBytes.Length; i++)
			{
				bIV[i] = bKeyBytes[i];
			}

			rc2.IV = bIV;

			// Setup a key generator after the IV has been set
			PasswordDeriveBytes keyGenerator = new PasswordDeriveBytes(sKey, new byte[]{});

			rc2.Key = keyGenerator.CryptDeriveKey(
				"RC2",
				"MD5",
				56,
				rc2.IV);

			byte[] bStringToEncrypt = new byte[1];

            // Now that rc2 is setup, try to crypt the bytes
            MemoryStream ms = new MemoryStream();
            using (CryptoStream cs = new CryptoStream(ms, rc2.CreateEncryptor(), CryptoStreamMode.Write))
            {
                byte[] abStringToEncrypt = Encoding.UTF8.GetBytes(sToEncrypt);
                 
                cs.Write(abStringToEncrypt, 0, abStringToEncrypt.Length);
                // Flushing adds the final padded block, so even empty input yields one block of
                // ciphertext.
                cs.FlushFinalBlock();

                // Read the raw bytes from the memory stream to the final byte array
                bStringToEncrypt = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(bStringToEncrypt, 0, (int)ms.Length);
                cs.Close();
            }

            // return the byte array as a base64 string
            sEncryptedString = Convert.ToBase64String(bStringToEncrypt);
        }
		catch
		{
			sEncryptedString = "";
		}

		return sEncryptedString;
	}
}
