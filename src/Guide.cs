/*
 * A right-to-left window whose single read-only, scrolling text box fills it with the numbered
 * quick-start steps.
 */
using System;
using System.Windows.Forms;
namespace Mida_Ceneged_Mida
{
    public class Guide : Form
    {
        public Guide()
        {
            InitializeComponent();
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
            this.txtGuide = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.txtGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGuide.Multiline = true;
            this.txtGuide.Name = "txtGuide";
            this.txtGuide.ReadOnly = true;
            this.txtGuide.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGuide.TabIndex = 0;
            this.txtGuide.TabStop = false;
            this.txtGuide.Text = "1. בחר קטגוריה: מידות אורך, נפח, משקל או שטח.\r\n" +
                "2. ב\"המר מ\" בחר מידת חז''ל, וב\"ל\" בחר מידה מודרנית.\r\n" +
                "3. לחץ על תיבת \"כמות\" וכתוב את הכמות להמרה.\r\n" +
                "4. כשהחישוב האוטומטי פועל, התוצאות מתעדכנות תוך כדי כתיבה. כשהוא כבוי, לחץ על \"המר\".\r\n" +
                "5. התוצאות מוצגות לפי ר' חיים נאה, החזון איש והרמב''ם; כפתור ההעתקה שליד כל תוצאה מעתיק אותה.\r\n" +
                "6. בתיבה \"מידה טובה\" מוצגים פרטים על המידה; כפתורי + ו- מגדילים ומקטינים את הכתב.\r\n" +
                "7. בתפריט \"כלים\": שינוי צבע הרקע, איפוס ההגדרות, הפעלה או ביטול של החישוב האוטומטי, ומחשבון.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.txtGuide);
            this.Name = "Guide";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "מדריך להפעלה מהירה";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtGuide;
    }
}
