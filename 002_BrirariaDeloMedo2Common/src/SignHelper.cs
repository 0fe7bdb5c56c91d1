/*
 * Wraps the BRIRARIACrypto and EOSPKILib COM objects to list certificates, sign files and check
 * signatures, passing store settings around as Scripting dictionaries. Store strings hold
 * tab-separated addresses that are parsed into CertificateStoreAddress values, and GetStoreConfig
 * turns each one into a dictionary. EnumCertificates has the PKI object fill that dictionary with
 * CertCount and numbered CertID entries, then reads each certificate's fields. Sign finds the
 * certificate by serial number through EnumCertificates and has the crypto object write a signed
 * copy to a temporary file.
 */
using BRIRARIACrypto;
using EOSPKILib;
using System;
using System.Collections.Generic;

using System.IO;
using System.Linq;

using Scripting;
using System.Security.Cryptography;

namespace Briraria.Delo.Medo2.Common
{
	/// <summary>
	/// Предоставляет методы для вспомогательных функций по ЭП
	/// </summary>
	public static partial class SignHelper
	{
		/// <summary>
		/// Null address parts are stored as empty strings, so every returned dictionary holds all
		/// three keys.
		/// </summary>
		public static Dictionary GetStoreConfig(CertificateStoreAddress store)
		{
			var res = new DictionaryClass();
			var dict = new System.Collections.Generic.Dictionary<string, string>() {
				{ "StoreLocation", store.Location },
				{ "StoreAddress", store.Address },
				{ "StoreName", store.Name }
			};
			foreach (var pair in dict)
				((IDictionary)res).Add(pair.Key, pair.Value ?? String.Empty);
			return res;
		}

		public static Dictionary GetAllStoresConfig(CertificateStoreAddress[] stores)
		{
			Func<int, Dictionary> getStore = idx =>
			{
				var store = stores[idx];
				return GetStoreConfig(store);
			};
			var count = stores.Length;
			// stores must hold at least one entry. The first becomes the target store, and an
			// empty array makes getStore(0) throw IndexOutOfRangeException.
			var targetStore = getStore(0);//targetStore должен обязательно быть!
			var additionalStores = new DictionaryClass();
			// The remaining stores are nested under AdditionalStores with keys taken from their
			// array index. For three stores, the keys are AdditionalStore1 and AdditionalStore2.
			for (int i = 1; i < count; i++)
			{
				var storeSettings = getStore(i);
				object key = string.Format("AdditionalStore{0}", i), val = storeSettings;
				additionalStores.Add(key, val);
			}

			object k = "AdditionalStores";
			object v = additionalStores;

			((IDictionary)targetStore).Add(k, v);
			return targetStore;
		}

		/// <summary>
		/// Получение полей по подписи
		/// </summary>
		/// <param name="sign">Объект подписи</param>
		/// <param name="fields">Разделенные точкой имя поля</param>
		/// <example> sign.Test.Document => GetSignFields(sign, "Test.Document")["Test.Document"] </example>
		/// <returns>простой словарь в котором в ключах хранятся имена полей, а в значениях - сами данные</returns>
		public static System.Collections.Generic.Dictionary<string, object> GetSignFields(Scripting.Dictionary sign, params string[] fields)
		{
			// Each name is split on dots into a path for GetField, while the unsplit name becomes
			// the key. Passing the same name twice makes ToDictionary throw ArgumentException.
			return fields.ToDictionary(f => f, f => SignHelper.GetField(f.Split('.'), sign));
		}

		public static bool VerifyCertificate(string storeName, string certId)
		{
			var certs = EnumCertificates(storeName);
			// Ids match case-insensitively. An unknown id and a certificate whose Validity is
			// false both give false.
			var cert = certs.FirstOrDefault(item => string.Compare(item.Id, certId, true) == 0);
			return cert != null && cert.Validity;
		}

		/// <summary>
		/// Проверка настроек системы
		/// </summary>
		/// <param name="errorText"></param>
		/// <returns>true - настройки в порядке, false - какие-то ошибки инициализации. Причину смотреть в errorText</returns>
		public static bool CheckCarma(ref string errorText)
		{
			try
			{
				var crypto = new Crypto2Class();
				// Any reply other than exactly DONE is turned into an exception, so the catch
				// below reports it like any other failure.
				var res = crypto.Init("SERVER=\"localhost\";GSSilent=TRUE;");
				if (res != "DONE")
					throw new Exception(string.Format("Не удалось инициализировать модуль BRIRARIACrypto, по следующей причине: {0}", res));
				var pki = new PKIClass();
				pki.Init("");
				return true;
			}
			catch (Exception ex)
			{
				// errorText receives the whole exception text, stack trace included. It is left
				// untouched when the check succeeds.
				errorText = String.Format("{0}", ex);
				return false;
			}
		}

		public static CertificateInfo[] EnumCertificates(string storeName)
		{
			var list = new List<CertificateInfo>();
			var pki = new PKIClass();
			pki.Init("");
			// Each tab-separated address is parsed and searched in turn, and certificates from all
			// stores go into one array.
			var storeNames = storeName.Split('\t');
			var stores = storeNames.Select(s => CertificateStoreAddress.Parse(s)).ToArray();

			if (!stores.Any())
				stores = stores.Union(new CertificateStoreAddress[] { CertificateStoreAddress.Parse("sslm:My") }).ToArray();

			foreach (var store in stores)
			{
				object config = GetStoreConfig(store);
				pki.EnumCertificates(ref config);

				var result = (Scripting.Dictionary)config;

				var keys = GetSignFields(result, "CertCount");
				// A missing, null or empty CertCount means zero certificates; a non-numeric value
				// makes int.Parse throw.
				var certCount = keys.ContainsKey("CertCount") && keys["CertCount"] != null && !string.IsNullOrEmpty(keys["CertCount"].ToString()) ? int.Parse(keys["CertCount"].ToString()) : 0;
				for (int i = 0; i < certCount; i++)
				{
					// Ids are numbered from one: with CertCount 2, the keys read are CertID1 and
					// CertID2.
					var certID = string.Format("CertID{0}", i + 1);
					var t = GetSignFields(result, certID)[certID];
					var id = t != null ? t.ToString() : null;
					if (!string.IsNullOrEmpty(id))
					{
						object certInfo = new DictionaryClass();
						// The current store is reset to this store before each lookup, so
						// GetCertInfo2 reads from the store the id came from.
						pki.SetCurrentStore(GetStoreConfig(store));
						pki.GetCertInfo2(id, ref certInfo);

						var props = GetSignFields(((Dictionary)certInfo), "Description", "Issuer", "Serial", "ValidFrom", "ValidTo", "Validity");

						// Absent fields become null. Validity is true only when the field is
						// present and its text does not start with INVALID, compared
						// case-sensitively.
						list.Add(new CertificateInfo() {
							Id = id,
							Description = props.ContainsKey("Description") && props["Description"] != null ? props["Description"].ToString() : null,
							Issuer = props.ContainsKey("Issuer") && props["Issuer"] != null ? props["Issuer"].ToString() : null,
							SerialNumber = props.ContainsKey("Serial") && props["Serial"] != null ? props["Serial"].ToString() : null,
							ValidFrom = props.ContainsKey("ValidFrom") && props["ValidFrom"] != null ? props["ValidFrom"].ToString() : null,
							ValidTo = props.ContainsKey("ValidTo") && props["ValidTo"] != null ? props["ValidTo"].ToString() : null,
							Validity = props.ContainsKey("Validity") && props["Validity"] != null
								&& !props["Validity"].ToString().StartsWith("INVALID")
						});
					}
				}
			}
			return list.ToArray();
		}

		public static bool Verify(string filePath, string signPath, string storeName)
		{
			Dictionary<string, string> result = null;
			return Verify(filePath, signPath, storeName, ref result);
		}


		public static bool Verify(string filePath, string signPath, string storeName, ref Dictionary<string, string> result)
		{
			result = GetSignInfo(filePath, signPath, storeName);
			var verifyResult = result["VerifyResult"];
			// Success is recognised by the substring DONE Valid or DONE VALID anywhere in the
			// reply.
			if (verifyResult.Contains("DONE Valid") || verifyResult.Contains("DONE VALID"))
			{
				result.Add("EdsIsValid", true.ToString());
				return true;
			}
			else
			{
				// On failure, EdsIsValid records whether the trimmed reply is longer than the 12
				// characters of DONE Invalid. Exactly DONE Invalid gives False, while a reply with
				// further text gives True.
				result.Add("EdsIsValid", (result["VerifyResult"].Trim().Length > "DONE Invalid".Length).ToString());
				return false;
			}
		}



		/// <summary>
		/// Подпись файла сертификатом
		/// </summary>
		/// <param name="fileName">Имя файла</param>
		/// <param name="certSerialNumber">Серийный номер сертификата</param>
		/// <param name="storeName">Имя хранилища</param>
		/// <returns>Подписанный файл</returns>
		public static byte[] Sign(string fileName, string certSerialNumber, string storeName)
		{
			var succeedConst = "DONE";
			byte[] result = null;

			// The signed copy is written beside the input with an _s suffix and deleted in
			// finally, so only its bytes survive, even when signing fails.
			var filename_s = string.Format("{0}_s", fileName);
			// The lookup uses an empty store string, not storeName, and the first case-insensitive
			// serial match wins. With no match, cert is null and cert.Id below throws
			// NullReferenceException.
			var cert = EnumCertificates("").Where(item => string.Compare(item.SerialNumber, certSerialNumber, true) == 0).FirstOrDefault();

			try
			{
				var crypto = new Crypto2Class();
				var res = crypto.Init("SERVER=\"localhost\";GSSilent=TRUE;");
				if (res != succeedConst)
					throw new Exception(string.Format("Не удалось инициализировать модуль BRIRARIACrypto, по следующей причине: {0}", res));
				var pki = new PKIClass();
				pki.Init("");
				var stores = storeName.Split('\t');
				var storeAddresses = stores.Select(s => CertificateStoreAddress.Parse(s)).ToArray();
				if (!storeAddresses.Any())
					storeAddresses = storeAddresses.Union(new CertificateStoreAddress[] { CertificateStoreAddress.Parse("sslm:My") }).ToArray();

				// All listed stores are made current at once, the first as target and the rest as
				// additional stores, before signing.
				pki.SetCurrentStore(GetAllStoresConfig(storeAddresses));
				var signResult = crypto.Sign(fileName, filename_s, cert.Id);
				if (signResult != succeedConst)
					throw new Exception(string.Format("Не удалось выполнить подписание, по следующей причине: {0}", signResult));
				result = File.ReadAllBytes(filename_s);
			}
			finally
			{
				File.Delete(filename_s);
			}
			return result;
		}

		/// <summary>
		/// Подпись файла сертификатом
		/// </summary>
		/// <param name="file">Байты Файла</param>
		/// <param name="certSerialNumber">Серийный номер сертификата</param>
		/// <param name="storeName">Имя хранилища</param>
		/// <returns>Подписанный файл</returns>
		public static byte[] Sign(Byte[] file, string certSerialNumber, string storeName)
		{
			var tempPath = Path.GetTempPath();
			// A GUID name in the temp folder keeps concurrent calls apart, and finally removes the
			// file whatever the outcome.
			var tempfilePath = Path.Combine(tempPath, Guid.NewGuid().ToString());
			try
			{
				if (file != null)
					File.WriteAllBytes(tempfilePath, file);
				return Sign(tempfilePath, certSerialNumber, storeName);
			}
			finally
			{
				File.Delete(tempfilePath);
			}
		}

		public static Dictionary GetSignInfo(ICrypto2 crypto, string filePath, string signPath)
		{
			object result = new Dictionary();
			crypto.GetSignInfo(filePath, signPath, ref result);
			return (Dictionary)result;
		}

		public static CertificateStoreAddress FindStoreByCertId(IPKI pki, string certID, CertificateStoreAddress[] stores)
		{
			// Stores are enumerated lazily, so FirstOrDefault stops at the first store whose
			// filled dictionary holds certID among its values, matched exactly and
			// case-sensitively.
			var storeCertificates = stores.Select(
				s =>
				{
					object config = GetStoreConfig(s);
					pki.EnumCertificates(ref config);
					return new { Store = s, Config = (Dictionary)config };
				}).FirstOrDefault(o =>
					(((IDictionary)o.Config).Items() as object[])
					.Select(s => s.ToString()).Contains(certID));
			// When no store holds the id, a default CertificateStoreAddress is returned instead of
			// null.
			return storeCertificates != null ? storeCertificates.Store : new CertificateStoreAddress();
		}
	}
}
