// Stand-in for the SSTools custom controls library, which no registry serves: each control is the
// WinForms control its name and use point to, adding nothing the program calls.
namespace SSTools
{
    public class DTPicker : System.Windows.Forms.DateTimePicker { }

    public class CBBox : System.Windows.Forms.ComboBox { }

    /// <summary>
    /// Two mends for Mono: Rows.Add(values) fills the row before adding it, as .NET does (Mono adds
    /// it empty first, so a CellEnter handler reading the first row added found no values); and new
    /// rows are at least the cells' font height + 9 (what .NET's default row adds to its font), since
    /// Mono draws no text in a cell shorter than a line of it, where Windows draws it clipped.
    /// </summary>
    public class DGView : System.Windows.Forms.DataGridView
    {
        protected override void OnFontChanged(System.EventArgs e) { base.OnFontChanged(e); Fit_Rows_To_Font(); }

        protected override void OnDefaultCellStyleChanged(System.EventArgs e) { base.OnDefaultCellStyleChanged(e); Fit_Rows_To_Font(); }

        private void Fit_Rows_To_Font()
        {
            RowTemplate.Height = System.Math.Max(RowTemplate.Height, (DefaultCellStyle.Font ?? Font).Height + 9);
        }

        protected override System.Windows.Forms.DataGridViewRowCollection CreateRowsInstance() { return new FilledRows(this); }

        private class FilledRows : System.Windows.Forms.DataGridViewRowCollection
        {
            public FilledRows(System.Windows.Forms.DataGridView grid) : base(grid) { }

            public override int Add(params object[] values)
            {
                System.Windows.Forms.DataGridViewRow row = (System.Windows.Forms.DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.CreateCells(DataGridView, values);
                return Add(row);
            }
        }
    }

    public class CTBox : System.Windows.Forms.TextBox { }

    public class NTBox : System.Windows.Forms.TextBox { }
}
