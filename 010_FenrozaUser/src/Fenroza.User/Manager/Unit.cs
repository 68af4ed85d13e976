/*
 * Manages the UNIT_INFO hierarchy, where a unit is keyed on UNIT_CODE, can also be found by
 * UNIT_ID, and points to its parent through UPPER_CODE. Reads, deletes, order swaps and next-child
 * codes work as in Privilege. The three save paths differ. One replaces a unit's whole code
 * subtree in a transaction. One saves and then rewrites card numbers in PAT_MASTER_INDEX when the
 * unit's id or format changes. One saves and copies the unit name onto USER_INFO rows of that
 * department.
 */
using System;
using System.Collections;
using System.Data;

using Fenroza.Data;


namespace Fenroza.User
{
	/// <summary>
	/// 单位信息表
	/// </summary>
	class UnitInfo:BasicObject
	{
		public UnitInfo()
		{
			Init();
		}

		#region BasicObject 成员
		private string _upperCode = "0";
		private void Init()
		{
			TableName = "UNIT_INFO";

			Keys = new ArrayList();
			Keys.Add("UNIT_CODE");
		}
		#endregion

		/// <summary>
		/// 改变排序序号
		/// </summary>
		/// <param name="code1"></param>
		/// <param name="sn1"></param>
		/// <param name="code2"></param>
		/// <param name="sn2"></param>
		/// <returns></returns>
		public static string ChangeSerialIndex(string code1, string sn1, string code2, string sn2)
		{
			// This is the same swap as Privilege.ChangeSerialIndex, applied to UNIT_INFO: code1
			// takes sn2 and code2 takes sn1 in one transaction.
			string oper_Ret = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();
				int count = 0;

				count = count + db.ExeNonQuery("UPDATE UNIT_INFO SET SERIAL_INDEX='" + UserHelper.EscapeSql(sn2) + "' WHERE UNIT_CODE='" + UserHelper.EscapeSql(code1) + "' ");
				count = count + db.ExeNonQuery("UPDATE UNIT_INFO SET SERIAL_INDEX='" + UserHelper.EscapeSql(sn1) + "' WHERE UNIT_CODE='" + UserHelper.EscapeSql(code2) + "' ");
				db.CommitTransaction();
				oper_Ret = "1|" + count.ToString() + "|更新成功！";
			}
			catch (Exception ex)
			{
				oper_Ret = "0|" + ex.Message;
			}
			finally
			{
				db.CloseConnection();
			}
			return oper_Ret;
		}

		/// <summary>
		/// 删除单位信息
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeleteUnitInfo(DataTable obj)
		{
			string errmsg = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|删除失败：传入的记录行数不能为空！";
				return errmsg;
			}

			UnitInfo so = new UnitInfo();
			so.DB = db;
			
			return so.Delete(obj);
		}

		/// <summary>
		/// 取得单位信息
		/// </summary>
		/// <param name="unitCode">单位代码</param>
		/// <returns></returns>
		public static DataTable GetUnitInfo(string unitCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;

			UnitInfo so = new UnitInfo();
			so.DB = db;
			// One argument is compared with both UNIT_CODE and UNIT_ID, so a unit can be looked up
			// by either. If one unit's id equals another unit's code, both rows come back.
			if (unitCode!=string.Empty)
				return so.GetObjs("UNIT_CODE='" + UserHelper.EscapeSql(unitCode) + "' OR UNIT_ID='" + UserHelper.EscapeSql(unitCode) + "'");
			else
				return so.GetObjs(string.Empty);
		}

		/// <summary>
		/// 获取指定单位的所有直属下级单位或授权下级单位ID
		/// </summary>
		/// <param name="upperCode">单位的上级单位</param>
		/// <returns>单位信息表</returns>
		public static DataTable GetUnitByUpper(string upperCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;

			UnitInfo so = new UnitInfo();
			so.DB = db;
			// Returns the units whose parent is the argument read as a UNIT_CODE, plus the units
			// whose parent is the code of any unit with that UNIT_ID.
			if(upperCode!=string.Empty)
				return so.GetObjs("UPPER_CODE='" + UserHelper.EscapeSql(upperCode) + "' OR UPPER_CODE IN(SELECT UNIT_CODE FROM UNIT_INFO WHERE UNIT_ID='" + UserHelper.EscapeSql(upperCode) + "')");
			else
				return so.GetObjs(string.Empty);
		}
		/// <summary>
		/// 取得某单位ID的下一个记录ID
		/// </summary>
		/// <param name="upperCode">父结点的编码</param>
		/// <returns>子结点的编码</returns>
		public static string GetMaxUnitChildNo(string upperCode)
		{
			string childNo = string.Empty;

			string strSql = string.Empty;
			strSql = "SELECT MAX(UNIT_CODE) AS MAX_NO FROM UNIT_INFO WHERE UPPER_CODE='" + UserHelper.EscapeSql(upperCode) + "' ";

			OLEDB db = DatabaseHelper.DefaultDb;
			DataTable dtTemp = db.GetDataTable(strSql);
			// Numbering works as in Privilege.GetMaxPriChildNo: parent "02" with highest child
			// "0203" gives "0204", and no children gives "0201".
			if(dtTemp.Rows.Count>0)
			{
				childNo = dtTemp.Rows[0]["MAX_NO"].ToString().Trim();
				if(childNo==string.Empty)
				{
					childNo = upperCode + "01";
				}
				else
				{
					childNo = childNo.Substring(upperCode.Length);
                    childNo = (int.Parse(childNo) + 1).ToString("00");
                    childNo = upperCode + childNo;
				}
			}
			else
			{
				childNo = upperCode + "01";
			}
			return childNo;
		}
		/// <summary>
		/// 保存单位信息表
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <param name="oldUnitId">原自定义ID</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUnitInfo(DataTable obj, string oldUnitId)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();

				UnitInfo so = new UnitInfo();
				so.DB =db;

				string unitCode = obj.Rows[0]["UNIT_CODE"].ToString();
				DataTable sonUnits = so.GetObjs("UNIT_CODE LIKE '" + UserHelper.EscapeSql(oldUnitId) + "%'");
				// The LIKE pattern matches a prefix, so oldUnitId "0102" also removes "010201" and
				// every deeper code. Save then runs in the same transaction, so a failure rolls
				// back this delete as well.
				so.Delete("UNIT_CODE LIKE '" + UserHelper.EscapeSql(oldUnitId) + "%'");
				BasicObject.ThrowException(so.Save(obj));
				db.CommitTransaction();

				errmsg = "1|单位信息更改成功，重新登录后修改生效！";
			}
			catch (Exception e)
			{
				errmsg = "0|" + e.Message;
				db.RollbackTransaction();
			}
			finally
			{
				db.CloseConnection();
			}

			return errmsg;
		}
		/// <summary>
		/// 保存单位信息表
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUnitInfo(DataTable obj)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();


				// The stored row is read before Save overwrites it, because its UNIT_ID and
				// FORMAT_STR are the old values the card rewrite needs. Only the first row of obj
				// drives this lookup.
				DataTable dt = GetUnitInfo(obj.Rows[0]["UNIT_CODE"].ToString().Trim());


				UnitInfo so = new UnitInfo();
				so.DB = db;
				errmsg = so.Save(obj);

				BasicObject.ThrowException(errmsg);

				if (dt != null && dt.Rows.Count > 0)
				{
					string oldId = dt.Rows[0]["UNIT_ID"].ToString().Trim();
					string oldFormatStr = dt.Rows[0]["FORMAT_STR"].ToString().Trim();

					string newId = obj.Rows[0]["UNIT_ID"].ToString().Trim();
					string newFormatStr = obj.Rows[0]["FORMAT_STR"].ToString().Trim();

					string sql = string.Empty;
					// When the new format is not longer, m characters after the old id are
					// dropped. For example, oldId "A1" with old format "0000" and new format "00"
					// gives m = 2, and CARD_NO "A1000123" keeps its right 8-2-2 = 4 characters,
					// "0123", after newId.
					if (oldFormatStr.Length >= newFormatStr.Length)
					{
						int m = oldFormatStr.Length - newFormatStr.Length;
						sql = "UPDATE PAT_MASTER_INDEX SET CARD_NO='" + UserHelper.EscapeSql(newId) + "' + RIGHT(CARD_NO, LEN(CARD_NO)-LEN('" + UserHelper.EscapeSql(oldId) + "')-" + m + ") WHERE CARD_UNIT='" + UserHelper.EscapeSql(oldId) + "'";
						db.ExeNonQuery(sql);
					}
					else
					{
						// A longer format inserts the new format's extra tail after the new id.
						// Old "00" and new "0000" add "00", so "A112" becomes newId + "00" + "12".
						sql = "UPDATE PAT_MASTER_INDEX SET CARD_NO='" + UserHelper.EscapeSql(newId) + "' + '" + UserHelper.EscapeSql(newFormatStr.Substring(oldFormatStr.Length)) + "' + RIGHT(CARD_NO, LEN(CARD_NO)-LEN('" + UserHelper.EscapeSql(oldId) + "')) WHERE CARD_UNIT='" + UserHelper.EscapeSql(oldId) + "'";
						db.ExeNonQuery(sql);
					}
					// CARD_UNIT moves to the new id only after the CARD_NO updates, because those
					// updates select rows by the old CARD_UNIT. Running this update first would
					// leave them matching nothing.
					sql = "UPDATE PAT_MASTER_INDEX SET CARD_UNIT='" + UserHelper.EscapeSql(newId) + "' WHERE CARD_UNIT='" + UserHelper.EscapeSql(oldId) + "'";
					db.ExeNonQuery(sql);
				}

				db.CommitTransaction();
			}
			catch (Exception e)
			{
				errmsg = "0|" + e.Message;
				db.RollbackTransaction();
			}
			finally
			{
				db.CloseConnection();
			}

			return errmsg;
		}
		/// <summary>
		/// 新增保存单位信息表
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUnitInfoNew(DataTable obj)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}
			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				UnitInfo so = new UnitInfo();
				so.DB = db;
				errmsg = so.Save(obj);

				BasicObject.ThrowException(errmsg);

				// Users whose DEPT_CODE equals the unit's UNIT_CODE get its UNIT_NAME copied into
				// DEPT_NAME. No transaction is begun in this method, and an exception from either
				// step returns "0|" plus its message.
				string strSql = "UPDATE USER_INFO SET DEPT_NAME='" + UserHelper.EscapeSql(obj.Rows[0]["UNIT_NAME"].ToString().Trim()) + "' WHERE DEPT_CODE='" + UserHelper.EscapeSql(obj.Rows[0]["UNIT_CODE"].ToString().Trim()) + "' ";
				db.ExeNonQuery(strSql);
			}
			catch (Exception e)
			{
				errmsg = "0|" + e.Message;
			}
			return errmsg;
		}

		~UnitInfo()
		{
		}
	}
}
