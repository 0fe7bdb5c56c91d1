/*
 * Supplies the VB My.Computer class for this assembly as an empty subclass of the runtime's
 * Computer type, so all of its behaviour is inherited.
 */
namespace MappingFile.VBData.My
{
    using Microsoft.VisualBasic.CompilerServices;
    using global::System.ComponentModel;
    using global::System.Diagnostics;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
