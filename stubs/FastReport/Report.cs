// Stand-in for the FastReport renderer: records the template name and shows the registered tables in a modal grid preview.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FastReport
{
    public class DataSourceBase
    {
        public bool Enabled { get; set; }
    }

    public class Report : IDisposable
    {
        private readonly List<DataTable> tables = new List<DataTable>();
        private readonly Dictionary<string, DataSourceBase> sources = new Dictionary<string, DataSourceBase>();

        public string FileName { get; private set; }
        public IReadOnlyList<DataTable> Tables => tables;
        public Form PreviewForm { get; private set; }

        /// <summary>
        /// Only records the name and never reads the template, so a missing file raises no error
        /// here, unlike FastReport.
        /// </summary>
        public void Load(string fileName) { FileName = fileName; }

        public void RegisterData(DataSet data)
        {
            if (data == null) return;
            foreach (DataTable t in data.Tables)
            {
                tables.Add(t);
                sources[t.TableName] = new DataSourceBase();
            }
        }

        public DataSourceBase GetDataSource(string alias) =>
            alias != null && sources.TryGetValue(alias, out var source) ? source : null;

        /// <summary>
        /// Shows each registered table as a raw grid page instead of rendering the template.
        /// </summary>
        public void Show()
        {
            using (var form = new Form { Text = FileName ?? "", Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (var table in tables)
                {
                    var page = new TabPage(table.TableName) { Name = table.TableName };
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = table, Name = table.TableName });
                    tabs.TabPages.Add(page);
                }
                form.Controls.Add(tabs);
                PreviewForm = form;
                try { form.ShowDialog(); }
                finally { PreviewForm = null; }
            }
        }

        public void Dispose() { }
    }
}
