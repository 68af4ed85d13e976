/*
 * Builds a price table that pairs each nutrient or nutrient index with a price per unit and the
 * unit's label, for the query detail control. A fixed set of rows is always added, covering
 * composition nutrients, intakes compared with reference values, and nutrient quality ratios. When
 * isFood is true, two more groups of composition rows are appended after it. The table is built
 * fresh on each call and shares no state with the rest of the class. Names repeat across sections,
 * so row order is the only thing that shows which section a row belongs to.
 */
using System.Data;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.Community;

namespace Fenroza.Community.Win
{
    public partial class CtrlQueryDetail : CtrlBase
    {
        /// <summary>
        /// 加载成分营养素/摄入量
        /// </summary>
        /// <param name="isFood">true-新疆多品种主食工程k-means聚类得到的典型食物成分表，false-新疆20种主要食物中营养素含量成分表</param>
        /// <returns></returns>
        private DataTable loadPriceDataTable(bool isFood)
        {
            // Each call returns a new table, so callers may change or bind it without affecting
            // later calls.
            DataTable dt = new DataTable();
            // No primary key or unique constraint is set, so the repeated names below (for example
            // 维生素A, 钙 and 铁) are all accepted as separate rows.
            dt.Columns.Add("Name", typeof(string));
            // Prices are passed as float literals, so they are stored as given; for example 0.45f
            // stays 0.45 and is not rounded to two places.
            dt.Columns.Add("Price", typeof(float));
            // No type is given, so this column defaults to string; the ratio rows further down
            // store an empty string here.
            dt.Columns.Add("Unit");
          
            #region 营养素单位价格 (个人-成分营养素)
            //A族维生素
            //mg/以等效视黄醇计

            //元/单位
            dt.Rows.Add("维生素A", 0.45f, "μg");
            //元/μg
            dt.Rows.Add("类胡萝卜素", 0.13f, "μg");
            //mg/以真维生素B1计
            //元/mg
            dt.Rows.Add("维生素B1", 0.63f, "mg");
            //mg/以核黄素计
            //元/mg
            dt.Rows.Add("维生素B2", 0.63f, "mg");
            //mg/以烟酸计
            //元/NE
            dt.Rows.Add("烟酸", 0.71f, "NE");
            //mg/以抗坏血酸计
            //元/mg
            dt.Rows.Add("维生素C", 0.83f, "mg");

            //固醇类维生素
            //μg/μg
            dt.Rows.Add("维生素D", 0.59f, "μg");
            //mg/mg
            dt.Rows.Add("维生素E", 0.59f, "mg");

            //矿物质
            //mg/mg
            dt.Rows.Add("钙", 0.67f, "mg");
            //mg/mg
            dt.Rows.Add("磷", 0.67f, "mg");
            //mg/mg
            dt.Rows.Add("钾", 0.67f, "mg");
            //mg/mg
            dt.Rows.Add("钠", 0.83f, "mg");
            //mg/mg
            dt.Rows.Add("镁", 0.83f, "mg");
            //mg/mg
            dt.Rows.Add("铁", 0.83f, "mg");
            //mg/mg
            dt.Rows.Add("锌", 0.56f, "mg");
            //mg/mg
            dt.Rows.Add("铜", 0.63f, "mg");
            // This catch-all row has no unit comment of its own and is priced in mg, like the
            // mineral rows around it.
            dt.Rows.Add("其他微量元素", 0.71f, "mg");
            //元/μg
            dt.Rows.Add("硒", 1.51f, "μg");
            //元/μg
            dt.Rows.Add("碘", 0.77f, "μg");
            //元/μg
            dt.Rows.Add("锰", 0.62f, "μg");

            //蛋白质
            //元/g
            dt.Rows.Add("蛋白质", 2.00f, "g");
            //脂肪
            dt.Rows.Add("总脂肪", 2.65f, "g");
           
            //碳水化合物
            //元/g
            dt.Rows.Add("E%(碳水化合物)", 0.22f, "g");
            
            //能量
            //元/kJ
            dt.Rows.Add("能量", 5.51f, "g");

            //营养素摄入量及与参考(DRIs)值比较
            //膳食纤维
            //元/g
            dt.Rows.Add("膳食纤维", 1.63f, "g");
            //cRAE μg
            dt.Rows.Add("维生素A", 0.60f, "μg");
            //mg
            dt.Rows.Add("类胡萝卜素", 1.58f, "μg");
            //mgα-TE
            dt.Rows.Add("维生素E", 1.84f, "mg");
            //mg
            dt.Rows.Add("维生素B1", 2.22f, "mg");
            //mg
            dt.Rows.Add("维生素B2", 0.98f, "mg");
            //mg
            dt.Rows.Add("烟酸", 0.52f, "NE");
            //mg 视黄醇
            dt.Rows.Add("视黄醇", 0.65f, "μg");

            //维生素D
            //μg cμg
            dt.Rows.Add("维生素D", 0.59f, "μg");

            //矿物质
            //元/mg
            dt.Rows.Add("钙", 1.56f, "mg");
            //mg
            dt.Rows.Add("磷", 1.74f, "mg");
            //mg
            dt.Rows.Add("钾", 1.65f, "mg");
            //mg
            dt.Rows.Add("钠", 2.78f, "mg");
            //mg
            dt.Rows.Add("镁", 0.49f, "mg");
            //mg
            dt.Rows.Add("铁", 2.14f, "mg");
            //mg
            dt.Rows.Add("锌", 2.47f, "mg");
            //mg
            dt.Rows.Add("铜", 3.77f, "mg");
            //元/μg
            dt.Rows.Add("硒", 2.54f, "μg");
            //元/μg
            dt.Rows.Add("碘", 2.36f, "μg");
            //元/μg
            dt.Rows.Add("锰", 1.48f, "μg");

            //营养质量指数
            //rINL
            dt.Rows.Add("膳食纤维/脂肪", 2.68f, "");
            //mg
            dt.Rows.Add("视黄醇/胡萝卜素", 3.06f, "");
            //mgα-TE
            dt.Rows.Add("维生素E/脂肪", 2.95f, "");
            //mg
            dt.Rows.Add("维生素B1/1000kcal", 2.95f, "");
            //mg
            dt.Rows.Add("维生素B2/1000kcal", 2.79f, "");
            //mg
            dt.Rows.Add("烟酸/1000kcal", 2.36f, "");
            //mg 视黄醇
            dt.Rows.Add("视黄醇/1000kcal", 2.12f, "");

            //维生素D
            //μg cμg
            dt.Rows.Add("维生素D/1000kcal", 4.44f, "μg");

            //矿物质
            //元/mg
            dt.Rows.Add("钙/1000kcal", 4.1f, "mg");
            //mg
            dt.Rows.Add("磷/1000kcal", 4.04f, "mg");
            //mg
            dt.Rows.Add("钾/1000kcal", 4f, "mg");
            //mg
            dt.Rows.Add("钠/1000kcal", 2.27f, "mg");

            // The per-1000kcal rows keep their price exactly as written; no scaling by energy
            // happens in this method.
            dt.Rows.Add("镁/1000kcal", 2.36f, "mg");
            //mg
            dt.Rows.Add("铁/1000kcal", 0.54f, "mg");
            //mg
            dt.Rows.Add("锌/1000kcal", 2.74f, "mg");
            //mg
            dt.Rows.Add("铜/1000kcal", 6.67f, "mg");
            //元/μg
            dt.Rows.Add("硒/1000kcal", 10f, "μg");
            #endregion 营养素单位价格(个人-成分营养素/摄入量)

            // When isFood is false, the table ends with the 硒/1000kcal row added just above.
            if (isFood)
            {
                //成分
                dt.Rows.Add("水分", 0.47f, "g");
                dt.Rows.Add("脂肪", 0.35f, "g");
                dt.Rows.Add("碳水化合物", 0.18f, "g");
                // Several units in this group use the ASCII spelling ug, which as a string differs
                // from the μg used earlier, so any match on Unit treats the two spellings as
                // different.
                dt.Rows.Add("钙", 0.42f, "ug");
                dt.Rows.Add("磷", 0.26f, "ug");
                dt.Rows.Add("钾", 0.32f, "mg");
                dt.Rows.Add("铁", 0.47f, "mg");
                dt.Rows.Add("钠", 0.35f, "ug");
                dt.Rows.Add("锌", 0.18f, "ug");
                dt.Rows.Add("维C", 0.35f, "ug");
                dt.Rows.Add("V胡萝卜素", 0.26f, "ug");

                //营养成分(收获期)  活重鲜重
                dt.Rows.Add("蛋白质", 0.39f, "g");
                // This group repeats 钙, 磷, 钾, 铁 and 钠 with the unit g. With isFood true the table
                // holds four 钙 rows in all: two from the fixed section, one from the group above
                // and this one.
                dt.Rows.Add("钙", 0.42f, "g");
                dt.Rows.Add("磷", 0.26f, "g");
                dt.Rows.Add("钾", 0.32f, "g");
                dt.Rows.Add("铁", 0.47f, "g");
                dt.Rows.Add("钠", 0.18f, "g");
                dt.Rows.Add("镁", 0.35f, "g");
            }

            // Columns come back in the order Name, Price, Unit, and rows keep their insertion
            // order, so the fixed rows always come before the isFood groups.
            return dt;
        }
    }
}
