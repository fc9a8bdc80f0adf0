/*
 * Holds a component project's name, language, source path and referenced assemblies. It reads and
 * writes the project as a six-line text file in which a bracketed header line comes before each of
 * the three values.
 */
namespace OneBar_2.ComponentIDE.Compiler
{
    using System.Collections.ObjectModel;
    using System.IO;

    internal class Component
    {
        public string Language;
        public string ComponentName;
        public string Source;
        /// <summary>
        /// Neither Save nor the file-reading constructor touches this list, so it is not kept in
        /// the project file.
        /// </summary>
        public Collection<string> ReferencedAssemblies = new Collection<string>();

        public Component()
        {
            this.ComponentName = "";
            this.Language = "";
            this.Source = "";
        }

        public Component(string ProjectFilePath)
        {
            // Lines are taken by position and the header lines are skipped without being checked,
            // so the order Save writes must be kept. A shorter file makes ReadLine return null,
            // leaving the later fields null.
            StreamReader reader = new StreamReader(ProjectFilePath);
            reader.ReadLine();
            this.ComponentName = reader.ReadLine();
            reader.ReadLine();
            this.Language = reader.ReadLine();
            reader.ReadLine();
            this.Source = reader.ReadLine();
            reader.Close();
            reader.Dispose();
        }

        public Component(string ComponentName, string Language)
        {
            this.ComponentName = ComponentName;
            this.Language = Language;
            this.Source = "";
        }

        public void Save(string ProjectFilePath)
        {
            StreamWriter writer = new StreamWriter(ProjectFilePath);
            writer.WriteLine("[Name]");
            writer.WriteLine(this.ComponentName);
            writer.WriteLine("[Language]");
            writer.WriteLine(this.Language);
            writer.WriteLine("[Source]");
            writer.WriteLine(this.Source);
            writer.Close();
            writer.Dispose();
        }
    }
}
