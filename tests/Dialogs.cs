using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BeldaZa.Tests
{
    /// <summary>
    /// Runs a screen's action and answers each modal dialog it opens (a message box is closed
    /// unless answer says otherwise), keeping what each dialog said.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Answering(Action action, Action<Form> answer = null)
        {
            List<string> said = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                {
                    before.Add(dialog);
                    said.Add(Text_Of(dialog));
                    if (answer != null) answer(dialog); else dialog.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return said;
        }

        /// <summary>A message box's text (Mono keeps it in a field, not in a control), else the dialog's labels.</summary>
        private static string Text_Of(Form dialog)
        {
            FieldInfo field = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null) return (string)field.GetValue(dialog);
            return string.Join("\n", dialog.Controls.OfType<Label>().Select(l => l.Text));
        }
    }
}
