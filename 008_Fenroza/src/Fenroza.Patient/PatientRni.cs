/*
 * Reads, saves and deletes PATIENT_RNI rows keyed by PATEINT_RNI_ID, through a fresh PatientRni
 * bound to DatabaseHelper.DefaultDb and the BasicObject helpers. One GetPatientRni overload
 * fetches rows by that key. The other fetches a patient visit's rows, newest LOG_DATE first, and
 * can limit them to entries logged on or before a given date.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class PatientRni : BasicObject
    {
        public PatientRni()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "PATIENT_RNI";
            this.Keys = new System.Collections.ArrayList();
            // PATEINT_RNI_ID is the single key column and the same name the id lookup below
            // filters on.
            this.Keys.Add("PATEINT_RNI_ID");
        }

        #endregion
        /// <summary>
        /// 删除病人饮食信息（修正）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeletePatientRni(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                PatientRni patientRni = new PatientRni();
                patientRni.DB = db;
                // All rows of obj are removed through one Delete call, with no explicit
                // transaction.
                result = patientRni.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取病人饮食信息（修正）
        /// </summary>
        /// <param name="pateintRniId"></param>
        /// <returns></returns>
        public static DataTable GetPatientRni(string pateintRniId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatientRni patientRni = new PatientRni();
            patientRni.DB = db;
            // A null id takes this branch and is escaped to '', giving PATEINT_RNI_ID=''.
            if (pateintRniId != string.Empty)
            {
                return patientRni.GetObjs("PATEINT_RNI_ID='" + SqlText.Escape(pateintRniId) + "'");
            }
            else
            {
                return patientRni.GetObjs(string.Empty);
            }
        }

        public static DataTable GetPatientRni(string patientId, string visitId,string logDate)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatientRni patientRni = new PatientRni();
            patientRni.DB = db;
      
                // patientId and visitId are filtered even when empty. A non-empty logDate X adds
                // LOG_DATE<=X, so the first row is the visit's latest entry at or before X. In
                // both branches the ORDER BY LOG_DATE DESC is appended to the filter text handed
                // to GetObjs.
                if (logDate != string.Empty)
                {
                    return patientRni.GetObjs("PATIENT_ID='" + SqlText.Escape(patientId) + "' AND VISIT_ID='" + SqlText.Escape(visitId) + "' AND LOG_DATE<='" + SqlText.Escape(logDate) + "' ORDER BY LOG_DATE DESC");
                }
                else
                {
                    return patientRni.GetObjs("PATIENT_ID='" + SqlText.Escape(patientId) + "' AND VISIT_ID='" + SqlText.Escape(visitId) + "' ORDER BY LOG_DATE DESC");
                }

        }
        /// <summary>
        /// 新建或保存病人饮食信息（修正）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SavePatientRni(System.Data.DataTable obj)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                OLEDB db = DatabaseHelper.DefaultDb;
                PatientRni patientRni = new PatientRni();
                patientRni.DB = db;
                // Save gets the whole table in one call outside any explicit transaction, and its
                // result is returned unchanged.
                result = patientRni.Save(obj);
            }

            return result;
        }

        ~PatientRni()
        {
        }
    }
}
