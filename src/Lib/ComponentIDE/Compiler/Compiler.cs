namespace OneBar_2.ComponentIDE.Compiler
{
    using System.CodeDom.Compiler;

    internal class Compiler
    {
        public static string CompileComponent(Component component, string OutputFile)
        {
            CodeDomProvider.CreateProvider(component.Language);
            CompilerParameters options = new CompilerParameters
            {
                GenerateExecutable = false,
                OutputAssembly = OutputFile
            };
            return null;
        }
    }
}
