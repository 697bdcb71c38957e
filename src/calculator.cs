/*
 * A two-number calculator window: four operator buttons share one handler that parses both boxes,
 * applies the operation named by the clicked button's caption and writes the result into a
 * read-only box. Nothing is kept between clicks.
 */
using System;
using System.Windows.Forms;
namespace Mida_Ceneged_Mida
{
    public class calculator : Form
    {
        public calculator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the four operator buttons: the button's text picks the operation applied to
        /// the two numbers.
        /// </summary>
        private void btnOperator_Click(object sender, EventArgs e)
        {
            double first, second;
            // Both boxes must parse as doubles in the current culture; otherwise the user is asked
            // for numbers and the result box keeps its previous text.
            if (double.TryParse(txtFirst.Text, out first) == false || double.TryParse(txtSecond.Text, out second) == false)
            {
                MessageBox.Show("אנא כתוב מספר בשתי התיבות");
                return;
            }
            double result = 0;
            // Matching is on the exact caption, and the minus button uses the Unicode minus sign,
            // not a hyphen; a caption that matches no case leaves the result at 0.
            switch (((Button)sender).Text)
            {
                case "+":
                    result = first + second;
                    break;
                case "−":
                    result = first - second;
                    break;
                case "×":
                    result = first * second;
                    break;
                case "÷":
                    // Double division does not throw: 5 ÷ 0 gives Infinity and 0 ÷ 0 gives NaN,
                    // and both are written out as text.
                    result = first / second;
                    break;
            }
            txtResult.Text = Convert.ToString(result);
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
            this.txtFirst = new System.Windows.Forms.TextBox();
            this.txtSecond = new System.Windows.Forms.TextBox();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnTimes = new System.Windows.Forms.Button();
            this.btnDivide = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.txtFirst.Location = new System.Drawing.Point(12, 12);
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.Size = new System.Drawing.Size(190, 20);
            this.txtFirst.TabIndex = 0;
            this.txtSecond.Location = new System.Drawing.Point(12, 67);
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.Size = new System.Drawing.Size(190, 20);
            this.txtSecond.TabIndex = 5;
            this.btnPlus.Location = new System.Drawing.Point(12, 38);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(43, 23);
            this.btnPlus.TabIndex = 1;
            this.btnPlus.Text = "+";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnOperator_Click);
            this.btnMinus.Location = new System.Drawing.Point(61, 38);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(43, 23);
            this.btnMinus.TabIndex = 2;
            this.btnMinus.Text = "−";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnOperator_Click);
            this.btnTimes.Location = new System.Drawing.Point(110, 38);
            this.btnTimes.Name = "btnTimes";
            this.btnTimes.Size = new System.Drawing.Size(43, 23);
            this.btnTimes.TabIndex = 3;
            this.btnTimes.Text = "×";
            this.btnTimes.UseVisualStyleBackColor = true;
            this.btnTimes.Click += new System.EventHandler(this.btnOperator_Click);
            this.btnDivide.Location = new System.Drawing.Point(159, 38);
            this.btnDivide.Name = "btnDivide";
            this.btnDivide.Size = new System.Drawing.Size(43, 23);
            this.btnDivide.TabIndex = 4;
            this.btnDivide.Text = "÷";
            this.btnDivide.UseVisualStyleBackColor = true;
            this.btnDivide.Click += new System.EventHandler(this.btnOperator_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 99);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "תוצאה";
            this.txtResult.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txtResult.Location = new System.Drawing.Point(62, 96);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(140, 20);
            this.txtResult.TabIndex = 7;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 128);
            this.Controls.Add(this.txtFirst);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnTimes);
            this.Controls.Add(this.btnDivide);
            this.Controls.Add(this.txtSecond);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "calculator";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "מחשבון";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtFirst;
        private System.Windows.Forms.TextBox txtSecond;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnTimes;
        private System.Windows.Forms.Button btnDivide;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtResult;
    }
}
