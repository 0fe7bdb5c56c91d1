using System;

namespace Briraria.Delo.WinWizard.Types
{
    /// <summary> Аргументы обработчика события "Перед получением страницы" </summary>
    public class GetPageTypeArgs : EventArgs
    {
        /// <summary>
        /// The index being asked for, fixed at construction. The handler answers through PageType.
        /// </summary>
        public GetPageTypeArgs(int index)
        {
            PageIndex = index;
        }

        /// <summary> Индекс страницы </summary>
        public int PageIndex { get; private set; }
        /// <summary> Тип страницы </summary>
        public Type PageType { get; set; }
    }
}
