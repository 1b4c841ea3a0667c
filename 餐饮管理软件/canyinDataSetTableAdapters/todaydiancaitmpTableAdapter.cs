/*
 * Builds the insert command for todaydiancaitmp on first use: the Adapter getter runs InitAdapter,
 * which reads Connection, which runs InitConnection. The connection string is copied at that
 * moment, so changing ClassPublicValues.connectStringOfCurrent later does not move an adapter that
 * is already built; a new instance picks up the new value. The command's columns, its ?
 * placeholders and its parameters all come from insertColumns, in one order.
 */
namespace 餐饮管理软件.canyinDataSetTableAdapters {
    
    
    /// <summary>
    ///The other half of todaydiancaitmpTableAdapter: the adapter and connection that Insert uses.
    ///</summary>
    public partial class todaydiancaitmpTableAdapter {
        
        /// <summary>
        ///The columns of todaydiancaitmp in the order of Insert's parameters.
        ///</summary>
        private static readonly string[] insertColumns = new string[] {
            "id", "fangtaibh", "fuwuyuan", "jiucaimingcheng", "yuanjiage", "zhekou", "shijijiage", "danwei",
            "leibie", "tiaojiashuoming", "diancaishuoming", "jiluyuanmingcheng", "baocunzhuangtai",
            "jilubianhao", "jiluyuanbh", "caipanleixing", "jine", "banci", "shougongdanhao",
            "zhangdanbianhao", "jiezhangzhuangtai", "riqi", "fuwuyuanbianhao", "yuanjine", "jiezhangfangshi",
            "jiezhangzhekou", "kefoudazhe", "jiezhangjine", "kaishishijian", "jieshushijian",
            "fangtaimingcheng", "waimaishuoming", "shuliang", "chupin", "jiucaidaleileibie", "jiucaileibie",
            "tongjifenlei", "bancishijian", "fuwufei", "dingjinzhuanjie", "molingjine", "youhuijine",
            "qitafeiyong", "daijinquanjine", "errrecord", "chufangprinted", "fangtaiprinted",
            "shifoujiankucun", "shifoukucunguanli", "jiucaibh", "printer_bianhao", "chufang_bianhao",
            "chufang_mingcheng", "taocan_bianhao", "shifou_taocan", "dandu_tiaozhekou", "chufang_zhuangtai"};
        
        /// <summary>
        /// Both fields stay null until they are first read through their properties.
        /// </summary>
        private global::System.Data.OleDb.OleDbDataAdapter _adapter;
        
        private global::System.Data.OleDb.OleDbConnection _connection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                // Built on the first read and reused by later calls on this instance.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.OleDb.OleDbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
            this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // For three columns a, b and c this gives "INSERT INTO todaydiancaitmp (a, b, c)
            // VALUES (?, ?, ?)". Here the 57 names give 57 placeholders, so the two lists stay
            // equal in length whenever the array changes.
            this._adapter.InsertCommand.CommandText = "INSERT INTO todaydiancaitmp (" + string.Join(", ", insertColumns) + ") VALUES ("
                        + string.Join(", ", global::System.Linq.Enumerable.Repeat("?", insertColumns.Length)) + ")";
            // Placeholders bind by position, so a parameter's place in this loop, not its name,
            // decides which column it fills. No Value is set here.
            foreach (string column in insertColumns) {
                global::System.Data.OleDb.OleDbParameter parameter = new global::System.Data.OleDb.OleDbParameter();
                parameter.ParameterName = column;
                this._adapter.InsertCommand.Parameters.Add(parameter);
            }
        }
        
        /// <summary>
        ///Takes the current connection string, the one SqlClass also uses.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.OleDb.OleDbConnection();
            // The connection is only configured here, not opened.
            this._connection.ConnectionString = global::PublicValues.ClassPublicValues.connectStringOfCurrent;
        }
    }
}
