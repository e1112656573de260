/*
 * Changes the case of the first character of the target column in every row, either to upper or to
 * lower case. When that column holds the new file name, only the name before the extension is
 * changed and the extension is appended again unchanged. The wait cursor is shown during the loop,
 * and any exception is reported in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Spirit.Common;

namespace Spirit.Edit.FirstLetter
{
    class Main
    {
        public static void Edit(ListView listView, DataTable dataTable, FirstLetterType firstLetterType)
        {
            try
            {
                if (Utils.IsEmptyListView(listView)) return;

                listView.FindForm().Cursor = Cursors.WaitCursor;

                format(dataTable, firstLetterType);

                listView.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                listView.FindForm().Cursor = Cursors.Default;
            }
        }

        private static void format(DataTable dataTable,FirstLetterType firstLetterType)
        {
            string columnName = Utils.GetColumnName(dataTable);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each value is cast to string, so a DBNull cell throws and the catch in Edit
                // reports it.
                string columnValue = (string)dataRow[columnName];
                string newValue = columnValue;
                string extName = "";
                // Other columns are changed as a whole: a value such as a.b keeps its dot and only
                // the a is touched.
                if (columnName == Utils.NewFileName)
                {
                    newValue = System.IO.Path.GetFileNameWithoutExtension(columnValue);
                    extName = System.IO.Path.GetExtension(columnValue);
                }

                string newFileName = "";
                // Only the first character is changed and the others are copied unchanged. For
                // example, hello.TXT with Upper gives Hello plus .TXT, giving Hello.TXT.
                for (int i = 0; i < newValue.Length; i++)
                {
                    if (i == 0)
                    {
                        if (firstLetterType == FirstLetterType.Upper)
                            newFileName += newValue[i].ToString().ToUpper();
                        else
                            newFileName += newValue[i].ToString().ToLower();
                    }
                    else
                    {
                        newFileName += newValue[i].ToString();
                            
                    }
                }

                // An empty name skips the loop, so the result is just the extension.
                dataRow[columnName] = newFileName + extName;
            }
        }

    }
}
