// Stands in for the SDK's crypto: CryptoService and DefaultCryptoService, handing on to System.Security.Cryptography.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Runtime;

namespace GalvaliaSdk.Services {
	[JavaClass ("com/galvalia/android/rtc/internal/service/crypto/CryptoService")]
	public interface CryptoService {
		string encrypt (int bits, Array key, string data);
		string decrypt (int bits, Array key, string data);
		string sign (int bits, Array key, string data);
	}

	/// <summary>
	/// encrypt: AES-CBC with a key of the given size (128, 192 or 256 bits) taken from SHA-256 of the key bytes,
	/// a fresh IV, result Base64 (IV + cipher text); decrypt is its inverse and gives null when the text does not
	/// decrypt with that key. sign: Base64 HMAC-SHA-256/384/512 (by bits) of the UTF-8 data under the key.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/crypto/DefaultCryptoService")]
	public class DefaultCryptoService : CryptoService {
		public DefaultCryptoService () {}

		public virtual string encrypt (int bits, Array key, string data)
		{
			using var aes = Aes (bits, key);
			aes.GenerateIV ();
			var cipher = aes.EncryptCbc (Encoding.UTF8.GetBytes (data ?? ""), aes.IV);
			var all = new byte [aes.IV.Length + cipher.Length];
			aes.IV.CopyTo (all, 0);
			cipher.CopyTo (all, aes.IV.Length);
			return Convert.ToBase64String (all);
		}

		public virtual string decrypt (int bits, Array key, string data)
		{
			using var aes = Aes (bits, key);
			try {
				var all = Convert.FromBase64String (data ?? "");
				if (all.Length < 32)
					return null;
				var plain = aes.DecryptCbc (all.AsSpan (16), all.AsSpan (0, 16));
				return new UTF8Encoding (false, true).GetString (plain);
			} catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException) {
				return null;
			}
		}

		public virtual string sign (int bits, Array key, string data)
		{
			var k = Bytes (key);
			var d = Encoding.UTF8.GetBytes (data ?? "");
			switch (bits) {
			case 256: return Convert.ToBase64String (HMACSHA256.HashData (k, d));
			case 384: return Convert.ToBase64String (HMACSHA384.HashData (k, d));
			case 512: return Convert.ToBase64String (HMACSHA512.HashData (k, d));
			default: throw new ArgumentException ("Unsupported signature size " + bits);
			}
		}

		static System.Security.Cryptography.Aes Aes (int bits, Array key)
		{
			if (bits != 128 && bits != 192 && bits != 256)
				throw new ArgumentException ("Unsupported key size " + bits);
			var aes = System.Security.Cryptography.Aes.Create ();
			aes.Key = SHA256.HashData (Bytes (key)).AsSpan (0, bits / 8).ToArray ();
			return aes;
		}

		/// <summary>A Java byte[] arrives as sbyte[] (or byte[] from a binding); both hold the same bytes.</summary>
		static byte [] Bytes (Array key)
		{
			if (key == null)
				throw new ArgumentNullException (nameof (key));
			var bytes = new byte [key.Length];
			Buffer.BlockCopy (key, 0, bytes, 0, bytes.Length);
			return bytes;
		}
	}
}
