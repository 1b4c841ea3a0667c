/*
 * xUnit makes a new instance for each test, so each test gets a fresh database from
 * Database.UseNew and builds its own dish table to check SqlClass's helpers. The assembly
 * attribute stops all test classes from running in parallel, since the connection string and the
 * working directory are shared by the whole process.
 */
using System.Linq;
using System.Windows.Forms;
using Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SqlClassTests
    {
        private readonly SqlClass sql = new SqlClass();

        public SqlClassTests()
        {
            Database.UseNew();
        }

        [Fact]
        public void RunsStatementsAndReadsTheirResults()
        {
            sql.exeSql("CREATE TABLE dish (name TEXT, price FLOAT)");
            Assert.Equal(1, sql.exeSql("INSERT INTO dish VALUES (' 鱼香肉丝 ', 22)"));
            Assert.Equal(1, sql.exeSql("INSERT INTO dish VALUES ('米饭', 2)"));
            // These are affected-row counts: one for each insert, and two when the update touches
            // both rows.
            Assert.Equal(2, sql.exeSql("UPDATE dish SET price = price + 1"));

            Assert.Equal(2, sql.getDataSet("SELECT * FROM dish").Tables[0].Rows.Count);
            Assert.Equal(3.0, sql.getDataTable("SELECT price FROM dish WHERE name = '米饭'").Rows[0][0]);
            Assert.Equal(new[] { " 鱼香肉丝 ", "米饭" }, sql.getOneColumn("SELECT name FROM dish"));
            // Only the first row comes back, with its text kept untrimmed and the price, 22 + 1,
            // as "23".
            Assert.Equal(new[] { " 鱼香肉丝 ", "23" }, sql.getOneRow("SELECT name, price FROM dish"));
            Assert.Equal("米饭", sql.getFirstFieldValue("SELECT name FROM dish WHERE price < 10"));

            ComboBox box = new ComboBox();
            sql.fillComboBox("SELECT name FROM dish", box);
            // Unlike getOneColumn, the combo box trims its items and selects the first one.
            Assert.Equal(new object[] { "鱼香肉丝", "米饭" }, box.Items.Cast<object>());
            Assert.Equal(0, box.SelectedIndex);
        }

        [Fact]
        public void NullsAndEmptyResultsGiveEmptyValues()
        {
            sql.exeSql("CREATE TABLE dish (name TEXT, price FLOAT)");
            sql.exeSql("INSERT INTO dish VALUES (NULL, NULL)");
            Assert.Equal(new[] { "" }, sql.getOneColumn("SELECT name FROM dish"));
            Assert.Equal(new[] { "", "" }, sql.getOneRow("SELECT name, price FROM dish"));
            Assert.Equal("", sql.getFirstFieldValue("SELECT price FROM dish"));

            Assert.Empty(sql.getOneRow("SELECT name FROM dish WHERE price > 0"));
            Assert.Equal("", sql.getFirstFieldValue("SELECT name FROM dish WHERE price > 0"));
            ComboBox box = new ComboBox();
            box.Items.Add("old");
            // Old items are cleared first, and an empty result leaves no selection.
            sql.fillComboBox("SELECT name FROM dish WHERE price > 0", box);
            Assert.Empty(box.Items);
            Assert.Equal(-1, box.SelectedIndex);
        }
    }
}
