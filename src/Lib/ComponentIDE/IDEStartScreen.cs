/*
 * Start dialog where the user either opens an existing .ocp project or creates a new one from a
 * panel name, language and save path. Proceed closes it with DialogResult.OK and Close with
 * DialogResult.Cancel. The choices are exposed through the public controls. Each "..." button
 * opens a file dialog, and an accepted path is copied into the matching text box.
 */
namespace OneBar_2.ComponentIDE
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OneBar_2.ComponentIDE.Compiler;

    public class IDEStartScreen : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button1;
        private Label label2;
        private Label label1;
        private Button button2;
        private GroupBox groupBox3;
        private Label label3;
        private Button button3;
        private Button button4;
        public RadioButton OpenRadioButton;
        public TextBox FileNameBox;
        public ComboBox DevLangBox;
        public TextBox PanelNameBox;
        public RadioButton NewRadioButton;
        public TextBox SaveAsBox;
        private SaveFileDialog SaveProject;
        private OpenFileDialog OpenProject;
        private IContainer components;

        public IDEStartScreen()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.OpenProject.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.SaveProject.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.OpenRadioButton = new RadioButton();
            this.button1 = new Button();
            this.FileNameBox = new TextBox();
            this.groupBox2 = new GroupBox();
            this.button2 = new Button();
            this.SaveAsBox = new TextBox();
            this.groupBox3 = new GroupBox();
            this.label3 = new Label();
            this.DevLangBox = new ComboBox();
            this.label2 = new Label();
            this.PanelNameBox = new TextBox();
            this.label1 = new Label();
            this.NewRadioButton = new RadioButton();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SaveProject = new SaveFileDialog();
            this.OpenProject = new OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.OpenRadioButton);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.FileNameBox);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x126, 0x29);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "     Open Existing Project";
            this.OpenRadioButton.AutoSize = true;
            this.OpenRadioButton.Location = new Point(6, 0);
            this.OpenRadioButton.Name = "OpenRadioButton";
            this.OpenRadioButton.Size = new Size(14, 13);
            this.OpenRadioButton.TabIndex = 0;
            this.OpenRadioButton.UseVisualStyleBackColor = true;
            this.OpenRadioButton.CheckedChanged += new EventHandler(this.OpenRadioButton_CheckedChanged);
            this.button1.Location = new Point(0x102, 13);
            this.button1.Name = "button1";
            this.button1.Size = new Size(30, 0x17);
            this.button1.TabIndex = 1;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.FileNameBox.Location = new Point(6, 15);
            this.FileNameBox.Name = "FileNameBox";
            this.FileNameBox.Size = new Size(0xf6, 20);
            this.FileNameBox.TabIndex = 0;
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.SaveAsBox);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.DevLangBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.PanelNameBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.NewRadioButton);
            this.groupBox2.Location = new Point(12, 0x3b);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x126, 0x86);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "     Create New Project";
            this.button2.Location = new Point(0x102, 0x69);
            this.button2.Name = "button2";
            this.button2.Size = new Size(30, 0x17);
            this.button2.TabIndex = 10;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.SaveAsBox.Location = new Point(9, 0x6b);
            this.SaveAsBox.Name = "SaveAsBox";
            this.SaveAsBox.Size = new Size(0xf3, 20);
            this.SaveAsBox.TabIndex = 9;
            this.SaveAsBox.Text = @"C:\CustomPanel1.ocp";
            this.groupBox3.Location = new Point(9, 0x4b);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x117, 7);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 0x5b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x56, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Save Project As:";
            this.DevLangBox.FormattingEnabled = true;
            this.DevLangBox.Items.AddRange(new object[] { "C++", "C#", "J#", "VB.NET" });
            this.DevLangBox.Location = new Point(0x88, 0x30);
            this.DevLangBox.Name = "DevLangBox";
            this.DevLangBox.Size = new Size(0x98, 0x15);
            this.DevLangBox.TabIndex = 6;
            this.DevLangBox.Text = "C++";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 0x33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x7c, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Development Language:";
            this.PanelNameBox.Location = new Point(80, 0x13);
            this.PanelNameBox.Name = "PanelNameBox";
            this.PanelNameBox.Size = new Size(0xd0, 20);
            this.PanelNameBox.TabIndex = 4;
            this.PanelNameBox.Text = "CustomPanel1";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 0x16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x44, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Panel Name:";
            this.NewRadioButton.AutoSize = true;
            this.NewRadioButton.Checked = true;
            this.NewRadioButton.Location = new Point(6, 0);
            this.NewRadioButton.Name = "NewRadioButton";
            this.NewRadioButton.Size = new Size(14, 13);
            this.NewRadioButton.TabIndex = 2;
            this.NewRadioButton.TabStop = true;
            this.NewRadioButton.UseVisualStyleBackColor = true;
            this.NewRadioButton.CheckedChanged += new EventHandler(this.NewRadioButton_CheckedChanged);
            this.button3.Location = new Point(0xe7, 0xc7);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x4b, 0x17);
            this.button3.TabIndex = 2;
            this.button3.Text = "&Proceed";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(150, 0xc7);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x4b, 0x17);
            this.button4.TabIndex = 3;
            this.button4.Text = "&Close";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.SaveProject.Filter = "OneBar Component Project File (*.ocp)|*.ocp";
            this.SaveProject.FileOk += new CancelEventHandler(this.SaveProject_FileOk);
            this.OpenProject.Filter = "OneBar Component Project File (*.ocp)|*.ocp";
            this.OpenProject.FileOk += new CancelEventHandler(this.OpenProject_FileOk);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x13e, 0xea);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "IDEStartScreen";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "OneBar Component Creator";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// The two radio buttons sit in different group boxes, so WinForms does not make them
        /// exclusive. Each handler sets the other button to the opposite state; the echoed event
        /// then assigns a value the first button already has, which ends the loop.
        /// </summary>
        private void OpenRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.NewRadioButton.Checked = !this.OpenRadioButton.Checked;
        }

        private void NewRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.OpenRadioButton.Checked = !this.NewRadioButton.Checked;
        }

        /// <summary>
        /// FileOk is raised only when the user accepts a file, so cancelling the dialog leaves the
        /// box unchanged.
        /// </summary>
        private void OpenProject_FileOk(object sender, CancelEventArgs e)
        {
            this.FileNameBox.Text = this.OpenProject.FileName;
        }

        private void SaveProject_FileOk(object sender, CancelEventArgs e)
        {
            this.SaveAsBox.Text = this.SaveProject.FileName;
        }
    }
}
