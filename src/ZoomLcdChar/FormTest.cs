using System;
using System.Windows.Forms;

namespace ZoomLcdChar
{
    public partial class FormTest : Form
    {
        public FormTest()
        {
            InitializeComponent();
        }

        private void zoomLcdChar1_ZoomLcdCharChanged(object sender, EventArgs e)
        {
            bool[,] res_dots = zoomLcdChar1.GetDots();

            // Skips output unless the grid holds exactly 40 cells, that is 5 columns by 8 rows, as
            // the loops index [col, row].
            if (res_dots.Length == 40)
            {
                tb_ResultArray.Text = "{";

                for (int row_ind = 0; row_ind < 8; row_ind++)
                {
                    byte res_col = 0x00;

                    // запись в переменную res_col состояния всех пикселей одной строки
                    for (int col_ind = 0; col_ind < 5; col_ind++)
                    {
                        if (res_dots[col_ind, row_ind])  // если установлен пиксел
                        {
                            // Column 0 lands in bit 4 and column 4 in bit 0, so the leftmost pixel
                            // is the high bit of the 5-bit row; pixels at columns 0 and 4 give
                            // 0x11.
                            res_col = (byte)(res_col | (1 << (4 - col_ind)));
                        }
                    }

                    // перевод целого числа res_col в string hex, затем его запись в tb_ResultArray
                    string res_col_string = res_col.ToString("X");
                    // Pads single hex digits to two, so 0xA becomes "0x0A" and every byte has the
                    // same width.
                    tb_ResultArray.Text = tb_ResultArray.Text + "0x" + ((res_col_string.Length > 1) ? res_col_string : ("0" + res_col_string));
                    // если не последняя строка, то добавление запятой
                    if (row_ind < 7)
                        tb_ResultArray.Text += " ,";
                    else
                        tb_ResultArray.Text += "}";
                }
            }
        }
    }
}
