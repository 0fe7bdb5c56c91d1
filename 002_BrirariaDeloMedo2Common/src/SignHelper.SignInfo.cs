using System.Collections.Generic;
using BRIRARIACrypto;
using Scripting;

namespace Briraria.Delo.Medo2.Common
{
	public static partial class SignHelper
	{
		/// <summary>
		/// Значение поля подписи по пути во вложенных словарях
		/// </summary>
		/// <param name="path">Имена полей, например { "MainSign1", "SignCert", "Description" }</param>
		/// <param name="sign">Объект подписи</param>
		/// <returns>значение поля; null, если какого-то ключа нет</returns>
		public static object GetField(string[] path, Scripting.Dictionary sign)
		{
			object value = sign;
			foreach (var key in path)
			{
				var dict = value as IDictionary;
				if (dict == null)
					return null;
				// Keys() and Items() come back in the same order, so the key's index also locates
				// its value; the match is case-sensitive.
				var index = System.Array.IndexOf(dict.Keys(), key);
				if (index < 0)
					return null;
				value = dict.Items()[index];
			}
			return value;
		}

		/// <summary>
		/// Сведения о подписи файла: поля ответа модуля BRIRARIACrypto с именами через точку
		/// (VerifyResult, MainSign1.SignCert.Description, ...)
		/// </summary>
		/// <param name="filePath">Подписанный файл; пустая строка - проверяется содержимое самой подписи</param>
		/// <param name="signPath">Файл подписи</param>
		/// <param name="storeName">Имя хранилища</param>
		public static Dictionary<string, string> GetSignInfo(string filePath, string signPath, string storeName)
		{
			var result = new Dictionary<string, string>();
			var crypto = new Crypto2Class();
			var res = crypto.Init("SERVER=\"localhost\";GSSilent=TRUE;");
			if (res == "DONE")
			{
				object info = new Dictionary();
				res = crypto.GetSignInfo(filePath, signPath, ref info);
				if (res == "DONE")
					AddFields(result, "", (IDictionary)info);
			}
			// If Init or GetSignInfo did not return DONE, VerifyResult holds that status; if the
			// response had no VerifyResult, it holds DONE, so the key is always present.
			if (!result.ContainsKey("VerifyResult"))
				result.Add("VerifyResult", res);
			return result;
		}

		private static void AddFields(Dictionary<string, string> result, string prefix, IDictionary dict)
		{
			var keys = dict.Keys();
			var items = dict.Items();
			for (int i = 0; i < keys.Length; i++)
			{
				// Nested dictionaries flatten to dotted names, e.g. MainSign1 → SignCert →
				// Description gives MainSign1.SignCert.Description; Add throws if a name repeats.
				var name = prefix + keys[i];
				if (items[i] is IDictionary)
					AddFields(result, name + ".", (IDictionary)items[i]);
				else
					result.Add(name, items[i] == null ? null : items[i].ToString());
			}
		}
	}
}
