using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZoomLcdChar
{
	public partial class zoomLcdChar : UserControl
	{
        #region VidualDesigner
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up used resources. 
        /// </summary> 
        /// <param name="disposing">True if managed resources need to be removed; otherwise false.</param> 
        protected override void Dispose(bool disposing) 
        { 
            if( disposing ) 
            {
                if(components != null) 
                {
                    components.Dispose();
                }
            } 
            base.Dispose( disposing );
        }
        #endregion


        #region Wizual Components format
        private TableLayoutPanel tableLayoutPanel1;
        private kButton charClear;
        private kButton charFill;
        private kButton charInverse;
        private kButton charUp;
        private kButton charLeft;
        private kButton charRight;
        private kButton charDown;
        private kButton charUpDown;
        private kButton charLeftRight;
        private kButton charCut;
        private kButton charCopy;
        private kButton charPaste;
        private ToolTip tTip;
        #endregion        

        #region Wizual Components init
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tTip = new System.Windows.Forms.ToolTip(this.components);
            this.charClear = new ZoomLcdChar.kButton();
            this.charFill = new ZoomLcdChar.kButton();
            this.charInverse = new ZoomLcdChar.kButton();
            this.charUp = new ZoomLcdChar.kButton();
            this.charLeft = new ZoomLcdChar.kButton();
            this.charRight = new ZoomLcdChar.kButton();
            this.charDown = new ZoomLcdChar.kButton();
            this.charUpDown = new ZoomLcdChar.kButton();
            this.charLeftRight = new ZoomLcdChar.kButton();
            this.charCut = new ZoomLcdChar.kButton();
            this.charCopy = new ZoomLcdChar.kButton();
            this.charPaste = new ZoomLcdChar.kButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.charClear, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.charFill, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.charInverse, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.charUp, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.charLeft, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.charRight, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.charDown, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.charUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.charLeftRight, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.charCut, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.charCopy, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.charPaste, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 157);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(90, 113);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // charClear
            // 
            this.charClear.AutoSize = true;
            this.charClear.BorderEnter = true;
            this.charClear.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charClear.Image = global::zelcdchar.Properties.Resources.clear;
            this.charClear.Location = new System.Drawing.Point(3, 3);
            this.charClear.Name = "charClear";
            this.charClear.Size = new System.Drawing.Size(23, 22);
            this.charClear.TabIndex = 0;
            this.tTip.SetToolTip(this.charClear, "mm\r\nll");
            this.charClear.UseVisualStyleBackColor = true;
            this.charClear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charFill
            // 
            this.charFill.AutoSize = true;
            this.charFill.BorderEnter = true;
            this.charFill.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charFill.Image = global::zelcdchar.Properties.Resources.Fill;
            this.charFill.Location = new System.Drawing.Point(32, 3);
            this.charFill.Name = "charFill";
            this.charFill.Size = new System.Drawing.Size(24, 22);
            this.charFill.TabIndex = 1;
            this.charFill.UseVisualStyleBackColor = true;
            this.charFill.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charInverse
            // 
            this.charInverse.AutoSize = true;
            this.charInverse.BorderEnter = true;
            this.charInverse.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charInverse.Image = global::zelcdchar.Properties.Resources.inverse;
            this.charInverse.Location = new System.Drawing.Point(62, 3);
            this.charInverse.Name = "charInverse";
            this.charInverse.Size = new System.Drawing.Size(25, 22);
            this.charInverse.TabIndex = 2;
            this.charInverse.UseVisualStyleBackColor = true;
            this.charInverse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charUp
            // 
            this.charUp.AutoSize = true;
            this.charUp.BorderEnter = true;
            this.charUp.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charUp.Image = global::zelcdchar.Properties.Resources.RotateUp;
            this.charUp.Location = new System.Drawing.Point(3, 31);
            this.charUp.Name = "charUp";
            this.charUp.Size = new System.Drawing.Size(23, 22);
            this.charUp.TabIndex = 3;
            this.charUp.UseVisualStyleBackColor = true;
            this.charUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charLeft
            // 
            this.charLeft.AutoSize = true;
            this.charLeft.BorderEnter = true;
            this.charLeft.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charLeft.Image = global::zelcdchar.Properties.Resources.RotateLeft;
            this.charLeft.Location = new System.Drawing.Point(32, 31);
            this.charLeft.Name = "charLeft";
            this.charLeft.Size = new System.Drawing.Size(24, 22);
            this.charLeft.TabIndex = 4;
            this.charLeft.UseVisualStyleBackColor = true;
            this.charLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charRight
            // 
            this.charRight.AutoSize = true;
            this.charRight.BorderEnter = true;
            this.charRight.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charRight.Image = global::zelcdchar.Properties.Resources.RotateRight;
            this.charRight.Location = new System.Drawing.Point(62, 31);
            this.charRight.Name = "charRight";
            this.charRight.Size = new System.Drawing.Size(25, 22);
            this.charRight.TabIndex = 5;
            this.charRight.UseVisualStyleBackColor = true;
            this.charRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charDown
            // 
            this.charDown.AutoSize = true;
            this.charDown.BorderEnter = true;
            this.charDown.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charDown.Image = global::zelcdchar.Properties.Resources.RotateDown;
            this.charDown.Location = new System.Drawing.Point(3, 59);
            this.charDown.Name = "charDown";
            this.charDown.Size = new System.Drawing.Size(23, 22);
            this.charDown.TabIndex = 6;
            this.charDown.UseVisualStyleBackColor = true;
            this.charDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charUpDown
            // 
            this.charUpDown.AutoSize = true;
            this.charUpDown.BorderEnter = true;
            this.charUpDown.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charUpDown.Image = global::zelcdchar.Properties.Resources.mirrorh;
            this.charUpDown.Location = new System.Drawing.Point(32, 59);
            this.charUpDown.Name = "charUpDown";
            this.charUpDown.Size = new System.Drawing.Size(24, 22);
            this.charUpDown.TabIndex = 7;
            this.charUpDown.UseVisualStyleBackColor = true;
            this.charUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charLeftRight
            // 
            this.charLeftRight.AutoSize = true;
            this.charLeftRight.BorderEnter = true;
            this.charLeftRight.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charLeftRight.Image = global::zelcdchar.Properties.Resources.mirrorv;
            this.charLeftRight.Location = new System.Drawing.Point(62, 59);
            this.charLeftRight.Name = "charLeftRight";
            this.charLeftRight.Size = new System.Drawing.Size(25, 22);
            this.charLeftRight.TabIndex = 8;
            this.charLeftRight.UseVisualStyleBackColor = true;
            this.charLeftRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charCut
            // 
            this.charCut.AutoSize = true;
            this.charCut.BorderEnter = true;
            this.charCut.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charCut.Image = global::zelcdchar.Properties.Resources.Cut;
            this.charCut.Location = new System.Drawing.Point(3, 87);
            this.charCut.Name = "charCut";
            this.charCut.Size = new System.Drawing.Size(23, 22);
            this.charCut.TabIndex = 9;
            this.charCut.UseVisualStyleBackColor = true;
            this.charCut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charCopy
            // 
            this.charCopy.AutoSize = true;
            this.charCopy.BorderEnter = true;
            this.charCopy.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charCopy.Image = global::zelcdchar.Properties.Resources.Copy;
            this.charCopy.Location = new System.Drawing.Point(32, 87);
            this.charCopy.Name = "charCopy";
            this.charCopy.Size = new System.Drawing.Size(24, 22);
            this.charCopy.TabIndex = 10;
            this.charCopy.UseVisualStyleBackColor = true;
            this.charCopy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // charPaste
            // 
            this.charPaste.AutoSize = true;
            this.charPaste.BorderEnter = true;
            this.charPaste.BorderEnterColor = System.Drawing.Color.LightBlue;
            this.charPaste.Image = global::zelcdchar.Properties.Resources.paste;
            this.charPaste.Location = new System.Drawing.Point(62, 87);
            this.charPaste.Name = "charPaste";
            this.charPaste.Size = new System.Drawing.Size(25, 22);
            this.charPaste.TabIndex = 11;
            this.charPaste.UseVisualStyleBackColor = true;
            this.charPaste.MouseUp += new System.Windows.Forms.MouseEventHandler(this.charTools_Click);
            // 
            // zoomLcdChar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.MaximumSize = new System.Drawing.Size(90, 270);
            this.MinimumSize = new System.Drawing.Size(90, 270);
            this.Name = "zoomLcdChar";
            this.Size = new System.Drawing.Size(90, 270);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ZoomLcdCharPaint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ZoomLcdCharMouseDown);


            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
