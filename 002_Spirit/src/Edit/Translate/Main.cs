/*
 * Runs the translation dialog. On OK it marks each row of the translated copy by whether a result
 * file exists for that row's untranslated name, then hands the copy back to the caller and redraws
 * the list.
 */
using Spirit.Common;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Spirit.Edit.Translate
{
    class Main
    {
        public static void Edit(ListView listView, ref DataTable dataTable)
        {
            if (Utils.IsEmptyListView(listView))
                return;

            // Disposes of the form once its results have been read, since closing a dialog shown
            // with ShowDialog does not dispose it.
            using var form = new FrmMain(dataTable);

            var lib_path = Path.Combine(Application.StartupPath, BaiduFanYi.Folder);

            if (form.ShowDialog() == DialogResult.OK)
            {
                string columnName1 = Utils.GetColumnName(form.NewDataTable);

                foreach (DataRow row in form.NewDataTable.Rows)
                {
                    // Picks the name column the same way the worker does, and reads the name
                    // before translation from the caller's row, so the lookup matches the result
                    // file the worker wrote.
                    DataRow original = dataTable.Rows[form.NewDataTable.Rows.IndexOf(row)];
                    string loadPath;
                    if (columnName1 == Utils.NewFileName)
                        loadPath = Path.GetFileNameWithoutExtension((string)original[Utils.NewFileName]);
                    else
                        loadPath = Path.GetFileNameWithoutExtension((string)original[Utils.NewName]);

                    // Uses the same folder and the same name-plus-.txt pattern that the worker
                    // reads results from.
                    var file = Path.Combine(lib_path, loadPath + ".txt");
                    if (File.Exists(file))
                        row[Utils.IsTranslated] = "";
                    else
                        row[Utils.IsTranslated] = Utils.FIXED_NUMBER;

                }

                // The caller's reference now points to the translated copy rather than the table
                // it passed in.
                dataTable = form.NewDataTable;
                listView.Invalidate();
            }
        }

    }
}
