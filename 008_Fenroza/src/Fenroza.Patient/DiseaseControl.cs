/*
 * Reads nutrient-control rows from the DISEASE_CONTROL table. GetDiseaseControl makes a new
 * instance, binds it to the default database and hands a filter string to the inherited GetObjs.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DiseaseControl : BasicObject
    {
        public DiseaseControl()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "DISEASE_CONTROL";
            // DISEASE_ID and ITEM_CODE together form the key, so one disease can hold many control
            // rows, one per ITEM_CODE.
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DISEASE_ID");
            this.Keys.Add("ITEM_CODE");
        }

        #endregion
        /// <summary>
        /// 获取疾病营养素控制
        /// </summary>
        /// <param name="diseaseId"></param>
        /// <returns></returns>
        public static DataTable GetDiseaseControl(string diseaseId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DiseaseControl diseaseControl = new DiseaseControl();
            diseaseControl.DB = db;
            // An empty id passes an empty filter instead of a DISEASE_ID match.
            if (diseaseId != string.Empty)
            {
                return diseaseControl.GetObjs("DISEASE_ID='" + SqlText.Escape(diseaseId) + "'");
            }
            else
            {
                return diseaseControl.GetObjs(string.Empty);
            }
        }

        ~DiseaseControl()
        {
        }
    }
}
