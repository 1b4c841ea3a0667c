/*
 * Static fields shared across the program: an OLE DB connection, login and user state, connection
 * strings for SQL Server and Access, and the quote character for date literals.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;


namespace PublicValues
{
    public static class ClassPublicValues
    {
        //sqlserver链接字符串：
        public static OleDbConnection mySqlConnection;
        //用户名称
        public static string loginStatus = "";
        public static string userName = "";
        public static string banci = "";
        public static String connectStringForSqlServer = "Provider=SQLOLEDB;Data Source=sqlserverip;Persist Security Info=True;User ID=sqlserver连接用户;password=sqlserver连接密码;Initial Catalog=canyin";
        public static String connectStringForAcess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=canyin.mdb";
        public static String DateQuote = "'";  //sqlserver数据库用" , Access数据库必须是'
        /// <summary>
        /// Defaults to Access, which matches DateQuote being a single quote.
        /// </summary>
        public static String Databasetype = "access";
        /// <summary>
        /// Starts empty, so it holds no connection string until assigned.
        /// </summary>
        public static string connectStringOfCurrent = "";

 
    }
}
