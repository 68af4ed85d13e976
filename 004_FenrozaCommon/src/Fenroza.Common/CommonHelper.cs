/*
 * Exposes the category dictionary operations and table-schema lookup as public static methods,
 * passing each call's arguments straight to CategoryDict or DatabaseHelper and returning their
 * result unchanged. CategoryDict has no access modifier and is therefore internal, so these
 * wrappers are how other assemblies reach it.
 */
using System.Data;
using Fenroza.Data;

namespace Fenroza.Common
{
	/// <summary>
	/// CommonHelper 的摘要说明。
	/// </summary>
	public class CommonHelper
	{
		/// <summary>
		/// Has nothing to set up, since every member is static.
		/// </summary>
		public CommonHelper()
		{
		}

        
        public static string ChangeSerialIndex(string code1, string sn1, string code2, string sn2)
        {
            return CategoryDict.ChangeSerialIndex(code1, sn1, code2, sn2);
        }
       

        public static string DeleteCategoryDict(DataTable obj)
		{
            return CategoryDict.DeleteCategoryDict(obj);
		}

        
        
        
        /// <summary>
        /// An empty code returns the whole table.
        /// </summary>
        public static DataTable GetCategoryDict(string categoryCode)
		{
            return CategoryDict.GetCategoryDict(categoryCode);
		}
        
        /// <summary>
        /// 根据表名获取表Schema
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public static DataTable GetSchema(string tableName)
        {
            return DatabaseHelper.GetSchema(tableName);
        }


        public static DataTable GetCategoryByUpperCode(string upperCode)
        {
            return CategoryDict.GetCategoryByUpperCode(upperCode);
        }

        public static string GetMaxCateChildNo(string upperCode)
        {
            return CategoryDict.GetMaxCateChildNo(upperCode);
        }

        public static string SaveCategoryDict(DataTable obj)
		{
            return CategoryDict.SaveCategoryDict(obj);
		}


    }
}
