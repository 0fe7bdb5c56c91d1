using System;

namespace Briraria.Delo.WinWizard.Types
{
    /// <summary> Аргументы события, состоящие из одного параметра типа bool, и параметра типа bool для возврата значения </summary>
    public class BoolEventArgs : EventArgs
    {
        /// <summary> Значение параметра </summary>
        public bool Value { get; set; }
    }

    /// <summary> Аргументы события, состоящие из одного параметра типа int, и параметра типа int для возврата значения </summary>
    public class IntEventArgs : EventArgs
    {
        /// <summary> Значение параметра </summary>
        public int Value { get; set; }
    }

    /// <summary> Аргументы события, состоящие из одного параметра типа string </summary>
    public class StringEventArgs : EventArgs
    {
        /// <summary> Значение параметра </summary>
        public string Value { get; set; }
    }
}
