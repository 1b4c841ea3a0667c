namespace 餐饮管理软件.canyinDataSetTableAdapters {
    
    
    /// <summary>
    ///表示数据库表todaydiancaitmp的访问、
    ///表的更新尝试以及显著查询的类。
    ///</summary>
    public partial class todaydiancaitmpTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(string id, string fangtaibh, string fuwuyuan, string jiucaimingcheng, System.Nullable<double> yuanjiage, System.Nullable<double> zhekou, System.Nullable<double> shijijiage, string danwei, string leibie, string tiaojiashuoming, string diancaishuoming, string jiluyuanmingcheng, string baocunzhuangtai, string jilubianhao, string jiluyuanbh, string caipanleixing, System.Nullable<double> jine, string banci, string shougongdanhao, string zhangdanbianhao, string jiezhangzhuangtai, string riqi, string fuwuyuanbianhao, System.Nullable<double> yuanjine, string jiezhangfangshi, System.Nullable<double> jiezhangzhekou, string kefoudazhe, System.Nullable<double> jiezhangjine, System.Nullable<System.DateTime> kaishishijian, System.Nullable<System.DateTime> jieshushijian, string fangtaimingcheng, string waimaishuoming, System.Nullable<double> shuliang, string chupin, string jiucaidaleileibie, string jiucaileibie, string tongjifenlei, System.Nullable<System.DateTime> bancishijian, System.Nullable<double> fuwufei, System.Nullable<double> dingjinzhuanjie, System.Nullable<double> molingjine, System.Nullable<double> youhuijine, System.Nullable<double> qitafeiyong, System.Nullable<double> daijinquanjine, string errrecord, string chufangprinted, string fangtaiprinted, string shifoujiankucun, string shifoukucunguanli, string jiucaibh, string printer_bianhao, string chufang_bianhao, string chufang_mingcheng, string taocan_bianhao, string shifou_taocan, string dandu_tiaozhekou, string chufang_zhuangtai) {
            if ((id == null)) {
                throw new global::System.ArgumentNullException("id");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(id));
            }
            if ((fangtaibh == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(fangtaibh));
            }
            if ((fuwuyuan == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(fuwuyuan));
            }
            if ((jiucaimingcheng == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(jiucaimingcheng));
            }
            if ((yuanjiage.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(yuanjiage.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((zhekou.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(zhekou.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((shijijiage.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(shijijiage.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((danwei == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(danwei));
            }
            if ((leibie == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(leibie));
            }
            if ((tiaojiashuoming == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(tiaojiashuoming));
            }
            if ((diancaishuoming == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(diancaishuoming));
            }
            if ((jiluyuanmingcheng == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(jiluyuanmingcheng));
            }
            if ((baocunzhuangtai == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(baocunzhuangtai));
            }
            if ((jilubianhao == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(jilubianhao));
            }
            if ((jiluyuanbh == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(jiluyuanbh));
            }
            if ((caipanleixing == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(caipanleixing));
            }
            if ((jine.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(jine.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((banci == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(banci));
            }
            if ((shougongdanhao == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(shougongdanhao));
            }
            if ((zhangdanbianhao == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(zhangdanbianhao));
            }
            if ((jiezhangzhuangtai == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(jiezhangzhuangtai));
            }
            if ((riqi == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(riqi));
            }
            if ((fuwuyuanbianhao == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(fuwuyuanbianhao));
            }
            if ((yuanjine.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(yuanjine.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((jiezhangfangshi == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(jiezhangfangshi));
            }
            if ((jiezhangzhekou.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(jiezhangzhekou.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((kefoudazhe == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(kefoudazhe));
            }
            if ((jiezhangjine.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(jiezhangjine.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((kaishishijian.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((System.DateTime)(kaishishijian.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((jieshushijian.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((System.DateTime)(jieshushijian.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((fangtaimingcheng == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(fangtaimingcheng));
            }
            if ((waimaishuoming == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(waimaishuoming));
            }
            if ((shuliang.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(shuliang.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((chupin == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(chupin));
            }
            if ((jiucaidaleileibie == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(jiucaidaleileibie));
            }
            if ((jiucaileibie == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(jiucaileibie));
            }
            if ((tongjifenlei == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(tongjifenlei));
            }
            if ((bancishijian.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((System.DateTime)(bancishijian.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((fuwufei.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(fuwufei.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((dingjinzhuanjie.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((double)(dingjinzhuanjie.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((molingjine.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(molingjine.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((youhuijine.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(youhuijine.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((qitafeiyong.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(qitafeiyong.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((daijinquanjine.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(daijinquanjine.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((errrecord == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(errrecord));
            }
            if ((chufangprinted == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(chufangprinted));
            }
            if ((fangtaiprinted == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(fangtaiprinted));
            }
            if ((shifoujiankucun == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(shifoujiankucun));
            }
            if ((shifoukucunguanli == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(shifoukucunguanli));
            }
            if ((jiucaibh == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(jiucaibh));
            }
            if ((printer_bianhao == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(printer_bianhao));
            }
            if ((chufang_bianhao == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(chufang_bianhao));
            }
            if ((chufang_mingcheng == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(chufang_mingcheng));
            }
            if ((taocan_bianhao == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(taocan_bianhao));
            }
            if ((shifou_taocan == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(shifou_taocan));
            }
            if ((dandu_tiaozhekou == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(dandu_tiaozhekou));
            }
            if ((chufang_zhuangtai == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(chufang_zhuangtai));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
