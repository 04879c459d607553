// Stand-in for the SSTools custom controls library, which no registry serves: each control is the
// WinForms control its name and use point to, adding nothing the program calls. DGView edits
// cells the way .NET's grid does where Mono's differs.
namespace SSTools
{
    public class DTPicker : System.Windows.Forms.DateTimePicker { }

    public class CBBox : System.Windows.Forms.ComboBox { }

    /// <summary>
    /// A grid that behaves as .NET's where Mono's does not: a cell set ReadOnly = false can be
    /// edited in a read-only column, and CellValidated of an edited cell is raised once the edited
    /// value is stored (Mono raises it before, then stores the value over what the handlers put in
    /// the cell).
    /// </summary>
    public class DGView : System.Windows.Forms.DataGridView
    {
        private System.Windows.Forms.DataGridViewCellEventArgs validatedInEdit;

        public override bool BeginEdit(bool selectAll)
        {
            System.Windows.Forms.DataGridViewColumn column = CurrentCell == null || CurrentCell.ReadOnly ? null : CurrentCell.OwningColumn;
            if (column == null || !column.ReadOnly) return base.BeginEdit(selectAll);
            column.ReadOnly = false;
            try { return base.BeginEdit(selectAll); }
            finally { column.ReadOnly = true; }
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
