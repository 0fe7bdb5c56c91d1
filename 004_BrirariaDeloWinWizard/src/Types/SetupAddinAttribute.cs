using Briraria.Delo.WinWizard.Wizard;
using System;

namespace Briraria.Delo.WinWizard.Types
{
    /// <summary> Атрибут "Дополнение мастера установки" </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SetupAddinAttribute : Attribute
    {
        /// <summary>
        /// Applies to classes only and carries no data.
        /// </summary>
        public SetupAddinAttribute() { }
    }
}
