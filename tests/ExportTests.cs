/*
 * Drives Export.ToExcel on a shown form and grid, with a new temporary folder as the working
 * directory. A timer answers the modal dialogs, and NPOI reads the written .xls back. One test
 * checks that hidden rows and columns are left out and that the title is merged over the visible
 * columns. The other checks that an empty grid opens no dialog and writes no file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PublicValues;
using Xunit;

namespace Tests
{
    public class ExportTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string startFolder = Environment.CurrentDirectory;
        private readonly Form form = new Form();
        private readonly DataGridView grid = new DataGridView();

        public ExportTests()
        {
            // The save dialog opens in the working directory.
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            grid.AllowUserToAddRows = false;
            form.Controls.Add(grid);
            form.Show();
        }

        /// <summary>
        /// The working directory belongs to the whole process, so it is put back for the tests that
        /// follow.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Environment.CurrentDirectory = startFolder;
        }

        /// <summary>
        /// Exports the grid while a timer clicks the accept button of every dialog that opens over
        /// the form (the save dialog, then the message box), and returns how many it answered.
        /// </summary>
        private int ExportAnswering(string reportName)
        {
            int answered = 0;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loops that ToExcel runs while the call below is blocked.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                // The last open form is taken as the dialog in front. A tick while only the test
                // form is open does nothing.
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top != form && top.AcceptButton != null)
                {
                    answered++;
                    top.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            new Export().ToExcel(form, grid, reportName);
            timer.Dispose();
            return answered;
        }

        [Fact]
        public void ExportsVisibleRowsAndColumnsUnderTitle()
        {
            DataTable table = new DataTable();
            table.Columns.Add("菜名");
            table.Columns.Add("内部编号");
            table.Columns.Add("金额", typeof(double));
            table.Rows.Add("宫保鸡丁", "X1", 28.5);
            table.Rows.Add("可乐", "X3", 5);
            table.Rows.Add("米饭", "X2", 2);
            grid.DataSource = table;
            // Hides the 内部编号 column and the 可乐 row, and neither of them appears in the file.
            grid.Columns[1].Visible = false;
            grid.Rows[1].Visible = false;

            // There are two answers: the save dialog, then the message box.
            Assert.Equal(2, ExportAnswering("今日点菜"));

            string[] files = Directory.GetFiles(folder, "*今日点菜.xls");
            Assert.Single(files);
            using (FileStream file = File.OpenRead(files[0]))
            {
                ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal("A1:B1", sheet.GetMergedRegion(0).FormatAsString());
                string[][] expected =
                {
                    new[] { "今日点菜" }, new[] { "菜名", "金额" }, new[] { "宫保鸡丁", "28.5" }, new[] { "米饭", "2" }
                };
                // LastRowNum is zero-based, so 3 means four rows: the title, the header and two
                // data rows.
                Assert.Equal(3, sheet.LastRowNum);
                for (int r = 0; r < expected.Length; r++)
                {
                    IRow row = sheet.GetRow(r);
                    Assert.Equal(expected[r].Length, row.LastCellNum);
                    for (int c = 0; c < expected[r].Length; c++)
                    {
                        // Cells are read back as text, so the double 2 comes back as "2".
                        Assert.Equal(expected[r][c], row.GetCell(c).StringCellValue);
                    }
                }
            }
        }

        [Fact]
        public void EmptyGridShowsNoDialogAndWritesNothing()
        {
            grid.DataSource = new DataTable { Columns = { "菜名" } };

            Assert.Equal(0, ExportAnswering("今日点菜"));
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
