/*
 * Data-access classes for diabetes, diet and patient tables. Each class ties one table name and
 * key list to BasicObject and offers static Delete, Get and Save entry points. Most static methods
 * build a fresh instance, attach DatabaseHelper.DefaultDb, and then either hand a DataTable to the
 * inherited Delete, Save or Insert, or pass a WHERE condition to GetObjs. The patient queries and
 * card-number helpers instead build a full SELECT for GetDataTable. Write results are strings
 * whose first '|' field is "1" for success and "0" for failure, and empty input tables are refused
 * with a "0|0|..." string. Methods that touch several tables open a connection and run all steps
 * in one transaction, roll back on any exception, and close the connection in finally.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	/// <summary>
	/// 糖尿病其他信息
	/// </summary>
	class DiseaseOther : BasicObject
	{
        /// <summary>
        /// Maps DISEASE_OTHER. The table name and key list are set on construction, before any
        /// static helper assigns DB and calls into BasicObject. Each helper creates its own
        /// instance, so no state is shared between calls.
        /// </summary>
        public DiseaseOther()
		{
            Init();
		}

        private void Init()
		{
			TableName = "DISEASE_OTHER";
			// Each instance gets its own new ArrayList, with DISEASE_ID as the single key column.
			Keys = new ArrayList();
			Keys.Add("DISEASE_ID");
		}
		/// <summary>
		/// 删除糖尿病其他信息记录
		/// </summary>
		/// <param name="obj">待删除的DataTable</param>
		/// <returns>1|ok---成功，0|msg---失败</returns>
		public static String DeleteDiseaseOther(DataTable obj)
		{
			String msg = String.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			// An empty table is refused with a "0|0|..." result string before the inherited Delete
			// is reached. A null table is not checked, and reading Rows would throw
			// NullReferenceException.
			if(obj.Rows.Count < 1)
			{
				msg = "0|0|删除失败：传入的记录行数不能为空！";
				return msg;
			}
			// A new instance is bound to the default connection object, and the inherited Delete
			// result string is returned unchanged.
			DiseaseOther current = new DiseaseOther(); 
			current.DB = db;
			return current.Delete(obj);
		}

		/// <summary>
		/// 得到糖尿病其他信息记录
		/// </summary>
		/// <param name="diseaseId">疾病标识</param>
		/// <returns>记录集</returns>
		public static DataTable GetDiseaseOther(String diseaseId)
		{
			OLEDB db = DatabaseHelper.DefaultDb;
			DiseaseOther current = new DiseaseOther(); 
			current.DB = db;
			// There is no empty-string branch here, unlike the other getters in this file: an
			// empty id still produces the condition DISEASE_ID=''.
			return current.GetObjs("DISEASE_ID='" + SqlText.Escape(diseaseId) + "'");
		}

		/// <summary>
		/// 保存糖尿病其他信息记录
		/// </summary>
		/// <param name="obj">待保存的DataTable</param>
		/// <returns>1|ok---成功，0|msg---失败</returns>
		public static String SaveDiseaseOther(DataTable obj)
		{
			String msg = String.Empty;
			// Same empty-table rule as delete, with a save-specific message; the database object
			// is fetched only after this check.
			if (obj.Rows.Count < 1)
			{
				msg = "0|0|保存失败：传入的记录行数不能为空！";
				return msg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;
			DiseaseOther current = new DiseaseOther(); 
			current.DB = db;
			// The Save result string is passed back as is; its first '|' field tells success (1)
			// or failure (0).
			return current.Save(obj);
		}

        ~DiseaseOther()
        {
        }
	}
    /// <summary>
    /// 食物GI
    /// </summary>
    class FoodGi : BasicObject
    {
        /// <summary>
        /// Maps FOOD_GI with the single key FOOD_GI_ID; the static helpers follow the same create,
        /// bind and call pattern as DiseaseOther.
        /// </summary>
        public FoodGi()
        {
            Init();
        }

        private void Init()
        {
            TableName = "FOOD_GI";
            Keys = new ArrayList();
            Keys.Add("FOOD_GI_ID");
        }
        /// <summary>
        /// 删除食物GI记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteFoodGi(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            // Rejects an empty table with "0|0|..." so the inherited Delete never sees zero rows.
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            FoodGi current = new FoodGi();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 得到食物GI记录
        /// </summary>
        /// <param name="foodGiId">食物GI标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetFoodGi(String foodGiId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            FoodGi current = new FoodGi();
            current.DB = db;
            // An empty id switches to an empty condition for GetObjs instead of filtering on
            // FOOD_GI_ID=''.
            if (foodGiId != String.Empty)
                return current.GetObjs("FOOD_GI_ID='" + SqlText.Escape(foodGiId) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 保存食物GI记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveFoodGi(DataTable obj)
        {
            String msg = String.Empty;
            // Same empty-table guard as the delete helper, returning the save failure text.
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            FoodGi current = new FoodGi();
            current.DB = db;
            return current.Save(obj);
        }

        ~FoodGi()
        {
        }
    }


    /// <summary>
	/// 住院病人信息
	/// </summary>
	class PatsInHospital : BasicObject
    {
        /// <summary>
        /// Maps PATS_IN_HOSPITAL. The class also carries the multi-table patient routines: a
        /// cascading delete, a combined save of master, visit and custom info, the patient search
        /// queries, and a per-table history query guarded by CheckIdentifier.
        /// </summary>
        public PatsInHospital()
        {
            Init();
        }

        private void Init()
        {
            TableName = "PATS_IN_HOSPITAL";
            Keys = new ArrayList();
            Keys.Add("PATIENT_ID");
            // Composite key: a row is identified by the pair PATIENT_ID and VISIT_ID.
            Keys.Add("VISIT_ID");
        }

        /// <summary>
        /// 删除住院病人信息记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeletePatsInHospital(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            // The in-hospital delete and the master-index delete share one connection and
            // transaction, so an exception in either step rolls back both.
            try
            {
                db.CreateConnection();
                db.BeginTransaction();
                PatsInHospital current = new PatsInHospital();
                current.DB = db;
                msg = current.Delete(obj);

                // Only a result whose first '|' field is "1" triggers the master delete. For
                // example "1|ok" passes, while "0|..." skips it and becomes the method's return
                // value.
                if (msg.Split('|')[0].Trim() == "1")
                {
                    // The PAT_MASTER_INDEX delete uses the PATIENT_ID of the first row only. If
                    // the table holds rows of other patients, their master records are not removed
                    // here.
                    db.ExeNonQuery("DELETE FROM PAT_MASTER_INDEX WHERE PATIENT_ID='" + SqlText.Escape(obj.Rows[0]["PATIENT_ID"].ToString()) + "'");
                }
                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                // The exception text replaces any earlier result, giving "0|" followed by the
                // message.
                msg = "0|" + ex.Message;
            }
            finally
            {
                // Runs on every path, after either commit or rollback.
                db.CloseConnection();
            }

            return msg;

        }

        /// <summary>
        /// 得到住院病人信息记录
        /// </summary>
        /// <param name="patientId">病人标识</param>
        /// <param name="visitId">就诊号</param>
        /// <returns>记录集</returns>
        public static DataTable GetPatsInHospital(String patientId, String visitId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatsInHospital current = new PatsInHospital();
            current.DB = db;
            // Four branches cover both ids, patient only, visit only, and neither. An empty string
            // means that key is not filtered, and with neither key GetObjs gets an empty
            // condition.
            if (patientId != String.Empty)
            {
                if (visitId != String.Empty)
                    return current.GetObjs("PATIENT_ID='" + SqlText.Escape(patientId) + "' AND VISIT_ID='" + SqlText.Escape(visitId) + "'");
                else
                    return current.GetObjs("PATIENT_ID='" + SqlText.Escape(patientId) + "'");
            }
            else
            {
                if (visitId != String.Empty)
                    return current.GetObjs("VISIT_ID='" + SqlText.Escape(visitId) + "'");
                else
                    return current.GetObjs(String.Empty);
            }
        }


        /// <summary>
        /// 保存住院病人信息记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SavePatsInHospital(DataTable obj)
        {
            String msg = String.Empty;
            // Empty-table guard; no connection work is done when it fails.
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            PatsInHospital current = new PatsInHospital();
            current.DB = db;
            return current.Save(obj);
        }

        /// <summary>
        /// 保存病人的信息
        /// </summary>
        /// <param name="patMasterIndex">主记录表Datatable</param>
        /// <param name="patsInHospital">明细表Datatble</param>
        /// <param name="customInfo">自定义信息DataTable</param>
        /// <param name="customType">自定义类型</param>
        /// <returns></returns>
        public static String SavePatientInfo(DataTable patMasterIndex, DataTable patsInHospital, DataTable customInfo, String customType)
        {
            String msg = String.Empty;
            // Both the master table and the in-hospital table must have rows. customInfo is not
            // checked for rows here and may be empty.
            if (patMasterIndex.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的第一个对象记录行数不能为空！";
                return msg;
            }
            if (patsInHospital.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的第二个对象记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                // Master index, in-hospital row, custom-info delete and custom-info insert all run
                // in this order inside one transaction. The master record is therefore written
                // before the visit row that refers to it.
                db.BeginTransaction();

                PatMasterIndex patCurrent = new PatMasterIndex();
                patCurrent.DB = db;
                // Each Save result goes to BasicObject.ThrowException. If that call throws, the
                // catch below rolls back every step done so far.
                BasicObject.ThrowException(patCurrent.Save(patMasterIndex));

                PatsInHospital inCurrent = new PatsInHospital();
                inCurrent.DB = db;

                BasicObject.ThrowException(inCurrent.Save(patsInHospital));

                //先删除原有的自定义信息
                String customObjectId = patsInHospital.Rows[0]["PATIENT_ID"].ToString().Trim() + patsInHospital.Rows[0]["VISIT_ID"].ToString().Trim();
                // The custom-info owner key is the trimmed PATIENT_ID followed directly by the
                // trimmed VISIT_ID of the first visit row, with no separator, so "P001 " and " 3"
                // give "P0013". All existing rows for this type and owner are deleted first, so
                // the save replaces the whole set; an empty customInfo just clears it.
                String sql = "DELETE FROM CUSTOM_INFO WHERE CUSTOM_TYPE='" + SqlText.Escape(customType) + "' AND OBJECT_ID='" + SqlText.Escape(customObjectId) + "'";
                db.ExeNonQuery(sql);
                if (customInfo.Rows.Count > 0)
                {
                    CustomInfo ciCurrent = new CustomInfo();
                    ciCurrent.DB = db;
                    // Insert is used because the matching rows were deleted just above, so every
                    // incoming row is new.
                    BasicObject.ThrowException(ciCurrent.Insert(customInfo));
                }
                // The success text is set before commit. If commit throws, the catch overwrites it
                // with the failure message.
                msg = "1|保存成功！";
                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Any failure above ends here with "0|" plus the exception message, including
                // failures raised by ThrowException.
                msg = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }

            return msg;
        }

        /// <summary>
        /// 按病人获得病人的基本信息
        /// </summary>
        /// <param name="patientId">病人标识</param>
        /// <param name="visitId">这次住院标识</param>
        /// <returns></returns>
        public static DataTable GetPatientInfo(String patientId, String visitId)
        {
            // Forwards to the eight-argument overload with every other filter empty, which gives a
            // lookup by patient and visit only.
            return GetPatientInfo(patientId, visitId, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// 按病人姓名获得病人的基本信息
        /// </summary>
        /// <param name="dateFromStr">开始日期</param>
        /// <param name="dateToStr">结束日期</param>
        /// <param name="cardNo">病人卡号（身份证号）</param>
        /// <param name="patientName">病人姓名</param>
        /// <param name="unitCode">录入单位特征码</param>
        /// <param name="userNo">录入职工号</param>
        /// <returns></returns>
        public static DataTable GetPatientInfo(String dateFromStr, String dateToStr, String cardNo, String patientName, String unitCode, String userNo)
        {
            // Passes empty patient and visit ids and an empty follow-up flag to the nine-argument
            // overload. Only the date, card, name, unit and operator filters can apply.
            return GetPatientInfo(String.Empty, String.Empty, dateFromStr, dateToStr, cardNo, patientName, String.Empty, unitCode, userNo);
        }

        /// <summary>
        /// 按病人姓名获得病人的基本信息
        /// </summary>
        /// <param name="dateFromStr">开始日期</param>
        /// <param name="dateToStr">结束日期</param>
        /// <param name="cardNo">病人卡号（身份证号）</param>
        /// <param name="patientName">病人姓名</param>
        /// <param name="followupVist">是否有访视记录：0无，1有，空---不传条件</param>
        /// <param name="unitCode">录入单位特征码</param>
        /// <param name="userNo">录入职工号</param>
        /// <returns></returns>
        public static DataTable GetPatientInfo(String dateFromStr, String dateToStr, String cardNo, String patientName, String followupVist, String unitCode, String userNo)
        {
            // Same as the six-argument form, but the follow-up flag is passed through to the
            // nine-argument overload.
            return GetPatientInfo(String.Empty, String.Empty, dateFromStr, dateToStr, cardNo, patientName, followupVist, unitCode, userNo);
        }

        /// <summary>
        /// 按病人获得病人的基本信息
        /// </summary>
        /// <param name="patientId">病人标识</param>
        /// <param name="visitId">这次住院标识</param>
        /// <param name="dateFromStr">开始日期</param>
        /// <param name="dateToStr">结束日期</param>
        /// <param name="cardNo">病人卡号（身份证号）</param>
        /// <param name="patientName">病人姓名</param>
        /// <param name="unitCode">录入单位特征码</param>
        /// <param name="userNo">录入职工号</param>
        /// <returns></returns>
        public static DataTable GetPatientInfo(String patientId, String visitId, String dateFromStr, String dateToStr, String cardNo, String patientName, String unitCode, String userNo)
        {
            // Fills the follow-up flag with an empty string; all other values keep their order.
            return GetPatientInfo(patientId, visitId, dateFromStr, dateToStr, cardNo, patientName, String.Empty, unitCode, userNo);
        }

        /// <summary>
        /// 按病人获得病人的基本信息
        /// </summary>
        /// <param name="patientId">病人标识</param>
        /// <param name="visitId">这次住院标识</param>
        /// <param name="dateFromStr">开始日期</param>
        /// <param name="dateToStr">结束日期</param>
        /// <param name="cardNo">病人卡号（身份证号）</param>
        /// <param name="patientName">病人姓名</param>
        /// <param name="followupVist">是否有访视记录：0无，1有，空---不传条件</param>
        /// <param name="unitCode">录入单位特征码</param>
        /// <param name="userNo">录入职工号</param>
        /// <returns></returns>
        public static DataTable GetPatientInfo(String patientId, String visitId, String dateFromStr, String dateToStr, String cardNo, String patientName, String followupVist, String unitCode, String userNo)
        {
            // Joins PAT_MASTER_INDEX to PATS_IN_HOSPITAL on PATIENT_ID. A patient appears once per
            // visit row, and a patient with no visit row is not returned.
            OLEDB db = DatabaseHelper.DefaultDb;
            String sql = String.Empty;
            sql = " SELECT   PAT.*,  " +
                " PATS.VISIT_ID,  " +
                " PATS.DEPT_NAME,  " +
                " PATS.BED_NO,  " +
                " PATS.WARD_CODE,  " +
                " PATS.DIAGNOSIS,  " +
                " PATS.DIAGNOSIS_CODE,  " +
                " PATS.DIAGNOSIS_OTHER,  " +
                " PATS.COMMENT  " +
                " FROM   PAT_MASTER_INDEX PAT, PATS_IN_HOSPITAL PATS ";
            sql += " WHERE PAT.PATIENT_ID=PATS.PATIENT_ID ";
            // Each non-empty argument appends one AND condition and empty ones add nothing, so a
            // call with all empties returns the whole join.
            String where = String.Empty;
            if (patientId != String.Empty) { where += " AND PATS.PATIENT_ID='" + SqlText.Escape(patientId) + "'"; }
            if (visitId != String.Empty) { where += " AND PATS.VISIT_ID='" + SqlText.Escape(visitId) + "'"; }
            // Date bounds are inclusive and compared as quoted literals, so the strings must be in
            // a form the database can compare against CREATE_DATE.
            if (dateFromStr != String.Empty) { where += " AND CREATE_DATE>='" + SqlText.Escape(dateFromStr) + "'"; }
            if (dateToStr != String.Empty) { where += " AND CREATE_DATE<='" + SqlText.Escape(dateToStr) + "'"; }
            // Card number and name are substring matches wrapped in %, while the unit code below
            // is a prefix match. For example, unit "3201" matches creator units "3201" and
            // "320105".
            if (cardNo != String.Empty) { where += " AND CARD_NO LIKE '%" + SqlText.Escape(cardNo) + "%'"; }
            if (patientName != String.Empty) { where += " AND PATIENT_NAME LIKE '%" + SqlText.Escape(patientName) + "%'"; }
            // Keeps patients that have any PHYSICAL_EXAMINATION row with this FOLLOWUP_VISIT
            // value, whatever visit that row belongs to.
            if (followupVist != String.Empty) { where += " AND PATS.PATIENT_ID IN (SELECT PATIENT_ID FROM PHYSICAL_EXAMINATION WHERE FOLLOWUP_VISIT='" + SqlText.Escape(followupVist) + "')"; }
            if (userNo != String.Empty) { where += " AND PAT.OPERATOR='" + SqlText.Escape(userNo) + "'"; }
            if (unitCode != String.Empty) { where += " AND PAT.CREATOR_UNIT LIKE '" + SqlText.Escape(unitCode) + "%'"; }
            sql += where;
            // Rows come back ordered by department and then by bed number.
            sql += " ORDER BY DEPT_NAME, BED_NO ";
            return db.GetDataTable(sql);
        }

        /// <summary>
        /// 按病人获得病人的基本信息
        /// </summary>
        /// <param name="createFrom">建档开始日期</param>
        /// <param name="createTo">建档结束日期</param>
        /// <param name="sex">性别</param>
        /// <param name="birthFrom">出生日期开始</param>
        /// <param name="birthTo">出生日期终止</param>
        /// <param name="followupVisit">是否有访视记录：0无，1有，空---不传条件</param>
        /// <param name="bmiFrom">BMI开始值</param>
        /// <param name="bmiTo">BMI终止值</param>
        /// <param name="diagnosis">确定的诊断</param>
        /// <param name="unitCode">录入单位特征码</param>
        /// <param name="userNo">录入职工号</param>
        /// <returns></returns>
        public static DataTable GetPatientInfo(String createFrom, String createTo, String sex, String birthFrom, String birthTo,
            String followupVisit, String bmiFrom, String bmiTo,
            String diagnosis, String unitCode, String userNo)
        {
            // Returns only PAT.* columns from the same join and has no ORDER BY. A patient with
            // several visit rows can appear more than once, once per matching visit.
            String sql = "SELECT   PAT.*   " +
                "FROM   PAT_MASTER_INDEX PAT, PATS_IN_HOSPITAL PATS " +
                "WHERE       PAT.PATIENT_ID = PATS.PATIENT_ID ";
            if (createFrom != String.Empty) { sql += "         AND PAT.CREATE_DATE >= '" + SqlText.Escape(createFrom) + "' "; }
            if (createTo != String.Empty) { sql += "         AND PAT.CREATE_DATE <= '" + SqlText.Escape(createTo) + "' "; }
            if (sex != String.Empty) { sql += "         AND PAT.SEX = '" + SqlText.Escape(sex) + "' "; }
            if (birthFrom != String.Empty) { sql += "         AND PAT.DATE_OF_BIRTH >= '" + SqlText.Escape(birthFrom) + "' "; }
            if (birthTo != String.Empty) { sql += "         AND PAT.DATE_OF_BIRTH <= '" + SqlText.Escape(birthTo) + "' "; }
            // Diagnosis is an exact match on PATS.DIAGNOSIS_CODE, not a text search.
            if (diagnosis != String.Empty) { sql += "         AND PATS.DIAGNOSIS_CODE = '" + SqlText.Escape(diagnosis) + "' "; }
            if (userNo != String.Empty) { sql += "         AND PAT.OPERATOR='" + SqlText.Escape(userNo) + "'"; }
            if (unitCode != String.Empty) { sql += "         AND PAT.CREATOR_UNIT LIKE '" + SqlText.Escape(unitCode) + "%'"; }
            // Unlike the nine-argument overload, this follow-up subquery is tied to the joined
            // visit through both PATIENT_ID and VISIT_ID. It therefore checks the examination of
            // that specific visit.
            if (followupVisit != String.Empty) { sql += "         AND PAT.PATIENT_ID IN " +
                "                  (SELECT   P.PATIENT_ID " +
                "                     FROM   PHYSICAL_EXAMINATION P " +
                "                    WHERE       FOLLOWUP_VISIT = '" + SqlText.Escape(followupVisit) + "' " +
                "                            AND PATS.PATIENT_ID = P.PATIENT_ID " +
                "                            AND PATS.VISIT_ID = P.VISIT_ID) "; }
            // Either BMI bound alone opens one subquery, and both bounds go into that same
            // subquery, so they must hold on a single examination row of the joined visit. For
            // example, bmiFrom "18.5" with an empty bmiTo adds only BMI >= '18.5'.
            if (bmiFrom != String.Empty || bmiTo != String.Empty)
            {
                sql += "         AND PAT.PATIENT_ID IN " +
                "                  (SELECT   P.PATIENT_ID " +
                "                     FROM   PHYSICAL_EXAMINATION P " +
                "                    WHERE       PATS.PATIENT_ID = P.PATIENT_ID " +
                "                            AND PATS.VISIT_ID = P.VISIT_ID ";
                if (bmiFrom != String.Empty) { sql += "                           AND BMI >= '" + SqlText.Escape(bmiFrom) + "' "; }
                if (bmiTo != String.Empty) { sql += "                           AND BMI <= '" + SqlText.Escape(bmiTo) + "' "; }
                // Closes the subquery opened above; it stays inside this block so the parentheses
                // always balance.
                sql+= " ) ";
            }
            OLEDB db = DatabaseHelper.DefaultDb;
            return db.GetDataTable(sql);
        }
        /// <summary>
        /// 得到病人的频次明细
        /// </summary>
        /// <param name="patientId">病人标识</param>
        /// <param name="visitId">这次住院标识</param>
        /// <param name="tableName">表名</param>
        /// <param name="keyField">主键字段</param>
        /// <param name="dateField">日期字段</param>
        /// <returns></returns>
        public static DataTable GetPatientHis(String patientId, String visitId, String tableName, String keyField, String dateField)
        {
            // Generic history query over a caller-named table. The key and date columns are
            // aliased to MASTER_CODE and LOG_DATE, so callers read every table through the same
            // two column names.
            OLEDB db = DatabaseHelper.DefaultDb;
            // Table and column names cannot be given as quoted literals, so each one passes
            // through CheckIdentifier first. An invalid name throws ArgumentException before any
            // query runs. Patient and visit ids are always filtered, even when empty.
            String sql = "SELECT " + CheckIdentifier(keyField, "keyField") + " AS MASTER_CODE, " + CheckIdentifier(dateField, "dateField") + " AS LOG_DATE FROM " + CheckIdentifier(tableName, "tableName") + " WHERE PATIENT_ID='" + SqlText.Escape(patientId) + "' AND VISIT_ID='" + SqlText.Escape(visitId) + "' ";
            return db.GetDataTable(sql);
        }

        /// <summary>
        /// Accepts a trimmed name made of letters, digits, '_', '$', '#' and single dots between
        /// parts, and returns it trimmed. For example, " dbo.PATS " returns "dbo.PATS", while
        /// "1ABC", ".ABC", "ABC.", "A..B" and "A B" all throw. A null or blank name becomes empty
        /// and fails the length test.
        /// </summary>
        private static String CheckIdentifier(String name, String paramName)
        {
            String value = name == null ? String.Empty : name.Trim();
            // The length is tested first, and && stops evaluation on an empty string, so value[0]
            // and value[value.Length - 1] are never read on an empty string.
            bool valid = value.Length > 0 && !char.IsDigit(value[0]) && value[0] != '.' && value[value.Length - 1] != '.';
            foreach (char c in value)
            {
                // char.IsLetterOrDigit also accepts non-ASCII letters and digits, so a name
                // written in Chinese characters passes this loop.
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '$' || c == '#'))
                {
                    valid = false;
                    break;
                }
            }
            // The ".." check catches empty parts such as "A..B", which the first-character and
            // last-character tests miss.
            if (!valid || value.Contains(".."))
            {
                // The message shows the original untrimmed argument, and paramName tells which of
                // the three inputs was rejected.
                throw new ArgumentException("无效的名称：" + name, paramName);
            }
            return value;
        }

        ~PatsInHospital()
        {
        }
    }
    /// <summary>
	/// 常用食谱名称
	/// </summary>
    class CommonMenuMaster : BasicObject
    {
        /// <summary>
        /// Maps COMMON_MENU_MASTER keyed by CM_MENU_ID. The New variants also maintain the
        /// COMMON_MENU_DETAIL rows of the same menu inside one transaction.
        /// </summary>
        public CommonMenuMaster()
        {
            Init();
        }

        private void Init()
        {
            TableName = "COMMON_MENU_MASTER";
            Keys = new ArrayList();
            Keys.Add("CM_MENU_ID");
        }
        /// <summary>
        /// 删除常用食谱名称记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteCommonMenuMaster(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            // Removes master rows only and leaves COMMON_MENU_DETAIL untouched;
            // DeleteCommonMenuMasterNew removes both.
            CommonMenuMaster current = new CommonMenuMaster();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 删除常用食谱名称记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteCommonMenuMasterNew(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            try
            {
                // Details are removed before the master in one transaction. Only the first row's
                // trimmed CM_MENU_ID selects the details, while the master Delete receives every
                // row, so other menus in the table keep their details.
                db.CreateConnection();
                db.BeginTransaction();

                //先删除明细信息
                db.ExeNonQuery("DELETE FROM COMMON_MENU_DETAIL WHERE CM_MENU_ID='" + SqlText.Escape(obj.Rows[0]["CM_MENU_ID"].ToString().Trim()) + "'");

                //再删除表信息
                CommonMenuMaster current = new CommonMenuMaster();
                current.DB = db;
                msg = current.Delete(obj);
                // ThrowException receives the Delete result; if it throws, the catch rolls back
                // the detail delete done above.
                BasicObject.ThrowException(msg);
                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                msg = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }
            return msg;
        }

        /// <summary>
        /// 得到常用食谱名称记录
        /// </summary>
        /// <param name="cmMenuId">食谱标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetCommonMenuMaster(String cmMenuId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            CommonMenuMaster current = new CommonMenuMaster();
            current.DB = db;
            // An empty id gives GetObjs an empty condition instead of matching CM_MENU_ID=''.
            if (cmMenuId != String.Empty)
                return current.GetObjs("CM_MENU_ID='" + SqlText.Escape(cmMenuId) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 得到常用食谱名称记录
        /// </summary>
        /// <param name="categoryCode">类别代码</param>
        /// <returns>记录集</returns>
        public static DataTable GetCommonMenuMasterBy(String categoryCode)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            CommonMenuMaster current = new CommonMenuMaster();
            current.DB = db;
            // Filters menus by exact CATEGORY_CODE; an empty code passes an empty condition.
            if (categoryCode != String.Empty)
                return current.GetObjs("CATEGORY_CODE='" + SqlText.Escape(categoryCode) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 保存常用食谱名称记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveCommonMenuMaster(DataTable obj)
        {
            String msg = String.Empty;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            CommonMenuMaster current = new CommonMenuMaster();
            current.DB = db;
            return current.Save(obj);
        }

        /// <summary>
        /// 保存常用食谱名称记录
        /// </summary>
        /// <param name="master">主表的DataTable</param>
        /// <param name="detail">明细表的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveCommonMenuMasterNew(DataTable master, DataTable detail)
        {
            String msg = String.Empty;
            // Only master is checked for rows; detail goes to Insert without a row check.
            if (master.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;

            try
            {
                // The steps save the master, clear that menu's details, then insert the new ones,
                // all in one transaction, so the detail set is replaced rather than merged.
                db.CreateConnection();
                db.BeginTransaction();

                //先插入表数据
                CommonMenuMaster cmm = new CommonMenuMaster();
                cmm.DB = db;
                BasicObject.ThrowException(cmm.Save(master));

                //现在删除表数据
                db.ExeNonQuery("DELETE FROM COMMON_MENU_DETAIL WHERE CM_MENU_ID='" + SqlText.Escape(master.Rows[0]["CM_MENU_ID"].ToString().Trim()) + "'");

                //最后插入明细数据
                CommonMenuDetail cmd = new CommonMenuDetail();
                // Details were cleared only for the first master row's CM_MENU_ID. Detail rows
                // carrying another menu id are inserted without that menu's old details being
                // removed.
                cmd.DB = db;
                msg = cmd.Insert(detail);
                BasicObject.ThrowException(msg);
                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                msg = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }

            return msg;
        }

        ~CommonMenuMaster()
        {
        }
    }
    /// <summary>
	/// 常用食谱食品
	/// </summary>
	class CommonMenuDetail : BasicObject
    {
        public CommonMenuDetail()
        {
            // Maps COMMON_MENU_DETAIL, the food rows that belong to a common menu.
            Init();
        }

        private void Init()
        {
            TableName = "COMMON_MENU_DETAIL";
            Keys = new ArrayList();
            Keys.Add("CM_MENU_ID");
            // Both CM_MENU_ID and FOOD_ID are keys, so a detail row is identified by the pair.
            Keys.Add("FOOD_ID");
        }
        /// <summary>
        /// 删除常用食谱食品记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteCommonMenuDetail(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            CommonMenuDetail current = new CommonMenuDetail();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 得到常用食谱食品记录
        /// </summary>
        /// <param name="cmMenuId">食谱标识</param>
        /// <param name="foodId">食品标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetCommonMenuDetail(String cmMenuId, String foodId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            CommonMenuDetail current = new CommonMenuDetail();
            current.DB = db;
            // Four branches cover menu and food, menu only, food only, and neither; an empty value
            // means that key is not filtered.
            if (cmMenuId != String.Empty)
            {
                if (foodId != String.Empty)
                    return current.GetObjs("CM_MENU_ID='" + SqlText.Escape(cmMenuId) + "' AND FOOD_ID='" + SqlText.Escape(foodId) + "'");
                else
                    return current.GetObjs("CM_MENU_ID='" + SqlText.Escape(cmMenuId) + "'");
            }
            else
            {
                if (foodId != String.Empty)
                    return current.GetObjs("FOOD_ID='" + SqlText.Escape(foodId) + "'");
                else
                    return current.GetObjs(String.Empty);
            }
        }

        /// <summary>
        /// 保存常用食谱食品记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveCommonMenuDetail(DataTable obj)
        {
            String msg = String.Empty;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            CommonMenuDetail current = new CommonMenuDetail();
            current.DB = db;
            return current.Save(obj);
        }

        ~CommonMenuDetail()
        {
        }
    }

    /// <summary>
	/// 能量平衡
	/// </summary>
	class EnergyBalance : BasicObject
    {
        public EnergyBalance()
        {
            // Maps ENERGY_BALANCE with the single key ENERGY_BALANCE_ID, using the same static
            // create, bind and call pattern.
            Init();
        }

        private void Init()
        {
            TableName = "ENERGY_BALANCE";
            Keys = new ArrayList();
            Keys.Add("ENERGY_BALANCE_ID");
        }
        /// <summary>
        /// 删除能量平衡记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteEnergyBalance(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            EnergyBalance current = new EnergyBalance();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 得到能量平衡记录
        /// </summary>
        /// <param name="energyBalanceId">能量平衡标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetEnergyBalance(String energyBalanceId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            EnergyBalance current = new EnergyBalance();
            current.DB = db;
            // An empty id gives GetObjs an empty condition instead of filtering on
            // ENERGY_BALANCE_ID=''.
            if (energyBalanceId != String.Empty)
                return current.GetObjs("ENERGY_BALANCE_ID='" + SqlText.Escape(energyBalanceId) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 保存能量平衡记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveEnergyBalance(DataTable obj)
        {
            String msg = String.Empty;
            // Empty-table guard returning the "0|0|..." save failure text.
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            EnergyBalance current = new EnergyBalance();
            current.DB = db;
            return current.Save(obj);
        }

        ~EnergyBalance()
        {
        }
    }


    /// <summary>
	/// 所有人员主记录索引
	/// </summary>
	class PatMasterIndex : BasicObject
    {
        public PatMasterIndex()
        {
            // Maps PAT_MASTER_INDEX keyed by PATIENT_ID. SavePatientInfo writes this table and
            // DeletePatsInHospital deletes from it, each within its own transaction.
            Init();
        }

        private void Init()
        {
            TableName = "PAT_MASTER_INDEX";
            Keys = new ArrayList();
            Keys.Add("PATIENT_ID");
        }
        /// <summary>
        /// 删除所有人员主记录索引记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeletePatMasterIndex(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            PatMasterIndex current = new PatMasterIndex();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 得到所有人员主记录索引记录
        /// </summary>
        /// <param name="patientId">病人标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetPatMasterIndex(String patientId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatMasterIndex current = new PatMasterIndex();
            current.DB = db;
            // An empty patient id gives GetObjs an empty condition instead of matching
            // PATIENT_ID=''.
            if (patientId != String.Empty)
                return current.GetObjs("PATIENT_ID='" + SqlText.Escape(patientId) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 按卡号查询
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <returns>记录集</returns>
        public static DataTable GetPatMasterIndexBy(String cardNo)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatMasterIndex current = new PatMasterIndex();
            current.DB = db;
            // Exact CARD_NO match here, unlike the substring match the patient search uses.
            if (cardNo != String.Empty)
                return current.GetObjs("CARD_NO='" + SqlText.Escape(cardNo) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 得到所有人员主记录索引记录
        /// </summary>
        /// <param name="patientName">病人姓名或组号</param>
        /// <returns>记录集</returns>
        public static DataTable GetPatMasterIndexByName(String patientName)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            String sql = String.Empty;
            sql = "SELECT * FROM PAT_MASTER_INDEX PAT ";
            if (patientName != String.Empty)
            {
                // One search term is matched as a substring of either PATIENT_NAME or GROUP_NO.
                // With an empty term the WHERE clause is left out.
                sql += " WHERE PATIENT_NAME LIKE '%" + SqlText.Escape(patientName) + "%' OR GROUP_NO LIKE '%" + SqlText.Escape(patientName) + "%' ";
            }
            // Ordered by creation date, then group number, then name.
            sql += " ORDER BY CREATE_DATE, GROUP_NO, PATIENT_NAME ";

            return db.GetDataTable(sql);
        }

        /// <summary>
        /// 得到所有人员主记录索引记录
        /// </summary>
        /// <param name="createFrom">开始日期</param>
        /// <param name="createTo">结束日期</param>
        /// <returns>记录集</returns>
        public static DataTable GetPatMasterIndex(String createFrom, String createTo)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatMasterIndex current = new PatMasterIndex();
            current.DB = db;
            // Four branches give an inclusive range, a lower bound only, an upper bound only, or
            // no condition.
            if (createFrom != String.Empty)
            {
                if (createTo != String.Empty)
                    return current.GetObjs("CREATE_DATE>='" + SqlText.Escape(createFrom) + "' AND CREATE_DATE<='" + SqlText.Escape(createTo) + "'");
                else
                    return current.GetObjs("CREATE_DATE>='" + SqlText.Escape(createFrom) + "'");
            }
            else
            {
                if (createTo != String.Empty)
                    return current.GetObjs("CREATE_DATE<='" + SqlText.Escape(createTo) + "'");
                else
                    return current.GetObjs(String.Empty);
            }
        }

        /// <summary>
        /// 得到所有人员主记录索引记录
        /// </summary>
        /// <param name="createFrom">开始日期</param>
        /// <param name="createTo">结束日期</param>
        /// <param name="unitCode">录入单位特征码</param>
        /// <param name="userNo">录入职工号</param>
        /// <returns>记录集</returns>
        public static DataTable GetPatMasterIndex(String createFrom, String createTo, String unitCode, String userNo)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            PatMasterIndex current = new PatMasterIndex();
            current.DB = db;
            // Every filter is appended with a leading " AND " so that the conditions can be joined
            // in any combination.
            String where = String.Empty;
            if (createFrom != String.Empty)
            {
                where += " AND CREATE_DATE>='" + SqlText.Escape(createFrom) + "' ";
            }
            if (createTo != String.Empty)
            {
                where += " AND CREATE_DATE<='" + SqlText.Escape(createTo) + "' ";
            }
            if (unitCode != String.Empty)
            {
                where += " AND CREATOR_UNIT LIKE '" + SqlText.Escape(unitCode) + "%' ";
            }
            if (userNo != String.Empty)
            {
                where += " AND OPERATOR='" + SqlText.Escape(userNo) + "' ";
            }
            // Trim removes the leading space and Substring(3) drops the first "AND". For example,
            // " AND OPERATOR='7' " becomes " OPERATOR='7'".
            if (where != String.Empty)
            {
                where = where.Trim().Substring(3);
            }
            // With no filters, the empty condition reaches GetObjs unchanged.
            return current.GetObjs(where);
        }


        /// <summary>
        /// 保存所有人员主记录索引记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SavePatMasterIndex(DataTable obj)
        {
            String msg = String.Empty;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            PatMasterIndex current = new PatMasterIndex();
            current.DB = db;
            return current.Save(obj);
        }

        /// <summary>
        /// 得到下一个病人卡号
        /// </summary>
        /// <returns></returns>
        public static String GetNextNo()
        {
            // The next card number is one more than the largest CARD_NO, padded to at least six
            // digits.
            String sql = "SELECT MAX(CARD_NO) AS MAX_NO FROM PAT_MASTER_INDEX ";
            OLEDB db = DatabaseHelper.DefaultDb;
            DataTable dt = db.GetDataTable(sql);
            String tmp = String.Empty;
            int ino = 0;
            if (dt.Rows.Count > 0)
            {
                // An empty maximum, as when the table has no card numbers, gives 1, returned as
                // "000001".
                if (dt.Rows[0]["MAX_NO"].ToString().Trim() == String.Empty)
                {
                    ino++;
                }
                else
                {
                    tmp = dt.Rows[0]["MAX_NO"].ToString().Trim();
                    // If the maximum is not a plain integer, TryParse leaves ino at 0 and the
                    // result is "000001". "000041" becomes 41, then 42, and is returned as
                    // "000042". A value past six digits, such as "1234567", returns "1234568"
                    // without padding.
                    int.TryParse(tmp, out ino);
                    ino++;
                }
            }
            else
            {
                ino++;
            }
            return ino.ToString("000000");
        }

        /// <summary>
        /// 得到下一个病人卡号
        /// </summary>
        /// <returns></returns>
        public static String GetPatientNextNo(string unitId, string format)
        {
            // The maximum is taken only over card numbers that start with unitId, so each prefix
            // keeps its own sequence.
            String sql = "SELECT MAX(CARD_NO) AS MAX_NO FROM PAT_MASTER_INDEX WHERE CARD_NO LIKE '" + SqlText.Escape(unitId) + "%' ";
            OLEDB db = DatabaseHelper.DefaultDb;
            DataTable dt = db.GetDataTable(sql);
            String tmp = String.Empty;
            int ino = 0;
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["MAX_NO"].ToString().Trim() == String.Empty)
                {
                    ino++;
                }
                else
                {
                    tmp = dt.Rows[0]["MAX_NO"].ToString().Trim();
                    // Strips the prefix before parsing. With unitId "A01" and format "0000", a
                    // maximum of "A010007" becomes "0007", then 7, then 8, and is returned as
                    // "A010008".
                    tmp = tmp.Substring(unitId.Length);
                    int.TryParse(tmp, out ino);
                    ino++;
                }
            }
            else
            {
                ino++;
            }
            // format is any .NET numeric format string from the caller, applied to the counter
            // after the prefix.
            return unitId + ino.ToString(format);
        }

        ~PatMasterIndex()
        {
        }
    }

    /// <summary>
	/// 营养摄入审评
	/// </summary>
	class Dris : BasicObject
    {
        public Dris()
        {
            // Maps DRIS with the single key DRIS_ID, using the same static create, bind and call
            // pattern.
            Init();
        }

        private void Init()
        {
            TableName = "DRIS";
            Keys = new ArrayList();
            Keys.Add("DRIS_ID");
        }
        /// <summary>
        /// 删除营养摄入审评记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteDris(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            Dris current = new Dris();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 得到营养摄入审评记录
        /// </summary>
        /// <param name="drisId">营养摄入审评标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetDris(String drisId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            Dris current = new Dris();
            current.DB = db;
            // An empty id gives GetObjs an empty condition instead of filtering on DRIS_ID=''.
            if (drisId != String.Empty)
                return current.GetObjs("DRIS_ID='" + SqlText.Escape(drisId) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 保存营养摄入审评记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveDris(DataTable obj)
        {
            String msg = String.Empty;
            // Empty-table guard returning the "0|0|..." save failure text.
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            Dris current = new Dris();
            current.DB = db;
            return current.Save(obj);
        }

        ~Dris()
        {
        }
    }

    /// <summary>
	/// 单项食物
	/// </summary>
	class SingleFood : BasicObject
    {
        public SingleFood()
        {
            // Maps SINGLE_FOOD with the single key SINGLE_FOOD_ID, using the same static create,
            // bind and call pattern.
            Init();
        }

        private void Init()
        {
            TableName = "SINGLE_FOOD";
            Keys = new ArrayList();
            Keys.Add("SINGLE_FOOD_ID");
        }
        /// <summary>
        /// 删除单项食物记录
        /// </summary>
        /// <param name="obj">待删除的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String DeleteSingleFood(DataTable obj)
        {
            String msg = String.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|删除失败：传入的记录行数不能为空！";
                return msg;
            }
            SingleFood current = new SingleFood();
            current.DB = db;
            return current.Delete(obj);
        }

        /// <summary>
        /// 得到单项食物记录
        /// </summary>
        /// <param name="singleFoodId">单项食物标识</param>
        /// <returns>记录集</returns>
        public static DataTable GetSingleFood(String singleFoodId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            SingleFood current = new SingleFood();
            current.DB = db;
            // An empty id gives GetObjs an empty condition instead of filtering on
            // SINGLE_FOOD_ID=''.
            if (singleFoodId != String.Empty)
                return current.GetObjs("SINGLE_FOOD_ID='" + SqlText.Escape(singleFoodId) + "'");
            else
                return current.GetObjs(String.Empty);
        }

        /// <summary>
        /// 保存单项食物记录
        /// </summary>
        /// <param name="obj">待保存的DataTable</param>
        /// <returns>1|ok---成功，0|msg---失败</returns>
        public static String SaveSingleFood(DataTable obj)
        {
            String msg = String.Empty;
            // Empty-table guard; no database object is fetched when it fails.
            if (obj.Rows.Count < 1)
            {
                msg = "0|0|保存失败：传入的记录行数不能为空！";
                return msg;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            SingleFood current = new SingleFood();
            current.DB = db;
            return current.Save(obj);
        }

        ~SingleFood()
        {
        }
    }
}
