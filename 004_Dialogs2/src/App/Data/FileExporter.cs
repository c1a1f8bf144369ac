using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using App.Strings;
using Dialogs;
using Dialogs2;

namespace App.Data
{
    /// <summary>
    /// Saves reports where the user picks: tables as CSV or as text, and ready-made text.
    /// </summary>
    class FileExporter
    {
        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public void ExportToCsv(DataTable table, string name, string title)
        {
            string path = AskPath(name + ".csv", title);
            if (path != null)
            {
                new TextInputHelpers().ExportTableToCsv(table, path);
            }
        }

        /// <summary>
        /// One line per row, the column names first, values separated by tabs.
        /// </summary>
        public void ExportTableAsText(DataTable table, string name, string title)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataColumn column in table.Columns)
            {
                text.Append(column.ColumnName).Append('\t');
            }
            text.AppendLine();
            foreach (DataRow row in table.Rows)
            {
                text.AppendLine(string.Join("\t", row.ItemArray));
            }
            SaveTextFile(title, name, text.ToString());
        }

        public void SaveTextFile(string title, string name, string text)
        {
            string path = AskPath(name + ".txt", title);
            if (path != null)
            {
                MiscUtilities.WriteTextToFile(text, path);
            }
        }

        /// <summary>
        /// A range whose start is after its end finds nothing, so it is not searched.
        /// </summary>
        public bool ValidateDateRange(DateTimePicker from, DateTimePicker to)
        {
            return from.Value.Date <= to.Value.Date;
        }

        private string AskPath(string fileName, string title)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Title = title, FileName = fileName })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }
    }
}
