using System;
using System.IO;
using Data;
using PublicValues;

namespace Tests
{
    static class Database
    {
        /// <summary>
        /// Points the current connection string at a new database file in a new folder and
        /// creates todaydiancaitmp there from the schema file, as the example does.
        /// </summary>
        public static void UseNew()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            ClassPublicValues.connectStringOfCurrent = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(folder, "canyin.mdb");
            new SqlClass().exeSql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "todaydiancaitmp.sql")));
        }
    }
}
