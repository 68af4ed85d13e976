using System;
using System.Data;

using Fenroza.Data;

namespace Fenroza.User
{
	/// <summary>
	/// 权限信息模块的数据库操作进管理
	/// </summary>
	public class UserHelper
	{
		/// <summary>
		/// 数据库连接字串
		/// </summary>
		public static string ConnectionString = string.Empty;
		
		/// <summary>
		/// 数据库类型
		/// </summary>
		public static string DbType = string.Empty;
		
		/// <summary>
		/// 取得一个供系统缺省访问的OLEDB数据库连接对象
		/// </summary>
		public static OLEDB DefaultDb
		{
			get
			{
				if (ConnectionString == string.Empty)
				{
					ConnectionString = DatabaseHelper.GetConfigConnectionStr("connectionString", "admin", "DB_PASSWORD_PLACEHOLDER", out DbType);
				}
				OLEDB db = new OLEDB(ConnectionString);
				db.DBType = DbType;
				return db;
				
			}
		}

		/// <summary>
		/// 将字符串转义为可放入SQL单引号内的文本
		/// </summary>
		/// <param name="value">原字符串</param>
		/// <returns>转义后的字符串</returns>
		internal static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 改变权限信息的排序序号
		/// </summary>
		/// <param name="code1">代码1</param>
		/// <param name="sn1">排序序号字符串1</param>
		/// <param name="code2">代码2</param>
		/// <param name="sn2">排序序号字符串2</param>
		/// <returns></returns>
		public static string ChangeSerialIndex(string code1,string sn1,string code2,string sn2)
		{
			return Privilege.ChangeSerialIndex(code1,sn1,code2,sn2);
		}
		/// <summary>
		/// 改变单位信息的排序序号
		/// </summary>
		/// <param name="code1">代码1</param>
		/// <param name="sn1">排序序号字符串1</param>
		/// <param name="code2">代码2</param>
		/// <param name="sn2">排序序号字符串2</param>
		/// <returns></returns>
		public static string ChangeUnitSerialIndex(string code1,string sn1,string code2,string sn2)
		{
			return UnitInfo.ChangeSerialIndex(code1,sn1,code2,sn2);
		}
		/// <summary>
		/// 删除用户信息
		/// </summary>
		/// <param name="obj">用户信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeleteUserInfo(DataTable obj)
		{
			return UserInfo.DeleteUserInfo(obj);
		}
		/// <summary>
		/// 删除权限信息
		/// </summary>
		/// <param name="obj">权限信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeletePrivilege(DataTable obj)
		{
			return Privilege.DeletePrivilege(obj);
		}
		/// <summary>
		/// 删除用户组信息
		/// </summary>
		/// <param name="obj">用户组信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeleteGroupInfo(DataTable obj)
		{
            return GroupInfo.DeleteGroupInfo(obj);
		}
		/// <summary>
		/// 删除单位信息
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeleteUnitInfo(DataTable obj)
		{
			return UnitInfo.DeleteUnitInfo(obj);
		}

		/// <summary>
		/// 取得表结构
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <returns></returns>
		public static DataTable GetSchema(string tableName)
		{
			return DatabaseHelper.GetSchema(tableName);
		}
		/// <summary>
		/// 取得用户信息
		/// </summary>
		/// <param name="userId">用户Id</param>
		/// <returns></returns>
		public static DataTable GetUserInfo(string userId)
		{
			return UserInfo.GetUserInfo(userId);
		}
		/// <summary>
		/// 取得权限信息
		/// </summary>
		/// <param name="privilegeCode">权限代码</param>
		/// <returns></returns>
		public static DataTable GetPrivilege(string privilegeCode)
		{
			return Privilege.GetPrivilege(privilegeCode);
		}
		/// <summary>
		/// 取得组信息
		/// </summary>
		/// <param name="groupCode">用户组代码</param>
		/// <returns></returns>
		public static DataTable GetGroupInfo(string groupCode)
		{
			return GroupInfo.GetGroupInfo(groupCode);
		}
		/// <summary>
		/// 取得指定权限或指定组的权限定义信息
		/// </summary>
		/// <param name="privilegeCode">权限代码</param>
		/// <param name="groupCode">用户组代码</param>
		/// <returns></returns>
		public static DataTable GetGroupVsPrivilege(string privilegeCode, string groupCode)
		{
			return GroupVsPrivilege.GetGroupVsPrivilege(privilegeCode, groupCode);
		}
		/// <summary>
		/// 取得指定用户或指定组的权限定义信息
		/// </summary>
		/// <param name="userId">用户ID</param>
		/// <param name="groupCode">组代码</param>
		/// <returns></returns>
		public static DataTable GetGroupVsUser(string userId, string groupCode)
		{
			return GroupVsUser.GetGroupVsUser(userId, groupCode);
		}
		/// <summary>
		/// 取得指定操作员的权限信息
		/// </summary>
		/// <param name="userId">操作员Id</param>
		/// <returns></returns>
		public static DataTable GetPriByUser(string userId)
		{
			return Privilege.GetPriByUser(userId);
		}
		/// <summary>
		/// 取得单位信息
		/// </summary>
		/// <param name="unitCode">单位代码</param>
		/// <returns></returns>
		public static DataTable GetUnitInfo(string unitCode)
		{
			return UnitInfo.GetUnitInfo(unitCode);
		}
		/// <summary>
		/// 获取指定单位的所有直属下级单位或授权下级单位ID
		/// </summary>
		/// <param name="upperCode">单位的上级单位</param>
		/// <returns></returns>
		public static DataTable GetUnitByUpper(string upperCode)
		{
			return UnitInfo.GetUnitByUpper(upperCode);
		}
		/// <summary>
		/// 取得指定条件下的用户信息
		/// </summary>
		/// <param name="deptCode">部门代码</param>
		/// <param name="userNo">操作员工号</param>
		/// <returns></returns>
		public static DataTable GetUsers(string deptCode, string userNo)
		{
			return UserInfo.GetUsers(deptCode, userNo);
		}
		/// <summary>
		/// 取得指定政治面貌代码的信息
		/// </summary>
		/// <param name="politicalCode">政治面貌代码</param>
		/// <returns></returns>
		public static DataTable GetPoliticalDict(string politicalCode)
		{
			return PoliticalDict.GetPoliticalDict(politicalCode);
		}
		/// <summary>
		/// 取得某权限ID的下一个记录ID
		/// </summary>
		/// <param name="upperCode">父结点的编码</param>
		/// <returns>子结点的编码</returns>
		public static string GetMaxPriChildNo(string upperCode)
		{
			return Privilege.GetMaxPriChildNo(upperCode);
		}
		/// <summary>
		/// 取得下一个组的编码
		/// </summary>
		/// <returns>下一个组的编码</returns>
		public static string GetMaxGroupCode()
		{
			return GroupInfo.GetMaxGroupCode();
		}
		/// <summary>
		/// 取得某单位的下级单位下一个最大编码
		/// </summary>
		/// <param name="upperCode">父结点的编码</param>
		/// <returns>子结点的编码</returns>
		public static string GetMaxUnitChildNo(string upperCode)
		{
			return UnitInfo.GetMaxUnitChildNo(upperCode);
		}

		/// <summary>
		/// 取得用户登录信息
		/// </summary>
		/// <param name="userName">用户名</param>
		/// <param name="password">口令</param>
		/// <param name="userInfo">输出的用户信息</param>
		/// <returns></returns>
		public static string GetLoginInfo(string userName, string password, out DataTable userInfo)
		{
			return UserInfo.GetLoginInfo(userName, password, out userInfo);
		}
		/// <summary>
		/// 取得用户信息
		/// </summary>
		/// <param name="userName">用户名</param>
		/// <returns></returns>
		public static DataTable GetUserByName(string userName)
		{
			return UserInfo.GetUserByName(userName);
		}
		/// <summary>
		/// 保存用户信息表
		/// </summary>
		/// <param name="obj">用户信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUserInfo(DataTable obj)
		{
			return UserInfo.SaveUserInfo(obj);
		}
		/// <summary>
		/// 保存权限信息表
		/// </summary>
		/// <param name="obj">权限信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SavePrivilege(DataTable obj)
		{
			return Privilege.SavePrivilege(obj);
		}
		/// <summary>
		/// 保存用户组信息
		/// </summary>
		/// <param name="obj">用户组信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveGroupInfo(DataTable obj)
		{
			return GroupInfo.SaveGroupInfo(obj);
		}
		/// <summary>
		/// 保存用户组信息及用户组的权限表
		/// </summary>
		/// <param name="group">用户组信息表</param>
		/// <param name="groupVsPri">用户组与权限的关系表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveGroupAndPri(DataTable group, DataTable groupVsPri)
		{
            return GroupInfo.SaveGroupAndPri(group, groupVsPri);
		}
		/// <summary>
		/// 保存用户信息及权限表
		/// </summary>
		/// <param name="userInfo"></param>
		/// <param name="groupVsUser">用户和组的关系表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUserInfoAndGroup(DataTable userInfo, DataTable groupVsUser)
		{
			return UserInfo.SaveUserInfoAndGroup(userInfo, groupVsUser);
		}

		/// <summary>
		/// 保存单位信息表
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUnitInfo(DataTable obj)
		{
			return UnitInfo.SaveUnitInfo(obj);
		}
		/// <summary>
		/// 保存单位信息表
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <param name="oldUnitId">原自定义ID</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUnitInfo(DataTable obj, string oldUnitId)
		{
			return UnitInfo.SaveUnitInfo(obj, oldUnitId);
		}
		/// <summary>
		/// 新增保存单位信息表
		/// </summary>
		/// <param name="obj">单位信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveUnitInfoNew(DataTable obj)
		{
			return UnitInfo.SaveUnitInfoNew(obj);
		}

		/// <summary>
		/// 修改用户口令
		/// </summary>
		/// <param name="userId">原用户ID</param>
		/// <param name="password">新口令</param>
		/// <returns>操作编号及消息</returns>
		public static string UpdatePassword(string userId, string password)
		{
			return UserInfo.UpdatePassword(userId, password);
		}
	}
}
