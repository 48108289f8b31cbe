/*
 * A small panel holding an up-down date-time picker and an ok button. getDate reads the picked
 * value as text, and a click on the button is forwarded to UserControlBtnClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio.MyControl
{
    public class DateControl : UserControl
    {
        private DateTimePicker dateTimePicker1;
        private Button btn_ok;
        private System.ComponentModel.IContainer components = null;

        public DateControl()
        {
            InitializeComponent();
        }

        public string getDate()
        {
            // "HH" is 24-hour, so 1 AM reads "01:00" and 1 PM reads "13:00".
            return dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm");
        }

        public delegate void BtnClickHandle(object sender, EventArgs e);
        public event BtnClickHandle UserControlBtnClicked;

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Raised only when there is a subscriber; the sender is the button that fired Click,
            // not this control.
            if (this.UserControlBtnClicked != null)
            {
                UserControlBtnClicked(sender, new EventArgs());
            }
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
            this.dateTimePicker1 = new DateTimePicker();
            this.btn_ok = new Button();
            this.SuspendLayout();

            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd hh:mm";
            this.dateTimePicker1.Dock = DockStyle.Top;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new Size(150, 21);
            this.dateTimePicker1.TabIndex = 9;

            this.btn_ok.Location = new Point(104, 55);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(43, 23);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(48, 140, 196);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "DateControl";
            this.Size = new Size(150, 81);
            this.ResumeLayout(false);
        }
    }
}
