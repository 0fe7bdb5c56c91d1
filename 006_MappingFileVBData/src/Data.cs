/*
 * Reads a registration card, one of its attached files and that file's first signature through a
 * late-bound host object, and exposes the results as public fields. The constructor gets that host
 * object (_Head) from the given factory, and every later lookup goes through it, so nothing else
 * works if the constructor threw. GetRC and GetFile fetch rows by table name and id. PrepareData
 * uses them to fill the card fields, export the file's contents into a temporary folder under a
 * fresh name, save the first signature to a buffer file and read the certificate details into the
 * Sing_ fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BRIRARIACrypto;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MappingFile.VBData.My;
using Scripting;

namespace MappingFile.VBData
{
    public class Data
    {
        /// <summary>
        /// Host object that answers GetRow and UserInfo. It is set once by the constructor and
        /// stays null if the factory call fails.
        /// </summary>
        object _Head = null;

        /// <summary>
        /// Folder passed to the host's Prepare call. If Prepare writes a different path back into
        /// its argument, that path replaces this one and is kept for later PrepareData calls.
        /// </summary>
        private string _AppTempFolder = Path.Combine(Path.GetTempPath(), "MappingFile");

        /// <summary>
        /// After PrepareData, this holds the card's own kind. For kind 4 that is the RcKind of the
        /// card's DocGroup; otherwise it is the kind that was passed in.
        /// </summary>
        public int Kind;
        // Вид построения
        public string RegNum;
        // Регистрационный номер
        public DateTime DocDate;
        // Дата

        public string UserName;
        // ФИО

        public string FileName;
        // Имя файла, прикрепленного к РК

        public string Sing_SubjectFull;
        /// <summary>
        /// These fields, together with Sing_SubjectFull, are set by PrepareData from the signing
        /// certificate. All of them are reset to null when the signature info cannot be read.
        /// </summary>
        public string Sing_IssuerFull;
        public string Sing_Subject;
        public string Sing_Issuer;
        public string Sing_ValidFrom;
        public string Sing_ValidTo;

        /// <summary>
        /// Any exception from CreateHead is wrapped as a lost link to the calling application. A
        /// head that comes back with a non-zero ErrCode becomes an exception that carries that code
        /// and its ErrText.
        /// </summary>
        public Data(object EAPIFactory)
        {
            try
            {
                _Head = NewLateBinding.LateGet(EAPIFactory, null, "CreateHead", new object[0], null, null, null);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw new Exception("Нет связи с вызвавшим приложением.", ex);
            }

            if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(_Head, null, "ErrCode", new object[0], null, null, null), 0, false))
            {
                throw new Exception(string.Format("Не удалось присоединиться к базе данных.\n{0}: {1}", NewLateBinding.LateGet(_Head, null, "ErrCode", new object[0], null, null, null), NewLateBinding.LateGet(_Head, null, "ErrText", new object[0], null, null, null)));
            }
        }

        public string GetFileName(int isn_file)
        {
            return NewLateBinding.LateGet(GetFile(isn_file), null, "Name", new object[0], null, null, null).ToString();
        }

        /// <summary>
        /// Returns -1 when the card has no files (FilesCnt is 0); otherwise it returns the Isn of
        /// the entry at index 0 of Files. For example, a card with FilesCnt 3 yields the Isn of its
        /// first listed file.
        /// </summary>
        public int GetFirstFileIsn(int kind, int isn)
        {
            object card = RuntimeHelpers.GetObjectValue(GetRC(kind, isn));

            if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(card, null, "FilesCnt", new object[0], null, null, null), 0, false))
            {
                return -1;
            }
            else
            {
                return Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(card, null, "Files", new object[] { 0 }, null, null, null), null, "Isn", new object[0], null, null, null));
            }
        }

        public int GetFileEDSCount(int isn_file)
        {
            object file = RuntimeHelpers.GetObjectValue(GetFile(isn_file));
            return Conversions.ToInteger(NewLateBinding.LateGet(file, null, "EDScnt", new object[0], null, null, null));
        }

        /// <summary>
        /// The steps must run in this order: the card fields, then the file export, then the copy,
        /// then UnPrepare, then the signature read. A failure in the export, the Prepared check or
        /// the file-name step is rethrown wrapped in its own message, with the original exception
        /// kept as the inner exception.
        /// </summary>
        public void PrepareData(int kind, int isn, int isn_file)
        {
            bool prepared;
            ICrypto3 sig;
            Dictionary dict;
            Dictionary<string, object> doc;
            object card = null;
            object file = null;
            this.UserName = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(_Head, null, "UserInfo", new object[0], null, null, null), null, "Name", new object[0], null, null, null));
            card = RuntimeHelpers.GetObjectValue(this.GetRC(kind, isn));
            // For kind 4, GetRC returns the card linked to a Resolution row, so the stored Kind is
            // taken from that card's group instead of the argument.
            if (kind == 4)
            {
                this.Kind = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(card, null, "DocGroup", new object[0], null, null, null), null, "RcKind", new object[0], null, null, null));
            }
            else
            {
                this.Kind = kind;
            }

            this.RegNum = Conversions.ToString(NewLateBinding.LateGet(card, null, "RegNum", new object[0], null, null, null));
            this.DocDate = Conversions.ToDate(NewLateBinding.LateGet(card, null, "DocDate", new object[0], null, null, null));
            file = RuntimeHelpers.GetObjectValue(this.GetFile(isn_file));
            prepared = false;
            // Contents equal to DBNull stops the method here, before anything is written to disk.
            if (DBNull.Value.Equals(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(file, null, "Contents", new object[0], null, null, null))))
                throw new Exception(string.Format("Файл недоступен.", new object[0]));

            try
            {
                object contents = NewLateBinding.LateGet(file, null, "Contents", new object[0], null, null, null);

                object[] args = new object[] { _AppTempFolder };

                // The true flag asks late binding to copy a ByRef argument back into args[0],
                // which is how Prepare can return a different folder.
                bool[] CopyBackList = new bool[] { true };

                NewLateBinding.LateCall(contents, null, "Prepare", args, null, null, CopyBackList, true);

                if (CopyBackList[0])
                    _AppTempFolder = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(string));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw new Exception(string.Format("Ошибка подготовки файла '{0}' в каталог '{1}'.", RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(file, null, "Name", new object[0], null, null, null)), _AppTempFolder), ex);
            }

            try
            {
                prepared = Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(file, null, "Contents", new object[0], null, null, null), null, "Prepared", new object[0], null, null, null));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw new Exception(string.Format("Ошибка проверки выгрузки.", new object[0]), ex);
            }

            try
            {
                if (prepared)
                {
                    FileName = Path.Combine(_AppTempFolder, Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(file, null, "Contents", new object[0], null, null, null), null, "Name", new object[0], null, null, null)));
                }
                else
                {
                    // This throw sits inside the try block, so the catch below wraps it again. The
                    // caller therefore sees the file-name error message with this message as the
                    // inner exception.
                    throw new Exception("Прикрепленный файл невозможно выгрузить на диск.");
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                throw new Exception(string.Format("Ошибка получения имени выгруженного файла.", new object[0]), ex);
            }

            string exportedFile = FileName;

            // The exported file is copied under a new GUID name that keeps only the extension, so
            // "scan.pdf" becomes "<guid>.pdf". FileName then points at the copy, which remains
            // after UnPrepare is called on the contents.
            FileName = Path.Combine(_AppTempFolder, string.Concat(Guid.NewGuid().ToString(), new FileInfo(exportedFile).Extension));

            System.IO.File.Copy(exportedFile, FileName);

            NewLateBinding.LateCall(NewLateBinding.LateGet(file, null, "Contents", new object[0], null, null, null), null, "UnPrepare", new object[0], null, null, null, true);


            string SigBufferFile = Path.Combine(_AppTempFolder, string.Concat(Guid.NewGuid().ToString(), ".sig"));

            // Only signature entry 0 is saved. Any further signatures counted by EDScnt are
            // ignored here.
            object objSigFile = NewLateBinding.LateGet(file, null, "EDS", new object[] { 0 }, null, null, null);

            object[] args1 = new object[] { SigBufferFile };
            bool[] CopyBackList1 = new bool[] { true };

            NewLateBinding.LateCall(objSigFile, null, "SaveToFile", args1, null, null, CopyBackList1, true);

            if (CopyBackList1[0])
                SigBufferFile = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args1[0]), typeof(string));


            // The crypto object is initialised before GetSignInfo, which fills the dictionary
            // through a ref parameter.
            sig = new Crypto2Class();

            sig.Init2("");

            dict = new DictionaryClass();


            // The ref parameter is typed as object, so the dictionary is passed through an object
            // variable and then cast back.
            object dictRef = dict;
            string rez = sig.GetSignInfo("", SigBufferFile, ref dictRef);
            dict = (Dictionary)dictRef;
            // The signature buffer is read; it is not left in the temp folder.
            System.IO.File.Delete(SigBufferFile);
            // Any result other than "DONE" clears every Sing_ field, with no error raised, so no
            // values of an earlier card remain.
            if (Operators.CompareString(rez, "DONE", false) == 0)
            {
                // The signature details are taken from the third value (index 2) of the result.
                // Its "SignCert" entry is another dictionary that holds the certificate fields
                // read below.
                doc = ConvertDictionary((Dictionary)NewLateBinding.LateIndexGet(dict.Items(), new object[] { 2 }, null));

                doc = ConvertDictionary((Dictionary)doc["SignCert"]);

                Sing_SubjectFull = Conversions.ToString(doc["Description"]);
                Sing_IssuerFull = Conversions.ToString(doc["Issuer"]);
                Sing_ValidFrom = Conversions.ToString(doc["ValidFrom"]);
                Sing_ValidTo = Conversions.ToString(doc["ValidTo"]);

                // Only the CN component of each X.500 name is kept. When there is no CN, the field
                // is set to an empty string.
                Sing_Subject = GetPartX500(Conversions.ToString(doc["X500NameDescription"]), "CN");
                Sing_Issuer = GetPartX500(Conversions.ToString(doc["X500NameIssuer"]), "CN");
            }
            else
            {
                Sing_SubjectFull = Sing_IssuerFull = Sing_Subject = Sing_Issuer = Sing_ValidFrom = Sing_ValidTo = null;
            }

        }

        /// <summary>
        /// Pairs Keys()[i] with Items()[i] by position and turns each key into a string. An empty
        /// dictionary gives last = -1, so the loop does not run. Two keys with the same text make
        /// Add throw.
        /// </summary>
        private Dictionary<string, object> ConvertDictionary(Dictionary dict)
        {
            Dictionary<string, object> result = new Dictionary<string, object>(dict.Count);

            checked
            {
                int last = dict.Count - 1;
                for (int i = 0; i <= last; i++)
                {
                    result.Add(NewLateBinding.LateIndexGet(dict.Keys(), new object[] { i }, null).ToString(), RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(dict.Items(), new object[] { i }, null)));
                }
            }

            return result;
        }

        /// <summary>
        /// Splits the name at commas, skips any part without "=", trims the part and splits it at
        /// the first "=" only. The key is compared without regard to case. For example, "CN=Test
        /// User, O=Org" with "cn" returns "Test User". Because only the whole part is trimmed, the
        /// key must sit directly before "=". A value that contains a comma is cut at that comma.
        /// The method returns "" when no key matches.
        /// </summary>
        private string GetPartX500(string x500val, string codePart)
        {
            long i;

            checked
            {
                string[] keyValue;
                string[] parts = x500val.Split(',');
                long last = Information.UBound(parts, 1);
                for (i = 0L; i <= last; i++)
                {
                    if (parts[(int)i].Contains("="))
                    {
                        parts[(int)i] = parts[(int)i].Trim();
                        keyValue = parts[(int)i].Split("=".ToCharArray(), 2);
                        if (Operators.CompareString(keyValue[0].ToUpper(), codePart.ToUpper(), false) == 0)
                        {
                            return keyValue[1];
                        }
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Fetches the row with id isn_file from the host's "files" table.
        /// </summary>
        public object GetFile(int isn_file)
        {
            object[] args = new object[] { "files", isn_file };

            bool[] CopyBackList = new bool[] { false, true };

            object file = NewLateBinding.LateGet(_Head, null, "GetRow", args, null, null, CopyBackList);

            if (CopyBackList[1]) isn_file = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));

            return file;
        }

        /// <summary>
        /// Chooses the table from kind: 1 is RcIn, 2 is RcLet, 3 is RcOut and 7 is RcPrj. For 4, it
        /// reads a Resolution row and returns that row's Rc. Any other value, such as 5, throws an
        /// exception that names the kind.
        /// </summary>
        private object GetRC(int kind, int isn)
        {

            object[] args;

            object rezrow;

            bool[] CopyBackList;

            switch (kind)
            {
                case 1:
                    {
                        args = new object[] { "RcIn", isn };
                        CopyBackList = new bool[] { false, true };

                        rezrow = NewLateBinding.LateGet(_Head, null, "GetRow", args, null, null, CopyBackList);

                        if (CopyBackList[1]) isn = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));


                        return rezrow;
                    }

                case 2:
                    {
                        args = new object[] { "RcLet", isn };

                        CopyBackList = new bool[] { false, true };

                        rezrow = NewLateBinding.LateGet(_Head, null, "GetRow", args, null, null, CopyBackList);

                        if (CopyBackList[1]) isn = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));

                        return rezrow;
                    }

                case 3:
                    {
                        args = new object[] { "RcOut", isn };
                        CopyBackList = new bool[] { false, true };

                        rezrow = NewLateBinding.LateGet(_Head, null, "GetRow", args, null, null, CopyBackList);

                        if (CopyBackList[1]) isn = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));

                        return rezrow;
                    }

                case 7:
                    {
                        args = new object[] { "RcPrj", isn };
                        CopyBackList = new bool[] { false, true };

                        rezrow = NewLateBinding.LateGet(_Head, null, "GetRow", args, null, null, CopyBackList);

                        if (CopyBackList[1]) isn = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));

                        return rezrow;
                    }

                case 4:
                    {
                        args = new object[] { "Resolution", isn };
                        CopyBackList = new bool[] { false, true };

                        rezrow = NewLateBinding.LateGet(_Head, null, "GetRow", args, null, null, CopyBackList);

                        if (CopyBackList[1]) isn = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));

                        return NewLateBinding.LateGet(rezrow, null, "Rc", new object[0], null, null, null);
                        
                    }

                default:
                    throw new Exception(string.Format("Некорректный параметр kind = {0}.", kind));
            }
        }
    }
}
