using System.Drawing;
using System.Windows.Forms;

namespace Briraria.Delo.WinWizard.Types
{
    /// <summary> Внутренний класс со статическим методами для работы с цветом элементов управления </summary>
    internal static class Utils
    {
        /// <summary> Получить тип темы, которая установлена в параметрах сессии </summary>
        /// <returns> Тип темы, которая установлена сессии </returns>
        private static ThemeType CurrentThemeType
        {
            get
            {
                // Always Blue, so every overload without a theme argument uses the Blue palette.
                return ThemeType.Blue;
            }
        }

        /// <summary> Получить название темы, соответствующее указанному типу темы </summary>
        /// <param name="themeType"> Тип темы </param>
        /// <returns> Название темы, соответствующее переданному типу темы </returns>
        public static string GetName(this ThemeType themeType)
        {
            // Display names for the settings list. Values outside the enum give "Неизвестная".
            switch (themeType)
            {
                case ThemeType.Windows: return "Стандартная";
                case ThemeType.Blue:      return "Голубая";
                case ThemeType.Olive:     return "Оливковая";
                default:                  return "Неизвестная";
            }
        }

        /// <summary> Получить цвет, соответствующий переданному типу цвета с учетом темы, которая установлена в параметрах сессии </summary>
        /// <param name="colorType"> Тип цвета </param>
        /// <returns> Цвет, соответствующий переданному типу цвета с учетом темы, которая установлена в параметрах сессии </returns>
        public static Color GetColor(ColorType colorType)
        {
            return GetColor(CurrentThemeType, colorType);
        }
        /// <summary> Получить цвет для указанного типа темы и типа цвета </summary>
        /// <param name="themeType"> Тип темы </param>
        /// <param name="colorType"> Тип цвета </param>
        /// <returns> Цвет, соответствующий типу темы и типу цвета </returns>
        public static Color GetColor(ThemeType themeType, ColorType colorType)
        {
            switch (themeType)
            {
                case ThemeType.Windows:
                    {
                        switch (colorType)
                        {
                            // The Windows theme maps to system colours, so it follows the user's
                            // system colour scheme.
                            case ColorType.Back1: return Color.FromKnownColor(KnownColor.Window);
                            case ColorType.Back2: return Color.FromKnownColor(KnownColor.Info);
                            case ColorType.Text: return Color.FromKnownColor(KnownColor.ControlText);
                            case ColorType.Highlight: return Color.FromKnownColor(KnownColor.Highlight);
                            case ColorType.HighlightText: return Color.FromKnownColor(KnownColor.HighlightText);
                            // An unknown ColorType falls back to the Back1 colour of the theme.
                            default: return Color.FromKnownColor(KnownColor.Window);
                        }
                    }
                case ThemeType.Blue:
                    {
                        switch (colorType)
                        {
                            case ColorType.Back1: return Color.FromArgb(244, 250, 255);
                            case ColorType.Back2: return Color.FromArgb(229, 242, 255);
                            case ColorType.Text: return Color.FromArgb(31, 73, 120);
                            case ColorType.Highlight: return Color.FromArgb(51, 107, 194);
                            case ColorType.HighlightText: return Color.FromArgb(255, 255, 255);
                            default: return Color.FromArgb(244, 250, 255);
                        }
                    }
                case ThemeType.Olive:
                    {
                        switch (colorType)
                        {
                            case ColorType.Back1: return Color.FromArgb(229, 235, 213);
                            case ColorType.Back2: return Color.FromArgb(198, 210, 162);
                            case ColorType.Text: return Color.FromArgb(0, 0, 0);
                            case ColorType.Highlight: return Color.FromArgb(92, 108, 68);
                            case ColorType.HighlightText: return Color.FromArgb(255, 255, 255);
                            default: return Color.FromArgb(244, 250, 255);
                        }
                    }
            }
            // An unknown theme gets the system Window colour.
            return Color.FromKnownColor(KnownColor.Window);
        }

        /// <summary> Установить цвет контрола </summary>
        /// <param name="colorScheme"> Схема цвета </param>
        /// <param name="ctrls"> Массив контролов, для которых применяется передаваемая схема цвета </param>
        public static void SetControlColor(ColorScheme colorScheme, params Control[] ctrls)
        {
            SetControlColor(CurrentThemeType, colorScheme, ctrls);
        }

        /// <summary> Установить цвет контрола </summary>
        /// <param name="themeType"> Тип темы </param>
        /// <param name="colorScheme"> Схема цвета </param>
        /// <param name="ctrls"> Массив контролов, для которых применяется передаваемая схема цвета </param>
        public static void SetControlColor(ThemeType themeType, ColorScheme colorScheme, params Control[] ctrls)
        {
            // Each scheme sets background and text colours as a pair, so text stays readable on
            // its background. None leaves the controls unchanged, and an empty array does nothing.
            foreach (var ctrl in ctrls)
            {
                switch (colorScheme)
                {
                    case ColorScheme.None:
                        break;
                    case ColorScheme.Color1:
                        ctrl.BackColor = GetColor(themeType, ColorType.Back1);
                        ctrl.ForeColor = GetColor(themeType, ColorType.Text);
                        break;
                    case ColorScheme.Color2:
                        ctrl.BackColor = GetColor(themeType, ColorType.Back2);
                        ctrl.ForeColor = GetColor(themeType, ColorType.Text);
                        break;
                    case ColorScheme.Highlight:
                        ctrl.BackColor = GetColor(themeType, ColorType.Highlight);
                        ctrl.ForeColor = GetColor(themeType, ColorType.HighlightText);
                        break;
                }
            }
        }

        /// <summary> Установить вид контрола </summary>
        /// <param name="colorScheme"> Схема цвета </param>
        /// <param name="ctrls"> Массив контролов, для которых применяется передаваемая схема цвета </param>
        public static void SetControlView(ColorScheme colorScheme, params Control[] ctrls)
        {
            // Same as SetControlColor with the current theme.
            SetControlColor(colorScheme, ctrls);
        }

        /// <summary> Выбросить исключение, если условие выполнено </summary>
        /// <param name="condition"> Условие ошибки </param>
        /// <param name="message"> Текст ошибки </param>
        public static void ErrorIf(bool condition, string message)
        {
            if (condition)
                throw new System.InvalidOperationException(message);
        }
    }
}
