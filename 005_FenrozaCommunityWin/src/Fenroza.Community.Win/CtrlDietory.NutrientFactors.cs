/*
 * Builds an in-memory lookup table that pairs nutrient labels with a single-precision factor and a
 * unit string, for use by the rest of the partial CtrlDietory control. One private method owns all
 * the data, and each call returns a new DataTable, so callers share no state through it. The row
 * order is fixed: starch and fibre, then vitamins and minerals, then amino acids, then fatty
 * acids. A boolean argument decides whether 18 further fatty-acid rows are appended after the 61
 * base rows.
 */
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Fenroza.Core.Win;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;

namespace Fenroza.Community.Win {
    public partial class CtrlDietory: CtrlBase {

        /// <summary>
        /// NoInlining tells the JIT never to inline this method, so it keeps its own stack frame.
        /// The method returns 61 rows when off is false and 79 when it is true, with the extra rows
        /// at the end. Row positions are stable, so index 0 is always the starch row. No primary
        /// key or uniqueness constraint is set, so adding a duplicate label here would be accepted
        /// silently. Any lookup by label then has to match the exact string, including case,
        /// punctuation and suffixes such as "(n-3)".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateNutrientFactorTable(bool off) {
            // The table is built fresh on every call, so changes a caller makes to it do not carry
            // over to later calls.
            DataTable dt = new DataTable();
            // Column order matters because every Rows.Add below passes a positional object array:
            // label first, factor second, unit third.
            dt.Columns.Add("yw_name", typeof(string));
            // The column is typed float, which is why every factor literal carries an f suffix and
            // is stored as a float. The values range from 0.13 for the fibre row up to 10.0 for
            // the DHA row.
            dt.Columns.Add("g_num", typeof(float));
            // Without an explicit type this column defaults to string. It holds mixed unit labels:
            // gram, microgram and milligram words, and "mg/100g" for the fatty-acid rows. Units
            // are not normalised, so comparing factors across rows needs the unit column too.
            dt.Columns.Add("unit");
            // The first four rows cover starch, dietary fibre, vitamin A and β-carotene. The last
            // two share the factor 0.63 and the microgram unit.
            dt.Rows.Add(new object[] { 
                "淀粉", 
                0.45f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "膳食纤维", 
                0.13f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "维生素A", 
                0.63f, 
                "微克"
            });
            dt.Rows.Add(new object[] { 
                "β-胡萝卜素", 
                0.63f, 
                "微克"
            });
            dt.Rows.Add(new object[] { 
                "硫胺素", 
                0.71f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "核黄素", 
                0.83f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "烟酸", 
                0.59f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "维生素C", 
                0.59f, 
                "毫克"
            });
            // Mineral rows run from here to the chromium row. Selenium, iodine and chromium are in
            // micrograms, and the others are in milligrams.
            dt.Rows.Add(new object[] { 
                "钙", 
                0.67f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "磷", 
                0.67f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "钾", 
                0.67f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "钠", 
                0.83f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "镁", 
                0.83f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "铁", 
                0.83f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "锌", 
                0.56f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "硒", 
                0.63f, 
                "微克"
            });
            dt.Rows.Add(new object[] { 
                "铜", 
                0.71f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "锰", 
                1.51f, 
                "毫克"
            });
            dt.Rows.Add(new object[] { 
                "碘", 
                0.77f, 
                "微克"
            });
            dt.Rows.Add(new object[] { 
                "铬", 
                0.62f, 
                "微克"
            });
            // Amino-acid rows run from here to the tyrosine row, 18 rows in all. Each one is in
            // grams.
            dt.Rows.Add(new object[] { 
                "色氨酸", 
                2.0f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "苏氨酸", 
                2.65f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "异亮氨酸", 
                0.22f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "亮氨酸", 
                5.51f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "赖氨酸", 
                1.63f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "蛋氨酸", 
                0.6f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "苯丙氨酸", 
                1.58f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "缬氨酸", 
                1.84f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "精氨酸", 
                2.22f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "组氨酸", 
                0.98f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "丙氨酸", 
                0.52f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "天冬氨酸", 
                0.65f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "谷氨酸", 
                0.59f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "甘氨酸", 
                1.56f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "脯氨酸", 
                1.74f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "丝氨酸", 
                1.65f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "半胱氨酸", 
                2.78f, 
                "克"
            });
            dt.Rows.Add(new object[] { 
                "酪氨酸", 
                0.49f, 
                "克"
            });
            // These fatty-acid labels use the carbon-count:double-bond-count shorthand. They are
            // plain strings, not parsed, so "20:4" here and "20:4(n-3)" in the optional block are
            // unrelated keys.
            dt.Rows.Add(new object[] { 
                "14:0", 
                2.14f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "16:0", 
                2.47f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "18:0", 
                3.77f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "16:1", 
                2.54f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "18:1", 
                2.36f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "20:1", 
                1.48f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "22:1", 
                2.68f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "18:2", 
                3.06f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "18:3", 
                2.95f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "20:2", 
                2.95f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "20:3", 
                2.79f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "20:4", 
                2.36f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "20:5", 
                2.12f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "22:4", 
                4.44f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "22:5", 
                4.1f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "22:6", 
                4.04f, 
                "mg/100g"
            });
            // These seven named fatty-acid rows end the base set. They sit beside the shorthand
            // rows above, so some fatty acids may appear under both a shorthand label and a name.
            dt.Rows.Add(new object[] { 
                "α-亚油酸", 
                4.0f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "γ-亚油酸", 
                2.27f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "亚麻酸", 
                2.36f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "花生四烯酸", 
                0.54f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "EPA", 
                2.74f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "DPA", 
                6.67f, 
                "mg/100g"
            });
            dt.Rows.Add(new object[] { 
                "DHA", 
                10.0f, 
                "mg/100g"
            });
            // Only when off is true are the extra rows appended. A false argument leaves the table
            // at its 61 base rows, and nothing later in the method depends on this branch.
            if (off) {
                // The optional rows all use "mg/100g", and their factors stay between 0.18 and
                // 0.47. That is well below the base fatty-acid factors.
                dt.Rows.Add(new object[] { 
                    "22:0", 
                    0.47f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "23:0", 
                    0.35f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "24:0", 
                    0.18f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "15:1", 
                    0.42f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "17:1", 
                    0.26f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "24:1", 
                    0.32f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "16:2", 
                    0.47f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "16:3", 
                    0.35f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "16:4", 
                    0.18f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "18:4", 
                    0.35f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "20:4(n-3)", 
                    0.26f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "21:5", 
                    0.39f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "23:5", 
                    0.42f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "24:5", 
                    0.26f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "24:6", 
                    0.32f, 
                    "mg/100g"
                });
                // The 26:0 row is added before 25:0 and 25:1, so these rows are not ordered by
                // chain length. Code that relies on row order should not assume sorting.
                dt.Rows.Add(new object[] { 
                    "26:0", 
                    0.47f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "25:0", 
                    0.18f, 
                    "mg/100g"
                });
                dt.Rows.Add(new object[] { 
                    "25:1", 
                    0.35f, 
                    "mg/100g"
                });
            }
            // The caller owns the returned table, and this method keeps no reference to it.
            return dt;
        }
    }
}
