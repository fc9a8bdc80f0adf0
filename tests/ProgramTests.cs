/*
 * Tests the IDE entry points without showing the start screen. The tests fill its fields directly
 * and call OpenProject and Compile. Each test instance gets its own new temporary folder, so files
 * from one test never show up in another's checks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OneBar_2.ComponentIDE;
using OneBar_2.ComponentIDE.Compiler;
using Xunit;

public class ProgramTests
{
    private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    /// <summary>
    /// The open choice is left unchanged, so OpenProject takes the new-project path and writes
    /// name.cs (or .vb) plus name.ocp into the folder.
    /// </summary>
    private Component NewProject(string language, string name)
    {
        IDEStartScreen start = new IDEStartScreen();
        start.PanelNameBox.Text = name;
        start.DevLangBox.Text = language;
        start.SaveAsBox.Text = Path.Combine(this.folder, name + ".ocp");
        return Program.OpenProject(start);
    }

    [Theory]
    [InlineData("button3", DialogResult.OK)]
    [InlineData("button4", DialogResult.Cancel)]
    public void StartScreenButtonsGiveTheChoice(string button, DialogResult result)
    {
        IDEStartScreen start = new IDEStartScreen();
        // The click is done once the dialog is on screen, so ShowDialog returns that button's
        // DialogResult.
        start.Shown += (sender, e) => ((Button) start.Controls[button]).PerformClick();
        Assert.Equal(result, start.ShowDialog());
    }

    [Fact]
    public void StartScreenKeepsOneChoiceChecked()
    {
        IDEStartScreen start = new IDEStartScreen();
        start.OpenRadioButton.Checked = true;
        Assert.False(start.NewRadioButton.Checked);
        start.NewRadioButton.Checked = true;
        Assert.False(start.OpenRadioButton.Checked);
    }

    [Fact]
    public void NewProjectIsWrittenAndOpensAgain()
    {
        Component created = this.NewProject("C#", "MyPanel");

        Assert.Equal(Path.Combine(this.folder, "MyPanel.cs"), created.Source);
        Assert.Contains("public class MyPanel : UserControl", File.ReadAllText(created.Source));
        IDEStartScreen start = new IDEStartScreen();
        start.OpenRadioButton.Checked = true;
        start.FileNameBox.Text = Path.Combine(this.folder, "MyPanel.ocp");
        Component opened = Program.OpenProject(start);
        // Reopening from the .ocp must restore the same name, language and absolute source path
        // that creation produced.
        Assert.Equal(new[] { "MyPanel", "C#", created.Source }, new[] { opened.ComponentName, opened.Language, opened.Source });
    }

    [Fact]
    public void LanguageWithoutCompilerIsRefusedWithNothingWritten()
    {
        NotSupportedException refusal = Assert.Throws<NotSupportedException>(() => this.NewProject("C++", "MyPanel"));

        Assert.Contains("\"C++\"", refusal.Message);
        // The folder is empty because the refusal comes before any file is written.
        Assert.Empty(Directory.GetFiles(this.folder));
    }

    [Theory]
    [InlineData("C#")]
    [InlineData("VB.NET")]
    public void TemplateCompilesWithTheDefaultReferences(string language)
    {
        string output = Program.Compile(this.NewProject(language, "MyPanel"), new ReferenceList());

        Assert.Equal(Path.Combine(this.folder, "MyPanel.dll"), output);
        // Loading from bytes keeps the DLL file unlocked, and GetType with true throws if the type
        // name is missing.
        Assert.True(typeof(UserControl).IsAssignableFrom(Assembly.Load(File.ReadAllBytes(output)).GetType("MyPanel", true)));
    }

    [Fact]
    public void CompilerErrorsAreListed()
    {
        Component component = this.NewProject("C#", "MyPanel");
        // The undeclared type sits on the third line of this source, which is why the error row
        // below expects "3".
        File.WriteAllText(component.Source, "public class MyPanel\n{\n    Undeclared field;\n}\n");
        string[] row = null;
        // Compile shows an error list while building. This handler waits until that list appears,
        // copies the first row's cells, then closes the list so Compile can return.
        EventHandler idle = (sender, e) =>
        {
            ErrorList list = Application.OpenForms.OfType<ErrorList>().SingleOrDefault();
            if (list == null)
            {
                return;
            }
            row = list.listView1.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text).ToArray();
            list.Close();
        };
        Application.Idle += idle;
        string output = Program.Compile(component, new ReferenceList());
        // Unhooking the handler keeps it from firing in later tests.
        Application.Idle -= idle;

        Assert.Null(output);
        Assert.Contains("Undeclared", row[0]);
        Assert.Equal("3", row[1]);
    }
}
