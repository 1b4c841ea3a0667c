/*
 * Runs SQL text against the connection string held in the static
 * ClassPublicValues.connectStringOfCurrent, and each call opens its own OleDb connection object.
 * Results come back in one of three ways: as a row count from ExecuteNonQuery, as a DataSet or
 * DataTable filled by a data adapter, or as strings read through a data reader, where database
 * nulls become empty strings. fillComboBox builds on getOneColumn to load a ComboBox. The SQL text
 * is passed to the command exactly as given, so callers supply complete statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using PublicValues;


namespace Data
{
    /// <summary>
    /// Runs SQL against the connection string held in ClassPublicValues.connectStringOfCurrent,
    /// opening a new connection for each call and closing it before returning, also when the SQL fails.
    /// </summary>
    public class SqlClass
    {
        /// <summary>
        /// Returns whatever ExecuteNonQuery reports, for example the number of rows changed by an
        /// UPDATE, INSERT or DELETE.
        /// </summary>
        public int exeSql(string sql)
        {
            using OleDbConnection c1 = new OleDbConnection(PublicValues.ClassPublicValues.connectStringOfCurrent);
            c1.Open();
            OleDbCommand c2sql = new OleDbCommand(sql, c1);
            int i1 = c2sql.ExecuteNonQuery();

            c2sql.Dispose();
            c1.Close();
            return i1;
        }

        /// <summary>
        /// 对combobox变量填充数据库中的数据。在使用之前，sql字段中只应有一个字段记录，不能有别名记录。
        /// </summary>
        public void fillComboBox(string sql, ComboBox combo1)
        {
            // Clearing first leaves only the new query's values in the list; if getOneColumn
            // throws, the combo stays empty.
            combo1.Items.Clear();
            List<string> vector1 = getOneColumn(sql);
            for (int i1 = 0; i1 < vector1.Count; i1++)
            {
                // Trim removes padding, such as that from fixed-width character columns; a null
                // field arrives as "" and still adds an empty item.
                combo1.Items.Add(vector1[i1].Trim());
            }
            // Sets SelectedIndex only when rows came back, since selecting index 0 in an empty
            // ComboBox throws.
            if (combo1.Items.Count > 0)
            {
                combo1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 将数据库中的记录填入Dataset的datatable中。
        /// </summary>
        public DataSet getDataSet(string sql)
        {
            DataSet ds1 = new DataSet();
            using OleDbConnection c1 = new OleDbConnection(PublicValues.ClassPublicValues.connectStringOfCurrent);
            c1.Open();

            OleDbCommand c2sql = new OleDbCommand(sql, c1);
            OleDbDataAdapter d1 = new OleDbDataAdapter(c2sql);
            // Fill names the first result table "Table"; a batch that returns several result sets
            // yields Table, Table1 and so on.
            d1.Fill(ds1);

            c2sql.Dispose();
            c1.Close();
            return ds1;
        }

        /// <summary>
        /// 将数据库中的记录填入DataTable中。
        /// </summary>
        public DataTable getDataTable(string sql)
        {
            DataTable dt1 = new DataTable();
            using OleDbConnection c1 = new OleDbConnection(PublicValues.ClassPublicValues.connectStringOfCurrent);
            c1.Open();

            OleDbCommand c2sql = new OleDbCommand(sql, c1);
            OleDbDataAdapter d1 = new OleDbDataAdapter(c2sql);
            // Only the first result set of the query is loaded into the single table.
            d1.Fill(dt1);

            c2sql.Dispose();
            c1.Close();
            return dt1;
        }

        /// <summary>
        /// 按照出现的前后顺序，将数据库中的查询结果放入string数组中。sql字段中只应有一个字段记录，不能有别名记录。
        /// </summary>
        public List<string> getOneColumn(string sql)
        {
            List<string> result1 = new List<string>(0);
            using OleDbConnection c1 = new OleDbConnection(PublicValues.ClassPublicValues.connectStringOfCurrent);
            c1.Open();
            OleDbCommand c2sql = new OleDbCommand(sql, c1);

            using OleDbDataReader r1 = c2sql.ExecuteReader();
            while (r1.Read())
            {
                // Only column 0 is read and other selected columns are ignored; a null still adds
                // "" so the list length equals the row count, e.g. rows a, null, c give ["a", "",
                // "c"].
                if (r1.IsDBNull(0))
                {
                    result1.Add("");
                }
                else
                {
                    result1.Add(r1[0].ToString());
                }

            }
            r1.Close();

            c2sql.Dispose();
            c1.Close();
            return result1;
        }

        /// <summary>
        /// 将最多一行数据库中的查询结果放入string数组中。
        /// </summary>
        public List<string> getOneRow(string sql)
        {
            List<string> result1 = new List<string>(0);
            using OleDbConnection c1 = new OleDbConnection(PublicValues.ClassPublicValues.connectStringOfCurrent);
            c1.Open();
            OleDbCommand c2sql = new OleDbCommand(sql, c1);

            using OleDbDataReader r1 = c2sql.ExecuteReader();
            while (r1.Read())
            {
                // Adds every column of the first row in select order; a query with no rows returns
                // an empty list.
                for (int i1 = 0; i1 < r1.FieldCount; i1++)
                {
                    if (r1.IsDBNull(i1))
                    {
                        result1.Add("");
                    }
                    else
                    {
                        result1.Add(r1[i1].ToString());
                    }
                }
                // Stops after the first row, so any further rows are never read.
                break;
            }
            r1.Close();

            c2sql.Dispose();
            c1.Close();
            return result1;
        }

        /// <summary>
        /// 获取第一行第一个字段的值组成字符串返回。
        /// </summary>
        public string getFirstFieldValue(string sql)
        {
            // "" comes back both when the query returns no row and when the first field is null,
            // so callers cannot tell these two cases apart.
            string result = "";
            using OleDbConnection c1 = new OleDbConnection(PublicValues.ClassPublicValues.connectStringOfCurrent);
            c1.Open();
            OleDbCommand c2sql = new OleDbCommand(sql, c1);

            using OleDbDataReader r1 = c2sql.ExecuteReader();
            while (r1.Read())
            {
                if (r1.IsDBNull(0))
                {
                    result = "";
                }
                else
                    if (!r1.IsDBNull(0))
                    {
                        result = r1.GetValue(0).ToString();
                    }

                // Only the first row's first field is ever examined.
                break;
            }
            r1.Close();
            c2sql.Dispose();
            c1.Close();
            return result;
        }
    }
}
