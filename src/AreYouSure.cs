/*
 * A yes/no dialog for turning automatic calculation off: yes overwrites autoConvert.bin in the
 * working directory with false, tells the user it applies at the next start and closes; no only
 * closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace Mida_Ceneged_Mida
{
    public class AreYouSure : Form
    {
        public AreYouSure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns automatic calculation off in autoConvert.bin, in the format MainForm_Load reads.
        /// Like turning it on, it takes effect at the next start.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            // FileMode.Create replaces any existing file, so afterwards it holds exactly the one
            // boolean that MainForm_Load reads.
            FileStream fs = new FileStream("autoConvert.bin", FileMode.Create, FileAccess.Write);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(false);
            // Closing the writer flushes the byte to disk before the message box appears.
            bw.Close();
            fs.Close();
            MessageBox.Show("האפשרות תחול בפעם הבאה שתפעיל את התוכנה");
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Leaves autoConvert.bin as it was, so the current setting stays.
            Close();
        }

        private System.ComponentModel.IContainer components = null;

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
            this.labelQuestion = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.labelQuestion.AutoSize = true;
            this.labelQuestion.Location = new System.Drawing.Point(12, 15);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.TabIndex = 0;
            this.labelQuestion.Text = "האם אתה בטוח שברצונך לבטל את החישוב האוטומטי?";
            this.btnYes.Location = new System.Drawing.Point(12, 45);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "כן";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            this.btnNo.Location = new System.Drawing.Point(93, 45);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "לא";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AreYouSure";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "בטל חישוב אוטומטי";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelQuestion;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
    }
}
