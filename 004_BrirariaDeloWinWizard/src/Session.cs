using Briraria.Delo.WinWizard.Helpers;
using Briraria.Delo.WinWizard.Types;
using Briraria.Delo.WinWizard.Wizard;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace Briraria.Delo.WinWizard
{
    /// <summary> Параметры с сессии с хранением в текущей папке </summary>
    public static class Session
    {
        /// <summary> Параметры сессии </summary>
        internal static Dictionary<string, string> Params = new Dictionary<string, string>();
        /// <summary> Родительская форма </summary>
        public static readonly WizardForm WizardParent;
        /// <summary> Активная страница </summary>
        private static WizardPage _activePage = null;

        /// <summary> Обработчик события "Перед получением страницы" </summary>
        public static GetPageTypeHandler BeforeGetPageType = null;

        /// <summary> Обработчик события "Изменилась активная страница" </summary>
        public static EventHandler ActivePageChanged = null;

        /// <summary> Обработчик события "Запись в лог" </summary>
        public static WriteLogHandler OnWriteLog = null;

        /// <summary> Массив имен системных параметров </summary>
        public static string[] SystemParamNames
        {
            get
            {
                // Built anew on each read. LoadFromFile and SaveToFile read it once per entry.
                return Enum.GetValues(typeof(SystemParams)).Cast<SystemParams>().Select(s => s.ToString()).ToArray();
            }
        }

        /// <summary> Конструктор класса (статический) </summary>
        static Session()
        {
            // Runs on first use of any Session member, so the form is created on the thread that
            // first touches Session.
            WizardParent = new WizardForm();
        }

        /// <summary>
        /// Получить значение параметра сессии
        /// </summary>
        /// <param name="key"> Название параметра сессии </param>
        /// <param name="defaultValue"> Значение по умолчанию, возвращаемое в случае ненахождения параметра в списке </param>
        /// <returns></returns>
        public static string GetValue(string key, string defaultValue = "")
        {
            try
            {
                // A missing key throws and gets the default. A null key throws
                // ArgumentNullException and gets the default too.
                return Params[key];
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Получить значение параметра сессии
        /// </summary>
        /// <param name="key"> Название параметра сессии </param>
        /// <param name="defaultValue"> Значение по умолчанию, возвращаемое в случае ненахождения параметра в списке </param>
        /// <returns></returns>
        public static string Get(this Enum key, string defaultValue = "")
        {
            // An enum key is stored under its name, e.g. SystemParams.PageIndex under "PageIndex",
            // so enum keys and string keys share one dictionary.
            return GetValue(key.ToString(), defaultValue);
        }

        /// <summary>
        /// Установить значение параметра сессии
        /// </summary>
        /// <param name="key"> Название параметра сессии </param>
        /// <param name="value"> Значение для установки </param>
        public static void SetValue(string key, string value)
        {
            if (Params.ContainsKey(key))
                Params[key] = value;
            else
                Params.Add(key, value);
            // Every set is logged with its value, including sets made by LoadFromFile and
            // PageIndex.
            WriteLog(SourceLevels.Information, null, "SetValue - {0}: {1}", key, value);
        }

        /// <summary>
        /// Установить значение параметра сессии
        /// </summary>
        /// <param name="key"> Название параметра сессии </param>
        /// <param name="value"> Значение для установки </param>
        public static void Set(this Enum key, string value)
        {
            SetValue(key.ToString(), value);
        }

        /// <summary> Загрузить параметры сессии из файла </summary>
        /// <param name="file"> Имя файла </param>
        public static void LoadFromFile(string file)
        {
            // Keys named after SystemParams in the file are skipped, so a loaded file never
            // changes them. Keys already in the session that are absent from the file keep their
            // values.
            SessionParams sp = XmlSerializationHelper.DeserializeFromFile<SessionParams>(file);
            foreach (var param in sp.Values)
            {
                if (!SystemParamNames.Contains(param.key))
                    SetValue(param.key, param.value);
            }
        }


        /// <summary> Сохранить параметры сессии в фaйл </summary>
        /// <param name="file"> Имя файла </param>
        public static void SaveToFile(string file)
        {
            // SystemParams keys are left out, which keeps a saved file loadable by LoadFromFile
            // without touching system values.
            XmlSerializationHelper.SerializeToFile(new SessionParams
            {
                Values = Params.Where(kp => !SystemParamNames.Contains(kp.Key)).Select(kp => new SessionParam { key = kp.Key, value = kp.Value }).ToList()
            },  file);
        }
       
        /// <summary> Создать страницу мастера </summary>
        /// <typeparam name="T"> Класс создаваемой страницы </typeparam>
        public static void CreatePage<T>() where T : WizardPage, new()
        {
            CreatePage(typeof(T));
        }

        /// <summary> Создать страницу мастера </summary>
        /// <param name="t"> Класс создаваемой страницы </param>
        public static void CreatePage(Type t)
        {
            // The old page is hidden, taken off the form and disposed, so only one page is ever
            // parented to WizardParent and no old page keeps its window handles.
            if (ActivePage != null)
            {
                ActivePage.Visible = false;
                ActivePage.Parent = null;
                ActivePage.Dispose();
            }
            // A type that is not a WizardPage gives null, and the method returns with no page
            // shown. ActivePageChanged still fires, with a null sender.
            ActivePage = Activator.CreateInstance(t) as WizardPage;
            if (ActivePage == null) return;
            ActivePage.Parent = WizardParent;
            ActivePage.Left = 0; ActivePage.Top = 0;
            ActivePage.Visible = true;
            // The form's client area takes the page's size, and the page sits at 0,0.
            WizardParent.ClientSize = new Size(ActivePage.Width, ActivePage.Height);
            // The form is focused first so that focusing the page then lands in the active window.
            WizardParent.Focus();
            ActivePage.Focus();
        }

        /// <summary> Активная (текущая) страница </summary>
        internal static WizardPage ActivePage
        {
            get => _activePage;
            set
            {
                _activePage = value;
                // Fires on every assignment, even of the same page. The sender is the new page and
                // the args are null.
                ActivePageChanged?.Invoke(_activePage, null);
            }
        }

        /// <summary> Текущая страница мастера </summary>
        public static int PageIndex
        {
            // Stored as a string under "PageIndex". A missing or non-numeric value reads as 0, and
            // every set writes a log entry.
            get => int.TryParse(SystemParams.PageIndex.Get(), out int pageIndex) ? pageIndex : 0;
            set => SystemParams.PageIndex.Set(value.ToString());
        }

        /// <summary> Текущее дополнение мастера </summary>
        public static ISetupAddin CurrentAddin { get; set; }

        /// <summary> Получить класс страницы мастера, отображаемой перед текущей </summary>
        /// <returns> Класс страницы мастера, отображаемой перед текущей </returns>
        public static Type GetPrevPageType()
        {
            // The subscriber maps an index to a page type. With no subscriber, or one that leaves
            // PageType unset, the result is null. At PageIndex 3 it asks for index 2, and at 0 it
            // asks for -1.
            if (BeforeGetPageType == null) return null;
            GetPageTypeArgs args = new GetPageTypeArgs(PageIndex - 1);
            BeforeGetPageType(null, args);
            return args.PageType;
        }

        /// <summary> Получить класс страницы мастера, отображаемой после текущей </summary>
        /// <returns> Класс страницы мастера, отображаемой после текущей </returns>
        public static Type GetNextPageType()
        {
            if (BeforeGetPageType == null) return null;
            GetPageTypeArgs args = new GetPageTypeArgs(PageIndex + 1);
            BeforeGetPageType(null, args);
            return args.PageType;
        }

        /// <summary> Записать сообщение в лог </summary>
        /// <param name="level"> Уровень сообщения </param>
        /// <param name="rec"> Запись сообщения </param>
        public static void WriteLog(SourceLevels level, Dictionary<string, object> rec)
        {
            if (rec == null) rec = new Dictionary<string, object>();
            // Any "Level" the caller put in rec is overwritten with the level's name.
            if (rec.ContainsKey("Level"))
                rec["Level"] = level.ToString();
            else
                rec.Add("Level", level.ToString());
            OnWriteLog?.Invoke(level, rec);
        }

        /// <summary> Записать сообщение в лог </summary>
        /// <param name="level"> Уровень сообщения </param>
        /// <param name="rec"> Запись сообщения </param>
        /// <param name="format"> Строка формата сообщения </param>
        /// <param name="args"> Аргументы формата сообщения </param>
        public static void WriteLog(SourceLevels level, Dictionary<string, object> rec, string format, params object[] args)
        {
            if (rec == null) rec = new Dictionary<string, object>();
            if (rec.ContainsKey("Text"))
                rec["Text"] = string.Format(format, args);
            else
                rec.Add("Text", string.Format(format, args));
            // Subscribers that keep rec must copy it, because "Text" is removed once they return.
            WriteLog(level, rec);
            // Removed so a dictionary supplied by the caller can be reused. A "Text" it held
            // before the call is lost.
            rec.Remove("Text");
        }
    }
}
