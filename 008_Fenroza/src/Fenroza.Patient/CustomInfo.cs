/*
 * Reads rows of CUSTOM_INFO, whose key is the three columns CUSTOM_TYPE, SUBJECT_ID and OBJECT_ID,
 * filtered by whichever of those values the caller supplies.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class CustomInfo : BasicObject
    {
        public CustomInfo()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "CUSTOM_INFO";
            // This order is the order of the AND terms in key conditions built by BasicObject.
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("CUSTOM_TYPE");
            this.Keys.Add("SUBJECT_ID");
            this.Keys.Add("OBJECT_ID");
        }

        #endregion
        /// <summary>
        /// 获取个案资料
        /// </summary>
        /// <param name="customType"></param>
        /// <param name="subjectId"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public static DataTable GetCustomInfo(string customType, string subjectId, string objectId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            CustomInfo customInfo = new CustomInfo();
            customInfo.DB = db;
            // Each non-empty argument adds one AND term. An empty one leaves that column
            // unfiltered, and if all are empty, every row is returned.
            string where = string.Empty;
            if (customType != string.Empty)
            {
                where += " AND CUSTOM_TYPE='" + SqlText.Escape(customType) + "' ";
            }
            if (subjectId != string.Empty)
            {
                where += " AND SUBJECT_ID='" + SqlText.Escape(subjectId) + "' ";
            }
            if (objectId != string.Empty)
            {
                where += " AND OBJECT_ID='" + SqlText.Escape(objectId) + "' ";
            }
            if (where != string.Empty)
            {
                where = where.Trim().Substring(3);
            }
            return customInfo.GetObjs(where);
        }

        ~CustomInfo()
        {
        }
    }
}
