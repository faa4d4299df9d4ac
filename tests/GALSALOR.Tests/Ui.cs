using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALSALOR.DAL;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GALSALOR.Tests
{
    /// <summary>
    /// Drives forms as a user would: private members by reflection, modal windows answered by a timer.
    /// </summary>
    public static class Ui
    {
        public static void Operator() { Common.LoginUser = "1001"; }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static void Key(object form, string handler, object sender, Keys key)
        {
            Call(form, handler, sender, new KeyEventArgs(key));
        }

        /// <summary>
        /// Runs action; every modal window it opens is closed with answer. Returns the captions and texts seen.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action, Action<Form> onModal = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Forms())
                {
                    if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                    before.Add(f);
                    seen.Add(Texts(f));
                    if (onModal != null) onModal(f);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static Form[] Forms()
        {
            List<Form> all = new List<Form>();
            foreach (Form f in Application.OpenForms) all.Add(f);
            return all.ToArray();
        }

        private static string Texts(Control c)
        {
            FieldInfo msg = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string s = msg != null ? c.Text + "|" + msg.GetValue(c) : c.Text;
            foreach (Control child in c.Controls) s += "|" + Texts(child);
            return s;
        }

        /// <summary>
        /// Starts editing cell and types text into its editing control, as a user types before confirming.
        /// </summary>
        public static void Edit(DataGridViewCell cell, string text)
        {
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(true);
            cell.DataGridView.EditingControl.Text = text;
        }

        /// <summary>
        /// The table a report preview (the FastReport stand-in) shows on its page name.
        /// </summary>
        public static DataTable Table(Form preview, string name)
        {
            return (DataTable)preview.Controls.Find(name, true).OfType<DataGridView>().First().DataSource;
        }

        public static DataTable Rows(string sql)
        {
            return DbHelper.Query(sql).Tables[0];
        }

        /// <summary>
        /// onModal for Answer: types file into a save dialog's name box and presses its save (accept) button.
        /// </summary>
        public static Action<Form> SaveAs(string file)
        {
            return f =>
            {
                foreach (Control c in f.Controls)
                    if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) c.Text = file;
                ((Button)f.AcceptButton).PerformClick();
            };
        }
    }
}
