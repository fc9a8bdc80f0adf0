/*
 * Shows and edits a project's list of assembly references as a two-branch tree: a "StandardNode"
 * branch stores bare file names, and a "CustomNode" branch stores full paths. Right-clicking a
 * node selects it, and the node's context menu then either adds a child through a file dialog or
 * removes the selected node. Each handler reads treeView1.SelectedNode or a dialog's FileName, and
 * records the assembly identity in the node's Tag. Results are reported through a NotifyBox.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using OneBar_2.GUI;

namespace OneBar_2.ComponentIDE
{
    public class ReferenceList : Form
    {

        private IContainer components = null;

        internal TreeView treeView1;
        private ImageList TreeViewImages;
        private ContextMenuStrip standardadd;
        private ToolStripMenuItem addReferenceToolStripMenuItem;
        private ContextMenuStrip customadd;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip delete;
        private ToolStripMenuItem toolStripMenuItem2;
        private OpenFileDialog openFileDialog1;
        public ReferenceList()
        {
            InitializeComponent();
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("System.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("System.Core.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("System.Data.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("System.Drawing.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("System.XML.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("System.XML.Linq.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("System.Windows.Forms.dll", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Standard .NET References", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Custom Assembly References");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReferenceList));
            this.delete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.standardadd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customadd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.TreeViewImages = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.delete.SuspendLayout();
            this.standardadd.SuspendLayout();
            this.customadd.SuspendLayout();
            this.SuspendLayout();
            // 
            // delete
            // 
            this.delete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.delete.Name = "contextMenuStrip1";
            this.delete.Size = new System.Drawing.Size(131, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(130, 22);
            this.toolStripMenuItem2.Text = "Remove";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // standardadd
            // 
            this.standardadd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addReferenceToolStripMenuItem});
            this.standardadd.Name = "standardadd";
            this.standardadd.Size = new System.Drawing.Size(169, 26);
            // 
            // addReferenceToolStripMenuItem
            // 
            this.addReferenceToolStripMenuItem.Name = "addReferenceToolStripMenuItem";
            this.addReferenceToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.addReferenceToolStripMenuItem.Text = "Add Reference";
            this.addReferenceToolStripMenuItem.Click += new System.EventHandler(this.addReferenceToolStripMenuItem_Click);
            // 
            // customadd
            // 
            this.customadd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.customadd.Name = "contextMenuStrip1";
            this.customadd.Size = new System.Drawing.Size(169, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem1.Text = "Add Reference";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.TreeViewImages;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode3.ContextMenuStrip = this.delete;
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "Node3";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Tag = "System.dll";
            treeNode3.Text = "System.dll";
            treeNode4.ContextMenuStrip = this.delete;
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "Node4";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Tag = "System.Core.dll";
            treeNode4.Text = "System.Core.dll";
            treeNode5.ContextMenuStrip = this.delete;
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Node5";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Tag = "System.Data.dll";
            treeNode5.Text = "System.Data.dll";
            treeNode6.ContextMenuStrip = this.delete;
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "Node6";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Tag = "System.Drawing.dll";
            treeNode6.Text = "System.Drawing.dll";
            treeNode7.ContextMenuStrip = this.delete;
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "Node8";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Tag = "System.Xml.dll";
            treeNode7.Text = "System.XML.dll";
            treeNode8.ContextMenuStrip = this.delete;
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "Node9";
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Tag = "System.Xml.Linq.dll";
            treeNode8.Text = "System.XML.Linq.dll";
            treeNode9.ContextMenuStrip = this.delete;
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "Node7";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Tag = "System.Windows.Forms.dll";
            treeNode9.Text = "System.Windows.Forms.dll";
            treeNode2.ContextMenuStrip = this.standardadd;
            treeNode2.Name = "StandardNode";
            treeNode2.Text = "Standard .NET References";
            treeNode1.ContextMenuStrip = this.customadd;
            treeNode1.Name = "CustomNode";
            treeNode1.Text = "Custom Assembly References";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode1});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(282, 376);
            this.treeView1.TabIndex = 0;
            // 
            // TreeViewImages
            // 
            this.TreeViewImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeViewImages.ImageStream")));
            this.TreeViewImages.TransparentColor = System.Drawing.Color.Transparent;
            this.TreeViewImages.Images.SetKeyName(0, "Reference_Top2.png");
            this.TreeViewImages.Images.SetKeyName(1, "Reference.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = ".NET Assemblies (*.exe, *.dll, *.ocx)|*.exe; *.dll; *.ocx";
            this.openFileDialog1.Title = "Add Assembly Reference";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // ReferenceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 376);
            this.Controls.Add(this.treeView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ReferenceList";
            this.ShowInTaskbar = false;
            this.Text = "References";
            this.delete.ResumeLayout(false);
            this.standardadd.ResumeLayout(false);
            this.customadd.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A right-click does not select a TreeView node by itself; setting SelectedNode here makes
        /// the Remove handler act on the node that was right-clicked.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = e.Node;
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            // The two branch roots are matched by Name and silently ignored, so a branch is never
            // removed.
            if (treeView1.SelectedNode.Name == "CustomNode" || treeView1.SelectedNode.Name == "StandardNode")
            {
            }
            else
            {
                // The match is on Tag, not Text, and covers exactly five names; System.Xml.dll,
                // System.Xml.Linq.dll and added references fall through to removal.
                if ((string)treeView1.SelectedNode.Tag == "System.dll" || (string)treeView1.SelectedNode.Tag == "System.Data.dll" || (string)treeView1.SelectedNode.Tag == "System.Core.dll" || (string)treeView1.SelectedNode.Tag == "System.Drawing.dll" || (string)treeView1.SelectedNode.Tag == "System.Windows.Forms.dll")
                {
                    NotifyBox nb = new NotifyBox("Reference cannot be removed", @"A reference to """ + treeView1.SelectedNode.Tag + @""" is required and you cannot remove it.", NotifyType.Error);
                    nb.Show();
                }
                else
                {
                    treeView1.SelectedNode.Remove();
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The result is not checked here because openFileDialog1_FileOk does the adding, and
            // that event fires only when a file is accepted.
            openFileDialog1.ShowDialog();
        }

        private void addReferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = openFileDialog1.Filter;
            dialog.Title = openFileDialog1.Title;
            // Standard references are browsed from the runtime directory, but only the file name
            // is kept (as key, text and Tag), so the path itself is not stored.
            dialog.InitialDirectory = RuntimeEnvironment.GetRuntimeDirectory();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo ass = new FileInfo(dialog.FileName);
                TreeNode node = treeView1.Nodes["StandardNode"].Nodes.Add(ass.Name, ass.Name, 1, 1);
                node.ContextMenuStrip = delete;
                node.Tag = ass.Name;
                NotifyBox nb = new NotifyBox("Reference Added Successfully", "A reference to \"" + ass.Name + "\" has been added to your project.", NotifyType.Success);
                nb.Show();
            }
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            FileInfo ass = new FileInfo(openFileDialog1.FileName);
            // Custom references use the full path as node key and Tag while showing only the file
            // name, so two files with the same name in different folders appear as separate nodes.
            TreeNode node = treeView1.Nodes["CustomNode"].Nodes.Add(ass.FullName, ass.Name, 1, 1);
            node.ContextMenuStrip = delete;
            node.Tag = ass.FullName;
            NotifyBox nb = new NotifyBox("Reference Added Successfully", "A reference to \"" + ass.Name + "\" has been added to your project.", NotifyType.Success);
            nb.Show();
        }
    }
}
