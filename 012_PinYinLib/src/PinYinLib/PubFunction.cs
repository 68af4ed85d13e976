/*
 * Converts Chinese text to pinyin initials by looking each character up in a data table that is
 * loaded once and then shared. FindSinglePY fetches a character's stored readings, FindPY reduces
 * them to their first letters, and GetStringPY combines these letters across the whole string into
 * every possible spelling, joined by commas.
 */
using System;
using System.Collections;
namespace PinYinLib
{
    /// <summary>
    /// 将汉字转换为拼音的类
    /// </summary>
    public static class PYClass
    {
        /// <summary>
        /// Stays null until the first InitPY call, and every later lookup reuses the loaded table.
        /// </summary>
        private static PinYinLib.PinYinDataSet ds = null;   //拼音数据集
        //确保拼音数据集已经获取
        public static void InitPY()
        {
            if (ds != null) return;
            ds = new PinYinDataSet();
            PinYinLib.PinYinDataSetTableAdapters.汉字拼音TableAdapter taObj = new PinYinDataSetTableAdapters.汉字拼音TableAdapter();
            taObj.Fill(ds.汉字拼音);
        }

        //按汉字查找拼音
        public static string FindSinglePY(string HZ)
        {
            InitPY();
            // A character with no row is returned unchanged, so characters missing from the table
            // pass straight through.
            PinYinDataSet.汉字拼音Row r = ds.汉字拼音.FindBy汉字(HZ);
            if (r == null)
                return HZ;
            else
                return r.拼音.Trim();
        }

        //按汉字查找拼音,返回数组
        public static string[] FindPY(string HZ)
        {
            string pString = FindSinglePY(HZ);
            // A character with several readings stores them all in one field, separated by ASCII
            // or full-width commas.
            string[] retArr = pString.Split(new char[] { ',', '，' });
            for (int i = 0; i < retArr.Length; i++)
            {
                // Only the first letter of each reading is kept, and an empty piece stays empty.
                if (retArr[i].Length > 0)
                    retArr[i] = retArr[i].Substring(0, 1);
            }
            return retArr;
        }

        //转换字符串
        public static string GetStringPY(string HZ)
        {
            InitPY();
            string sPy = HZ.Trim();
            ArrayList strPyArray = new ArrayList();  //存储HZ转换成拼音后的所有可能的字母组合
            strPyArray.Add("");
            for (int i = 0; i < HZ.Length; i++)  //遍历字串每个字符
            {
                string[] zonesStr = FindPY(HZ.Substring(i, 1)); //返回每个字符的拼音串
                //下面进行拼音之间的组合：已有的每个组合与该字符的每个读音各组成一个新组合
                int cPas = strPyArray.Count; //目前需转换的字母数
                // Each combination keeps reading 0 in place and gains a copy for every other
                // reading, so [""] with readings x,y becomes ["x","y"], and a next character z
                // turns that into ["xz","yz"].
                for (int j = 0; j < cPas; j++)
                {
                    for (int k = zonesStr.Length - 1; k >= 0; k--)
                    {
                        if (k > 0)
                            strPyArray.Add(strPyArray[j].ToString().Trim() + zonesStr[k].Trim());
                        else
                            strPyArray[j] = strPyArray[j].ToString().Trim() + zonesStr[k].Trim();
                    }
                }
            }
            string str = "";
            // The combinations are joined with commas, giving for example "xz,yz".
            for (int i = 0; i < strPyArray.Count; i++)
            {
                if (str.Trim() != "")
                    str += ",";
                str += strPyArray[i];
            }
            return str;
        }
    }
}
