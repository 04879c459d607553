// Stand-in for the SSTools custom controls library, which no registry serves: each control is the
// WinForms control its name and use point to, adding nothing the program calls. CBBox opens its
// list, and DGView fills, sizes and edits rows, the way .NET's controls do where Mono's differ.
namespace SSTools
{
    public class DTPicker : System.Windows.Forms.DateTimePicker { }

    /// <summary>
    /// A combo box whose list opens at least as wide as the box, as .NET's does (Mono opens it as
    /// wide as DropDownWidth, even when that is narrower than the box).
    /// </summary>
    public class CBBox : System.Windows.Forms.ComboBox
    {
        protected override void OnHandleCreated(System.EventArgs e) { base.OnHandleCreated(e); Fit_List_To_Box(); }

        protected override void OnSizeChanged(System.EventArgs e) { base.OnSizeChanged(e); Fit_List_To_Box(); }

        private void Fit_List_To_Box()
        {
            DropDownWidth = System.Math.Max(DropDownWidth, Width);
        }
    }

    /// <summary>
    /// A grid that behaves as .NET's where Mono's does not: Rows.Add(values) fills the row before
    /// adding it (Mono adds it empty first, so a CellEnter handler reading the first row added found
    /// no values); rows are at least the cells' font height + 9 (what .NET's default row adds to
    /// its font), when added and when resized (Mono's AutoResizeRows makes them lower), since Mono
    /// draws no text in a cell shorter than a line of it; a cell set
    /// ReadOnly = false can be edited in a read-only column; CellValidated of an edited cell is
    /// raised once the edited value is stored (Mono raises it before, then stores the value over
    /// what the handlers put in the cell); a check box cell given "True" or "False" by
    /// Rows.Add(values) holds it as that bool (Mono's check box reads only bool and CheckState values,
    /// so such a row showed unticked, began its edit unticked and was stored as false when the user
    /// moved off it); starting an edit on the new row makes it a row of the grid with a new row below
    /// it, as typing in it does on .NET (Mono keeps it the new row, whose cells all read empty, until
    /// the edit has ended, so CellValidated's handlers found no value in it); and an unbound grid is
    /// not rebound when its form's BindingContext is first made (Mono rebinds it then, which ends the
    /// edit and moves to the first cell: the first drop-down cell opened on such a form jumped away).
    /// </summary>
    public class DGView : System.Windows.Forms.DataGridView
    {
        private System.Windows.Forms.DataGridViewCellEventArgs validatedInEdit;

        protected override void OnFontChanged(System.EventArgs e) { base.OnFontChanged(e); Fit_Rows_To_Font(); }

        protected override void OnDefaultCellStyleChanged(System.EventArgs e) { base.OnDefaultCellStyleChanged(e); Fit_Rows_To_Font(); }

        private int Font_Row_Height { get { return (DefaultCellStyle.Font ?? Font).Height + 9; } }

        private void Fit_Rows_To_Font()
        {
            RowTemplate.Height = System.Math.Max(RowTemplate.Height, Font_Row_Height);
        }

        protected override void OnRowHeightChanged(System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            if (e.Row.Height < Font_Row_Height) e.Row.Height = Font_Row_Height;
            else base.OnRowHeightChanged(e);
        }

        protected override System.Windows.Forms.DataGridViewRowCollection CreateRowsInstance() { return new FilledRows(this); }

        private class FilledRows : System.Windows.Forms.DataGridViewRowCollection
        {
            public FilledRows(System.Windows.Forms.DataGridView grid) : base(grid) { }

            public override int Add(params object[] values)
            {
                System.Windows.Forms.DataGridViewRow row = (System.Windows.Forms.DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.CreateCells(DataGridView, values);
                foreach (System.Windows.Forms.DataGridViewCell cell in row.Cells)
                    if (cell is System.Windows.Forms.DataGridViewCheckBoxCell && cell.Value is string)
                        cell.Value = System.Convert.ToBoolean(cell.Value);
                return Add(row);
            }
        }

        public override bool BeginEdit(bool selectAll)
        {
            System.Windows.Forms.DataGridViewColumn column = CurrentCell == null || CurrentCell.ReadOnly ? null : CurrentCell.OwningColumn;
            if (column != null && CurrentCell.RowIndex == NewRowIndex) Keep_New_Row();
            if (column == null || !column.ReadOnly) return base.BeginEdit(selectAll);
            column.ReadOnly = false;
            try { return base.BeginEdit(selectAll); }
            finally { column.ReadOnly = true; }
        }

        /// <summary>
        /// What Mono's EndEdit does to an edited new row, done when its edit begins: it stops being
        /// the grid's new row and a new one is added below it (Mono keeps both in private members).
        /// </summary>
        private void Keep_New_Row()
        {
            const System.Reflection.BindingFlags mono = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            typeof(System.Windows.Forms.DataGridView).GetField("editing_row", mono).SetValue(this, null);
            typeof(System.Windows.Forms.DataGridView).GetField("new_row_editing", mono).SetValue(this, false);
            typeof(System.Windows.Forms.DataGridView).GetMethod("PrepareEditingRow", mono).Invoke(this, new object[] { false, false });
        }

        protected override void OnBindingContextChanged(System.EventArgs e)
        {
            if (DataSource != null) base.OnBindingContextChanged(e);
        }

        protected override void OnCellValidated(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (IsCurrentCellInEditMode) validatedInEdit = e;
            else base.OnCellValidated(e);
        }

        protected override void OnCellEndEdit(System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (validatedInEdit != null)
            {
                System.Windows.Forms.DataGridViewCellEventArgs validated = validatedInEdit;
                validatedInEdit = null;
                base.OnCellValidated(validated);
            }
            base.OnCellEndEdit(e);
        }
    }

    public class CTBox : System.Windows.Forms.TextBox { }

    public class NTBox : System.Windows.Forms.TextBox { }
}
