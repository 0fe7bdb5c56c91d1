using System;
using System.Globalization;
using System.IO;
using BRIRARIACrypto;
using Briraria.Delo.Medo2.Common;

namespace Briraria.Delo.Medo2.Converters
{
    /// <summary>
    /// Работа с ЭП для конвертеров (через модуль BRIRARIACrypto): тела подписей в base64,
    /// сведения о подписи и проверка подписи документа.
    /// </summary>
    public class CryHelper
    {
        private const string CryptoInitParams = "SERVER=\"localhost\";GSSilent=TRUE;";

        /// <summary>Модуль криптографии запускается (см. SignHelper.CheckCarma).</summary>
        public bool canUseCrypto
        {
            get
            {
                string errorText = "";
                // Only the boolean result is returned and the error text is dropped; every read of
                // the property runs the check again.
                return SignHelper.CheckCarma(ref errorText);
            }
        }

        /// <summary>Тело файла подписи в base64, как оно хранится в eds_data технического паспорта.</summary>
        public string GetEdsBody(string sigPath)
        {
            // The whole signature file is read into memory; a missing file throws.
            return System.Convert.ToBase64String(File.ReadAllBytes(sigPath));
        }

        public void SaveEdsBody(string body, string path)
        {
            // A body that is not valid base64 throws FormatException; an existing file at path is
            // overwritten.
            File.WriteAllBytes(path, System.Convert.FromBase64String(body));
        }

        /// <summary>
        /// Значение по пути через вложенные словари, например "MainSign1.SignCert.SubjectTags.T";
        /// null, если его нет.
        /// </summary>
        public object FromDictionary(Scripting.Dictionary dict, string path)
        {
            if (dict == null)
                return null;
            // A null dictionary gives null without calling SignHelper.
            return SignHelper.GetSignFields(dict, path)[path];
        }

        /// <summary>Сведения о подписи sigPath файла docPath (GetSignInfo модуля криптографии).</summary>
        public Scripting.Dictionary GetSignInfo(string docPath, string sigPath)
        {
            // A new crypto object is created and initialized on every call.
            var crypto = new Crypto2Class();
            var res = crypto.Init(CryptoInitParams);
            // Any answer other than exactly "DONE" stops the call before the signature is read.
            if (res != "DONE")
                throw new Exception(string.Format("Не удалось инициализировать модуль BRIRARIACrypto, по следующей причине: {0}", res));
            return SignHelper.GetSignInfo(crypto, docPath, sigPath);
        }

        /// <summary>
        /// Проверяет подпись документа и даёт описание сертификата подписавшего (для штампа, не
        /// строку вида "CN=...,DC=...") и время подписания. Подпись, не соответствующая
        /// документу, - исключение.
        /// </summary>
        public void GetSignDataForDelom(string docPath, string sigPath, ref string certAuthData, ref DateTime signDate)
        {
            GetSignDataForDelom(GetSignInfo(docPath, sigPath), docPath, sigPath, ref certAuthData, ref signDate);
        }

        /// <summary>То же по уже полученным сведениям о подписи (GetSignInfo).</summary>
        public void GetSignDataForDelom(Scripting.Dictionary info, string docPath, string sigPath, ref string certAuthData, ref DateTime signDate)
        {
            // Convert.ToString turns a missing value into an empty string, so the check below
            // fails.
            var verifyResult = System.Convert.ToString(FromDictionary(info, "VerifyResult"));
            // Both spellings of the success text are accepted; anything else throws with the
            // module's own text appended.
            if (!(verifyResult.Contains("DONE Valid") || verifyResult.Contains("DONE VALID")))
                throw new Exception(string.Format("Подпись \"{0}\" не соответствует документу \"{1}\": {2}", Path.GetFileName(sigPath), Path.GetFileName(docPath), verifyResult));

            certAuthData = string.Format("{0}, сертификат {1}",
                FromDictionary(info, "MainSign1.SignCert.SubjectTags.CN"),
                FromDictionary(info, "MainSign1.SignCert.Serial"));
            // Only this exact format is accepted, for example "2015-03-01 14:05:00"; any other
            // text throws FormatException, and the result has DateTimeKind.Unspecified.
            signDate = DateTime.ParseExact(System.Convert.ToString(FromDictionary(info, "MainSign1.SignDate")),
                "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
