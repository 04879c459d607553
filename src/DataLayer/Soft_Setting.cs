using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BeldaZa.DataLayer
{
    /// <summary>
    /// Settings every screen shares, the date text of Access SQL and the program's input box.
    /// </summary>
    public class Soft_Setting
    {
        /// <summary>
        /// The date as Access SQL reads it between # marks: yyyy/MM/dd.
        /// </summary>
        public static string YMD(DateTime date)
        {
            return date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The font, colours and key preview common to all screens.
        /// </summary>
        public void Form_Setting(Form form)
        {
            form.Font = new Font("Microsoft Sans Serif", 8.25F);
            form.BackColor = SystemColors.Control;
            form.KeyPreview = true;
        }

        /// <summary>
        /// A small modal dialog with the prompt, a text box holding value and OK / Cancel. On OK the
        /// text typed goes back in value.
        /// </summary>
        public static DialogResult InputBoxSV(string title, string prompt, ref string value)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = prompt, Left = 9, Top = 12, Width = 372, Height = 30 };
                TextBox textBox = new TextBox { Text = value, Left = 12, Top = 45, Width = 372 };
                Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 228, Top = 75 };
                Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 309, Top = 75 };
                form.Text = title;
                form.ClientSize = new Size(396, 107);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;
                DialogResult dialogResult = form.ShowDialog();
                if (dialogResult == DialogResult.OK) value = textBox.Text;
                return dialogResult;
            }
        }
    }
}
