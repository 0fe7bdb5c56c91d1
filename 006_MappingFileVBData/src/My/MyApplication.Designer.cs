namespace MappingFile.VBData.My
{
    using global::System.ComponentModel;
    using global::System.Diagnostics;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0"), global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
        [DebuggerNonUserCode()]
        public MyApplication()
        {
        }
    }
}
