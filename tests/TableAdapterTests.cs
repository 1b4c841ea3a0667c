/*
 * Each test gets a fresh database and inserts through todaydiancaitmpTableAdapter.Insert. It then
 * reads the table back with SqlClass to check where each argument landed.
 */
using System;
using Data;
using Xunit;
using 餐饮管理软件.canyinDataSetTableAdapters;

namespace Tests
{
    public class TableAdapterTests
    {
        private readonly SqlClass sql = new SqlClass();

        public TableAdapterTests()
        {
            Database.UseNew();
        }

        /// <summary>
        /// Positions follow insertColumns: price goes to yuanjiage and shijijiage, price * 2 to
        /// jine, start to kaishishijian, 2 to shuliang, and the last argument to chufang_zhuangtai.
        /// </summary>
        private static int InsertLine(string id, string fangtaibh, string dish, double? price, DateTime? start)
        {
            return new todaydiancaitmpTableAdapter().Insert(id, fangtaibh, null, dish, price, null, price, null, null, null,
                null, null, null, null, null, null, price * 2, null, null, null, null, "2026-12-13", null, null, null, null,
                null, null, start, null, null, null, 2, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, "未出");
        }

        [Fact]
        public void InsertWritesOneOrderLine()
        {
            DateTime start = new DateTime(2026, 12, 13, 12, 30, 5);
            Assert.Equal(1, InsertLine("A1", null, "宫保鸡丁", 28.5, start));

            // 28.5 * 2 gives a jine of 57, and null columns read back as empty text.
            Assert.Equal(new[] { "A1", "", "宫保鸡丁", "28.5", "", "57", "2026-12-13", start.ToString(), "", "2", "未出" },
                sql.getOneRow("SELECT id, fangtaibh, jiucaimingcheng, yuanjiage, zhekou, jine, riqi, kaishishijian,"
                    + " jieshushijian, shuliang, chufang_zhuangtai FROM todaydiancaitmp"));
            // Confirms that null arguments are stored as NULL rather than as empty text.
            Assert.Equal("1", sql.getFirstFieldValue("SELECT COUNT(*) FROM todaydiancaitmp WHERE fangtaibh IS NULL AND zhekou IS NULL"));
        }

        [Fact]
        public void InsertWithoutIdThrowsAndWritesNothing()
        {
            // A count of 0 shows that the failed call left no partial row.
            Assert.Throws<ArgumentNullException>(() => InsertLine(null, "T1", "米饭", 2, null));
            Assert.Equal("0", sql.getFirstFieldValue("SELECT COUNT(*) FROM todaydiancaitmp"));
        }
    }
}
