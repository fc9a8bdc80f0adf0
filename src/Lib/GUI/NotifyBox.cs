/*
 * Shows a small fixed-size modal message window with an icon, a message label and a single OK
 * button. The window title and label text are set from the caller's arguments. The button is also
 * the accept button, so Enter closes the window.
 */
namespace OneBar_2.GUI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public enum NotifyType
    {
        Error,
        Success
    }

    public class NotifyBox : Form
    {
        private PictureBox pictureBox1;
        private Label label1;
        private Button button1;
        private IContainer components;

        public NotifyBox(string Title, string Message, NotifyType Type)
        {
            this.components = null;
            this.InitializeComponent();
            this.Text = Title;
            this.label1.Text = Message;
            // Only NotifyType.Error gets the error icon; every other value shows the information
            // icon.
            this.pictureBox1.Image = ((Type == NotifyType.Error) ? SystemIcons.Error : SystemIcons.Information).ToBitmap();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned a container here, so this branch does nothing
            // and only the base form is disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.button1 = new Button();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x20, 0x20);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.label1.Location = new Point(0x38, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x10c, 0x30);
            this.label1.TabIndex = 1;
            this.button1.Location = new Point(0xf9, 0x45);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4b, 0x17);
            this.button1.TabIndex = 0;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AcceptButton = this.button1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x150, 0x68);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "NotifyBox";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
