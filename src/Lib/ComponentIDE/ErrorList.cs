/*
 * Modal window that lists compiler diagnostics in a details-view grid with Description, Line and
 * Column columns; Compiler fills it.
 */
namespace OneBar_2.ComponentIDE
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ErrorList : Form
    {
        /// <summary>
        /// Internal so Compiler can add rows; each row's three strings fill the three columns in
        /// order.
        /// </summary>
        internal ListView listView1;
        private ColumnHeader Description;
        private ColumnHeader Line;
        private ColumnHeader Column;
        private IContainer components;

        public ErrorList()
        {
            this.components = null;
            this.InitializeComponent();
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ErrorList));
            this.listView1 = new ListView();
            this.Description = new ColumnHeader();
            this.Line = new ColumnHeader();
            this.Column = new ColumnHeader();
            base.SuspendLayout();
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.Description, this.Line, this.Column });
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x1f1, 0xbb);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.Description.Text = "Description";
            this.Description.Width = 0x155;
            this.Line.Text = "Line";
            this.Column.Text = "Column";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f1, 0xbb);
            base.Controls.Add(this.listView1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "ErrorList";
            base.ShowInTaskbar = false;
            this.Text = "Error List";
            base.ResumeLayout(false);
        }
    }
}
