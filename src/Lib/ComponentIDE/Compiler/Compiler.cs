/*
 * Compiles a component's source file into a library assembly, using the CodeDOM provider for its
 * language. On success it returns the output path; otherwise it shows every reported diagnostic in
 * a modal ErrorList and returns null.
 */
namespace OneBar_2.ComponentIDE.Compiler
{
    using System.CodeDom.Compiler;
    using System.Windows.Forms;

    internal class Compiler
    {
        public static string CompileComponent(Component component, string OutputFile)
        {
            CodeDomProvider provider = CodeDomProvider.CreateProvider(component.Language);
            CompilerParameters options = new CompilerParameters
            {
                GenerateExecutable = false,
                OutputAssembly = OutputFile
            };
            foreach (string assembly in component.ReferencedAssemblies)
            {
                options.ReferencedAssemblies.Add(assembly);
            }
            // Component.Source is passed as a file path to read from, not as code text.
            CompilerResults results = provider.CompileAssemblyFromFile(options, component.Source);
            if (!results.Errors.HasErrors)
            {
                return results.PathToAssembly;
            }
            ErrorList list = new ErrorList();
            // Warnings in the collection are listed as well, but only when at least one error is
            // present.
            foreach (CompilerError error in results.Errors)
            {
                list.listView1.Items.Add(new ListViewItem(new string[] { error.ErrorText, error.Line.ToString(), error.Column.ToString() }));
            }
            list.ShowDialog();
            return null;
        }
    }
}
