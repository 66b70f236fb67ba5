// Stand-in for the K2Service framework (the maker's, not to be had): the two helpers the managers call.
// DecryptConfigValue reads the settings file's encrypted values: AES, key and IV derived from a fixed
// phrase (PBKDF2-SHA1, 1000 rounds), base64 text.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace K2Service
{
	public static class K2ServiceManager
	{
		/// <summary>
		/// Replaces every character that is not a letter or a digit
		/// </summary>
		public static void AlphaNum(ref string Text, char Replace)
		{
			Text= new string(Text.Select(c => char.IsLetterOrDigit(c) ? c : Replace).ToArray());
		}

		public static string DecryptConfigValue(string Value)
		{
			using(Rfc2898DeriveBytes Key= new Rfc2898DeriveBytes("UPService settings", Encoding.ASCII.GetBytes("K2Service"), 1000))
			using(Aes aes= Aes.Create())
			{
				aes.Key= Key.GetBytes(32);
				aes.IV= Key.GetBytes(16);
				byte[] Data= Convert.FromBase64String(Value);
				using(ICryptoTransform Decryptor= aes.CreateDecryptor())
				{
					return Encoding.UTF8.GetString(Decryptor.TransformFinalBlock(Data, 0, Data.Length));
				}
			}
		}
	}
}
