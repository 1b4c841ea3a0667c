/*
 * Sets the shared connection string first, since the table adapter copies it when it builds its
 * connection. It then runs the schema script when the database file is absent, and inserts one
 * line when given exactly three arguments. The window's combo box and grid are filled once, by two
 * queries run at startup.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Data;
using PublicValues;
using 餐饮管理软件.canyinDataSetTableAdapters;

namespace Example
{
    /// <summary>
    /// The caller's part: picks the Access database canyin.mdb in the working directory, creates
    /// todaydiancaitmp when that file is new, records one order line when it is given a dish
    /// name, a price and a quantity, and shows today's orders.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ClassPublicValues.connectStringOfCurrent = ClassPublicValues.connectStringForAcess;
            SqlClass sql = new SqlClass();
            if (!File.Exists("canyin.mdb"))
            {
                sql.exeSql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "todaydiancaitmp.sql")));
            }
            if (args.Length == 3)
            {
                // Invariant culture parses "28.5" the same way under any locale.
                double price = double.Parse(args[1], CultureInfo.InvariantCulture);
                double quantity = double.Parse(args[2], CultureInfo.InvariantCulture);
                // Arguments follow Insert's column order. For 米饭 2 3, 2 goes to yuanjiage and
                // shijijiage, 3 to shuliang, 6 to jine, and today's date text to riqi.
                new todaydiancaitmpTableAdapter().Insert(new FunctionClass().GetId(), null, null, args[0], price, null, price,
                    null, null, null, null, null, null, null, null, null, price * quantity, null, null, null, null,
                    DateTime.Today.ToString("yyyy-MM-dd"), null, null, null, null, null, null, null, null, null, null, quantity,
                    null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null);
            }

            Form form = new Form();
            form.Text = "今日点菜";
            form.Width = 800;
            ComboBox dishes = new ComboBox();
            dishes.Dock = DockStyle.Top;
            // As the SqlClass tests show, the items come back trimmed and the first one is
            // selected.
            sql.fillComboBox("SELECT jiucaimingcheng FROM todaydiancaitmp", dishes);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.DataSource = sql.getDataTable("SELECT * FROM todaydiancaitmp");
            Button export = new Button();
            export.Text = "导出Excel";
            export.Dock = DockStyle.Bottom;
            export.Click += delegate { new Export().ToExcel(form, grid, "今日点菜"); };
            // Because the grid is added first, it docks last and fills only the space the combo
            // box and the button leave.
            form.Controls.Add(grid);
            form.Controls.Add(dishes);
            form.Controls.Add(export);
            Application.Run(form);
        }
    }
}
