using System;
using System.Text.RegularExpressions;
using Briraria.Delo.WinWizard.Exceptions;

namespace Briraria.Delo.WinWizard.Helpers
{
    /// <summary> Хелпер для проверки контролов </summary>
    public static class ControlValidateHelper
    {
        /// <summary> Проверить значение поля </summary>
        /// <param name="name"> Название поля (для отображения) </param>
        /// <param name="value"> Значение поля </param>
        /// <exception cref="ValidateException"> Ошибка проверки значения поля </exception>
        public static bool CheckField(string name, string value)
        {
            // Any exception from the check is caught, not only ValidateException, shown as a
            // warning under the session dialog caption, and turned into false.
            try
            {
                ValidateField(name, value);
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowWarning(Session.Get(SystemParams.DialogCaption), ex.Message);
                return false;
            }
        }

        /// <summary> Проверить значение поля </summary>
        /// <param name="name"> Название поля (для отображения) </param>
        /// <param name="value"> Значение поля </param>
        /// <exception cref="ValidateException"> Ошибка проверки значения поля </exception>
        public static void ValidateField(string name, string value)
        {
            // Null and empty both count as not set; a string of spaces passes this check.
            if (string.IsNullOrEmpty(value))
            {
                throw new ValidateException($"Не задано поле '{name}'");
            }
        }

        /// <summary> Проверить целочисленное значение поля </summary>
        /// <param name="name"> Название поля (для отображения) </param>
        /// <param name="value"> Значение поля </param>
        /// <param name="min"> Минимальное значение </param>
        /// <param name="max"> Максимальное значение </param>
        /// <exception cref="ValidateException"> Ошибка проверки значения поля </exception>
        public static bool CheckIntField(string name, string value, int min, int max)
        {
            try
            {
                ValidateIntField(name, value, min, max);
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowWarning(Session.Get(SystemParams.DialogCaption), ex.Message);
                return false;
            }
        }

        /// <summary> Проверить целочисленное значение поля </summary>
        /// <param name="name"> Название поля (для отображения) </param>
        /// <param name="value"> Значение поля </param>
        /// <param name="min"> Минимальное значение </param>
        /// <param name="max"> Максимальное значение </param>
        /// <exception cref="ValidateException"> Ошибка проверки значения поля </exception>
        public static void ValidateIntField(string name, string value, int min, int max)
        {
            ValidateField(name, value);
            // The pattern allows digits only, so a leading minus sign fails here and negative
            // values never reach the range check.
            Regex regex = new Regex(@"^\d*$", RegexOptions.Compiled);
            Match match = regex.Match(value);
            if (!match.Success)
            {
                throw new ValidateException($"Поле '{name}' содержит недопустимые символы");
            }
            int intValue;
            // Digit strings too long for int, such as "99999999999", fail TryParse and get the
            // same range message as values outside min..max.
            if (!int.TryParse(value, out intValue) || intValue < min || intValue > max)
            {
                throw new ValidateException($"Поле '{name}' должно быть в пределах от {min} до {max}");
            }
        }

        /// <summary> Обрабочик события "Изменен текст" в поле ввода NumericUpDown </summary>
        public static void NumericUpDown_TextChanged(object sender, EventArgs e)
        {
            // Text that is not an integer (empty, or a fraction such as "1.5") resets to Minimum,
            // and integers outside the limits are clamped to the nearer limit. Setting Text raises
            // this event again, but the new text is in range, so it stops after one pass.
            System.Windows.Forms.NumericUpDown numeric = sender as System.Windows.Forms.NumericUpDown;
            if (numeric == null) return;
            int value;
            if (!int.TryParse(numeric.Text, out value))
                numeric.Text = numeric.Minimum.ToString();
            else if (value < numeric.Minimum)
                numeric.Text = numeric.Minimum.ToString();
            else if (value > numeric.Maximum)
                numeric.Text = numeric.Maximum.ToString();
        }
    }
}
