namespace ZoomLcdChar
{
    partial class FormTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_ResultArray = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.zoomLcdChar1 = new ZoomLcdChar.zoomLcdChar();
            this.SuspendLayout();
            // 
            // tb_ResultArray
            // 
            this.tb_ResultArray.Location = new System.Drawing.Point(96, 25);
            this.tb_ResultArray.Multiline = true;
            this.tb_ResultArray.Name = "tb_ResultArray";
            this.tb_ResultArray.Size = new System.Drawing.Size(305, 44);
            this.tb_ResultArray.TabIndex = 1;
            this.tb_ResultArray.Text = "{0x00 ,0x00 ,0x00 ,0x00 ,0x00 ,0x00 ,0x00 ,0x00}";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(96, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "результат:";
            // 
            // zoomLcdChar1
            // 
            this.zoomLcdChar1.Address = new System.Drawing.Point(0, 0);
            this.zoomLcdChar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.zoomLcdChar1.Location = new System.Drawing.Point(0, 0);
            this.zoomLcdChar1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.zoomLcdChar1.MaximumSize = new System.Drawing.Size(90, 270);
            this.zoomLcdChar1.MinimumSize = new System.Drawing.Size(90, 270);
            this.zoomLcdChar1.Name = "zoomLcdChar1";
            this.zoomLcdChar1.Size = new System.Drawing.Size(90, 270);
            this.zoomLcdChar1.TabIndex = 3;
            this.zoomLcdChar1.ZoomLcdCharChanged += new System.EventHandler<System.EventArgs>(this.zoomLcdChar1_ZoomLcdCharChanged);
            // 
            // FormTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 275);
            this.Controls.Add(this.zoomLcdChar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_ResultArray);
            this.Name = "FormTest";
            this.Text = "Демонстрация работы компонента ZoomLcdChar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_ResultArray;
        private System.Windows.Forms.Label label1;
        private zoomLcdChar zoomLcdChar1;
    }
}
