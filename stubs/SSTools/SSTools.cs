// Stand-in for the SSTools custom controls library, which no registry serves: each control is the
// WinForms control its name and use point to, adding nothing the program calls.
namespace SSTools
{
    public class DTPicker : System.Windows.Forms.DateTimePicker { }

    public class CBBox : System.Windows.Forms.ComboBox { }

    public class DGView : System.Windows.Forms.DataGridView { }

    public class CTBox : System.Windows.Forms.TextBox { }

    public class NTBox : System.Windows.Forms.TextBox { }
}
