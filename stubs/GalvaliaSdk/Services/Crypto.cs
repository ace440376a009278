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
	/// encrypt: AES-CBC under the first bits/8 bytes of SHA-256 of the key, Base64 of IV + cipher text;
	/// decrypt is its inverse. sign: Base64 HMAC-SHA-256 of the data under the key.
	/// </summary>
	[JavaClass ("com/galvalia/android/rtc/internal/service/crypto/DefaultCryptoService")]
	public class DefaultCryptoService : CryptoService {
		public DefaultCryptoService () {}

		public virtual string encrypt (int bits, Array key, string data)
		{
			using var aes = Aes (bits, key);
			var cipher = aes.EncryptCbc (Encoding.UTF8.GetBytes (data), aes.IV);
			return Convert.ToBase64String ([.. aes.IV, .. cipher]);
		}

		public virtual string decrypt (int bits, Array key, string data)
		{
			using var aes = Aes (bits, key);
			var all = Convert.FromBase64String (data);
			return Encoding.UTF8.GetString (aes.DecryptCbc (all.AsSpan (16), all.AsSpan (0, 16)));
		}

		public virtual string sign (int bits, Array key, string data)
			=> Convert.ToBase64String (HMACSHA256.HashData (Bytes (key), Encoding.UTF8.GetBytes (data)));

		static System.Security.Cryptography.Aes Aes (int bits, Array key)
		{
			var aes = System.Security.Cryptography.Aes.Create ();
			aes.Key = SHA256.HashData (Bytes (key)).AsSpan (0, bits / 8).ToArray ();
			return aes;
		}

		// A Java byte[] arrives as sbyte[]; the bytes are the same.
		static byte [] Bytes (Array key)
		{
			var bytes = new byte [key.Length];
			Buffer.BlockCopy (key, 0, bytes, 0, bytes.Length);
			return bytes;
		}
	}
}
