namespace MappingFile.VBData.My
{
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.Devices;

    [DebuggerNonUserCode(), HideModuleName(), StandardModule()]
    internal sealed class MySettingsProperty
    {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::MappingFile.VBData.My.MySettings Settings
        {
            get
            {
                return global::MappingFile.VBData.My.MySettings.Default;
            }
        }
    }
}
