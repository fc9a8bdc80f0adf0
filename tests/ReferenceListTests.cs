/*
 * Drives the reference list through its own tree and handlers: removing a required and an optional
 * standard reference, and adding a custom one. The tests look at Application.OpenForms, so any
 * notification box they open is closed before the test ends.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OneBar_2.ComponentIDE;
using OneBar_2.GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ReferenceListTests
{
    /// <summary>
    /// Removal is triggered the way a user does it: select the node, then click the first item of
    /// its context menu.
    /// </summary>
    private static void Remove(ReferenceList references, string tag)
    {
        TreeNode node = references.treeView1.Nodes["StandardNode"].Nodes.Cast<TreeNode>().Single(n => (string) n.Tag == tag);
        references.treeView1.SelectedNode = node;
        node.ContextMenuStrip.Items[0].PerformClick();
    }

    [Fact]
    public void RequiredReferenceIsKeptWithAnErrorNotification()
    {
        ReferenceList references = new ReferenceList();
        Remove(references, "System.dll");

        // Single fails if no box, or more than one box, was opened by the refused removal.
        NotifyBox box = Application.OpenForms.OfType<NotifyBox>().Single();
        Assert.Equal("Reference cannot be removed", box.Text);
        Assert.Contains("\"System.dll\" is required", box.Controls.OfType<Label>().Single().Text);
        Assert.Contains(references.treeView1.Nodes["StandardNode"].Nodes.Cast<TreeNode>(), n => (string) n.Tag == "System.dll");
        box.Close();
    }

    [Fact]
    public void OptionalReferenceIsRemoved()
    {
        ReferenceList references = new ReferenceList();
        Remove(references, "System.Xml.Linq.dll");

        Assert.DoesNotContain(references.treeView1.Nodes["StandardNode"].Nodes.Cast<TreeNode>(), n => (string) n.Tag == "System.Xml.Linq.dll");
    }

    [Fact]
    public void CustomReferenceIsAddedByItsFullPath()
    {
        ReferenceList references = new ReferenceList();
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        // Reflection reaches the private dialog and its FileOk handler, so no file dialog is ever
        // shown; the handler gets null in place of its event arguments.
        OpenFileDialog dialog = (OpenFileDialog) typeof(ReferenceList).GetField("openFileDialog1", flags).GetValue(references);
        dialog.FileName = typeof(ReferenceList).Assembly.Location;
        typeof(ReferenceList).GetMethod("openFileDialog1_FileOk", flags).Invoke(references, new object[] { dialog, null });

        TreeNode node = references.treeView1.Nodes["CustomNode"].Nodes.Cast<TreeNode>().Single();
        Assert.Equal(Path.GetFullPath(dialog.FileName), node.Tag);
        // The node text is just the file name, while the Tag keeps the full path that Compile
        // later passes to the compiler.
        Assert.Equal("ComponentIDE.exe", node.Text);
        foreach (NotifyBox box in Application.OpenForms.OfType<NotifyBox>().ToList())
        {
            box.Close();
        }
    }
}
