/*
 * Runs the component IDE in a fixed order: a start screen picks a new or existing project,
 * OpenProject builds the Component, the reference list collects assemblies, and Compile builds a
 * DLL. Any step can stop the run. Cancelling the start screen ends it quietly. An unsupported
 * language ends it with an error box. A failed build returns null and shows no success box. For a
 * new project, OpenProject writes the template source and the project file before anything is
 * compiled.
 */
namespace OneBar_2.ComponentIDE
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Windows.Forms;
    using OneBar_2.ComponentIDE.Compiler;
    using OneBar_2.GUI;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            IDEStartScreen start = new IDEStartScreen();
            // Any result other than OK, including closing the window, ends the program before a
            // project is created or written.
            if (start.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Component component;
            try
            {
                component = OpenProject(start);
            }
            catch (NotSupportedException exception)
            {
                new NotifyBox("Language not supported", exception.Message, NotifyType.Error).ShowDialog();
                return;
            }
            ReferenceList references = new ReferenceList();
            // The dialog's result is ignored; whatever references remain in its tree when it
            // closes are used.
            references.ShowDialog();
            string output = Compile(component, references);
            if (output != null)
            {
                new NotifyBox("Component Compiled", "The component has been compiled to \"" + output + "\".", NotifyType.Success).ShowDialog();
            }
        }

        internal static Component OpenProject(IDEStartScreen start)
        {
            Component component = start.OpenRadioButton.Checked ? new Component(start.FileNameBox.Text) : new Component(start.PanelNameBox.Text, (start.DevLangBox.Text == "VB.NET") ? "VB" : start.DevLangBox.Text);
            // This check comes before any file is written, so a refused language leaves nothing on
            // disk.
            if (!CodeDomProvider.IsDefinedLanguage(component.Language))
            {
                throw new NotSupportedException("There is no compiler for the language \"" + component.Language + "\".");
            }
            if (!start.OpenRadioButton.Checked)
            {
                // Example: SaveAs "C:\p\MyPanel.ocp" with C# gives Source "C:\p\MyPanel.cs", while
                // the project file itself is saved under the .ocp name.
                string extension = CodeDomProvider.CreateProvider(component.Language).FileExtension;
                component.Source = Path.GetFullPath(Path.ChangeExtension(start.SaveAsBox.Text, extension));
                // Every language other than "VB" receives the C# template.
                string template = (component.Language == "VB") ? TemplateText.VBNET_Component : TemplateText.CSharp_Component;
                File.WriteAllText(component.Source, template.Replace("CustomPanel1", component.ComponentName));
                component.Save(start.SaveAsBox.Text);
            }
            return component;
        }

        internal static string Compile(Component component, ReferenceList references)
        {
            // The tree has two levels: group nodes, whose leaves each carry an assembly path or
            // name as a string Tag.
            foreach (TreeNode group in references.treeView1.Nodes)
            {
                foreach (TreeNode node in group.Nodes)
                {
                    component.ReferencedAssemblies.Add((string) node.Tag);
                }
            }
            // The DLL is placed beside the source, for example "MyPanel.cs" becomes "MyPanel.dll".
            return Compiler.Compiler.CompileComponent(component, Path.ChangeExtension(component.Source, "dll"));
        }
    }
}
