/*
 * Static helpers that link an XML configuration file to OLE DB access and move DataTables into and
 * out of Access files. The configuration readers and writers load ConfigXMLDoc lazily from
 * ConfigXMLPath, cache it in static state, and resolve each XPath below the document's last
 * top-level node. Connection strings taken from the configuration fill in AppStartupPath and the
 * caller's credentials. DefaultDb and the schema methods rely on ConnectionString, which should be
 * set before first use. Export creates a fresh Access file and then either rebuilds each table as
 * SQL columns and rows, or stores each table as binary blobs that ImportMdbSerialize reads back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using ADODB;
using ADOX;

namespace Fenroza.Data
{
	/// <summary>
	/// DatabaseHelper 的摘要说明。
	/// </summary>
	public class DatabaseHelper
	{

		public static string AppStartupPath = string.Empty;
		public static string ConfigXMLPath = string.Empty;
		/// <summary>
		/// Cached configuration document shared by Get, GetAttribute, Set and SetAttribute; stays
		/// null until the first of them calls LoadXMLDoc.
		/// </summary>
		public static XmlDocument ConfigXMLDoc = null;

		public static string ConnectionString = string.Empty;

		private static OLEDB _DefaultDb;

		/// <summary>
		/// 默认数据库
		/// </summary>
		public static OLEDB DefaultDb
		{
			get
			{
				// Created once from whatever ConnectionString holds at the first get. Later
				// changes to ConnectionString do not reach the cached instance unless the property
				// is first set to null or to a new OLEDB.
				if (_DefaultDb == null)
					_DefaultDb = new OLEDB( ConnectionString );
				return _DefaultDb;
			}
			set
			{
				_DefaultDb = value;
			}
		}

		/// <summary>
		/// 新建数据库（默认数据库的路径、账户和密码）
		/// </summary>
		public static OLEDB NewDb
		{
			get
			{
				// Each get returns a separate OLEDB built from the current ConnectionString,
				// unlike the cached DefaultDb.
				return new OLEDB( ConnectionString );
			}
		}


		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public static object DeserializeObject(byte[] bs, SerializationBinder binder = null)
		{
			object result = null;
			// A null buffer yields null without creating a formatter.
			if (bs == null)
				return result;
			MemoryStream mem = new MemoryStream(bs);
			mem.Position = 0;
			BinaryFormatter bin = new BinaryFormatter();
			if (binder != null)
				bin.Binder = binder;
			result = bin.Deserialize(mem);
			mem.Close();
			return result;
		}

		/// <summary>
		/// Restricts deserialization to a fixed list of types, matched on Type.FullName only; the
		/// assembly name is ignored.
		/// </summary>
		private sealed class ImportBinder : SerializationBinder
		{
			private static readonly Type[] AllowedTypes = new Type[] {
				typeof(DataTable), typeof(PropertyCollection), typeof(SerializationFormat), typeof(Version),
				typeof(System.Collections.ArrayList), typeof(System.Collections.BitArray), typeof(System.Collections.Hashtable),
				typeof(DBNull), typeof(string), typeof(decimal), typeof(DateTime), typeof(TimeSpan), typeof(Guid) };

			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (Type t in AllowedTypes)
					if (t.FullName == typeName)
						return t;
				// Any type name outside the list aborts the whole Deserialize call.
				throw new SerializationException("Type not allowed: " + typeName);
			}
		}

		/// <summary>
		/// 导出数据至Access数据库
		/// </summary>
		/// <param name="tbl"></param>
		/// <param name="fileName"></param>
		/// <param name="tableName"></param>
		/// <param name="password"></param>
		/// <param name="userId"></param>
		public static int ExportMdb(DataTable tbl,string fileName,string tableName,string password,string userId)
		{
			int result=0;
			// Any existing file at fileName is deleted, so the export always starts from an empty
			// database.
			bool exists=File.Exists(fileName);
			if(exists)
			{
				File.Delete(fileName);
			}
			ADOXOperator op=new ADOXOperator();
			ADOX.Catalog catalog = op.CreateAccess(fileName,password,userId);

			// The catalog's own connection is closed and detached before a separate OLEDB
			// connection is opened on the same file.
			ADODB.Connection cn = ((ADOX._Catalog)catalog).ActiveConnection as ADODB.Connection;
			((ADODB._Connection)cn).Close();
			((ADOX._Catalog)catalog).ActiveConnection = null;
			catalog = null;

			OLEDB db=new OLEDB(op.GetAccessConnectionString(fileName,password,userId));

			string strSql="CREATE TABLE "+tableName;
			string columns=string.Empty;
			// With zero columns no parentheses are written, giving "CREATE TABLE T;". Each row
			// then becomes "INSERT INTO T()  VALUES();".
			if(tbl.Columns.Count>0)
				strSql+="( ";
			foreach(DataColumn tmp in tbl.Columns)
			{
				if(columns!=string.Empty)
				{
					columns+=",";
					strSql+=",";
				}
				columns=columns+"["+tmp.ColumnName+"]";
				strSql=strSql+"["+tmp.ColumnName+"]";
				//检测字段类型
				string fieldType=string.Empty;
				// Column types map to Access types: Int32 to int, Int64 to long, String to memo,
				// DateTime to datetime, Single to single, Double to double, and everything else to
				// text. Example: Id (Int32) and Name (String) in table T give "CREATE TABLE T(
				// [Id] int,[Name] memo);".
				switch (Type.GetTypeCode(tmp.DataType))
				{
					case TypeCode.Int32:
						fieldType="int";
						break;
					case TypeCode.Int64:
						fieldType="long";
						break;
					case TypeCode.String:
						fieldType="memo";
						break;
					case TypeCode.DateTime:
						fieldType="datetime";
						break;
					case TypeCode.Single:
						fieldType="single";
						break;
					case TypeCode.Double:
						fieldType="double";
						break;
					default:
						fieldType="text";
						break;
				}					
					
				
				strSql=strSql+" "+fieldType;
			}
			if(tbl.Columns.Count>0)
				strSql+=")";
			strSql+=";";

			db.ExeNonQuery(strSql);

			// One INSERT is built and executed per row, listing every column in order. Every value
			// goes in as a quoted literal, whatever the column type.
			foreach(DataRow tmp in tbl.Rows)
			{
				strSql="INSERT INTO "+tableName;
				strSql=strSql+"("+columns+") ";
				strSql+=" VALUES(";
				for(int i=0;i<tbl.Columns.Count;i++)
				{
					string tmpStr=tmp[i].ToString().Trim();
					// DBNull converts to an empty string and is not a String, so it is written as
					// NULL. An empty or whitespace-only string stays a String and is written as
					// ''.
					if(tmpStr==string.Empty && Type.GetTypeCode(tmp[i].GetType())!=TypeCode.String)
					{
						strSql+=" NULL";
					}
					else
					{
						// Single quotes are doubled. Example: Id 5 and Name O'Neil give "INSERT
						// INTO T([Id],[Name])  VALUES( '5', 'O''Neil');".
						strSql=strSql+" '"+tmpStr.Replace("'","''")+"'";
					}


					if(i<tbl.Columns.Count-1)
						strSql+=",";
				}
				strSql+=");";
				// The total adds up only the INSERT results; the CREATE TABLE result is not
				// counted.
				result+=db.ExeNonQuery(strSql);
			}
			db.Dispose();
			return result;
		}

		/// <summary>
		/// 导出数据至Access数据库
		/// </summary>
		/// <param name="tbls">每个表需要包括表名</param>
		/// <param name="fileName"></param>
		/// <param name="password"></param>
		/// <param name="userId"></param>
		public static int ExportMdb(System.Collections.Generic.List<DataTable> tbls, string fileName, string password, string userId)
		{
			int result=0;
			bool exists=File.Exists(fileName);
			if(exists)
			{
				File.Delete(fileName);
			}
			ADOXOperator op=new ADOXOperator();
			ADOX.Catalog catalog = op.CreateAccess(fileName,password,userId);
			
			ADODB.Connection cn = ((ADOX._Catalog)catalog).ActiveConnection as ADODB.Connection;
			((ADODB._Connection)cn).Close();
			((ADOX._Catalog)catalog).ActiveConnection = null;
			catalog = null;
			
			OLEDB db=new OLEDB(op.GetAccessConnectionString(fileName,password,userId));

			// Each DataTable's own TableName becomes the Access table name, so each table in the
			// list needs a distinct, non-empty name.
			foreach(DataTable table in tbls)
			{

				string strSql="CREATE TABLE "+table.TableName;
				string columns=string.Empty;
				if(table.Columns.Count>0)
					strSql+="( ";
				foreach(DataColumn tmp in table.Columns)
				{
					if(columns!=string.Empty)
					{
						columns+=",";
						strSql+=",";
					}
					columns=columns+"["+tmp.ColumnName+"]";
					strSql=strSql+"["+tmp.ColumnName+"]";
					//检测字段类型
					string fieldType=string.Empty;
					switch (Type.GetTypeCode(tmp.DataType))
					{
						case TypeCode.Int32:
							fieldType="int";
							break;
						case TypeCode.Int64:
							fieldType="long";
							break;
						case TypeCode.String:
							fieldType="memo";
							break;
						case TypeCode.DateTime:
							fieldType="datetime";
							break;
						case TypeCode.Single:
							fieldType="single";
							break;
						case TypeCode.Double:
							fieldType="double";
							break;
						default:
							fieldType="text";
							break;
					}					
					
					
					strSql=strSql+" "+fieldType;
				}
				if(table.Columns.Count>0)
					strSql+=")";
				strSql+=" ";

				db.ExeNonQuery(strSql);

				foreach(DataRow tmp in table.Rows)
				{
					strSql="INSERT INTO "+table.TableName;
					strSql=strSql+"("+columns+") ";
					strSql+=" VALUES(";
					for(int i=0;i<table.Columns.Count;i++)
					{
						string tmpStr=tmp[i].ToString().Trim();
						if(tmpStr==string.Empty && Type.GetTypeCode(tmp[i].GetType())!=TypeCode.String)
						{
							strSql+=" NULL";
						}
						else
						{
							strSql=strSql+" '"+tmpStr.Replace("'","''")+"'";
						}


						if(i<table.Columns.Count-1)
							strSql+=",";
					}
					strSql+=");";
					result+=db.ExeNonQuery(strSql);
				}

			}

			db.Dispose();
			return result;
		}

		/// <summary>
		/// 导出数据至Access数据库
		/// </summary>
		/// <param name="tbls">每个表需要包括表名</param>
		/// <param name="fileName"></param>
		/// <param name="password"></param>
		/// <param name="userId"></param>
		public static int ExportMdbSerialize(System.Collections.Generic.List<DataTable> tbls, string fileName, string password, string userId)
		{
			int result=0;
			bool exists=File.Exists(fileName);
			if(exists)
			{
				File.Delete(fileName);
			}
			ADOXOperator op=new ADOXOperator();
			ADOX.Catalog catalog = op.CreateAccess(fileName,password,userId);
			
			ADODB.Connection cn = ((ADOX._Catalog)catalog).ActiveConnection as ADODB.Connection;
			((ADODB._Connection)cn).Close();
			((ADOX._Catalog)catalog).ActiveConnection = null;
			catalog = null;
			
			OLEDB db=new OLEDB(op.GetAccessConnectionString(fileName,password,userId));


			// Every exported table is stored in this single table, one row per DataTable. Column
			// XXX holds the serialized name and column XXXX holds the serialized table.
			string strSql="CREATE TABLE DATA_TBL"+"(XXX IMAGE, XXXX IMAGE)";
			db.ExeNonQuery(strSql);


			strSql = "SELECT * FROM DATA_TBL ";
			// The connection has to be open before the adapter is constructed on db.DBConnection.
			db.CreateConnection();

			db.DataAdapter = new OleDbDataAdapter(strSql, db.DBConnection);
			if(db.IsInTransaction)
				db.DataAdapter.SelectCommand.Transaction = db.Transaction;
			// The command builder generates the INSERT command that DataAdapter.Update uses for
			// the rows added below.
			db.CommandBuilder = new OleDbCommandBuilder(db.DataAdapter);
			
			// The table is empty, so Fill brings back only the schema, giving the two IMAGE
			// columns to fill in.
			db.DataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

			DataSet ds = new DataSet();
			db.DataAdapter.Fill(ds,"DATA_TBL");
				
			DataTable table = ds.Tables[0]; 


			foreach(DataTable tmptable in tbls)
			{
				byte[] b0=SerializeObject(tmptable.TableName);
				byte[] b1=SerializeObject(tmptable);
				DataRow row=table.NewRow();
				row["XXX"]=b0;
				row["XXXX"]=b1;
				table.Rows.Add(row);
			}

			// All added rows are written in this one Update call. The result variable is never
			// incremented here, so the method returns 0.
			db.DataAdapter.Update(ds,"DATA_TBL");

			db.CloseConnection();
			db.Dispose();
			return result;
		}

		/// <summary>
		/// 获取配置文件中指定的数据连接
		/// </summary>
		/// <returns></returns>
		public static OLEDB GetConfigDb(string appString,string userId,string password)
		{
			string dbType=string.Empty;
			OLEDB result=new OLEDB(GetConfigConnectionStr(appString,userId, password, out dbType ));
			result.DBType=dbType;
			return result;
		}
		/// <summary>
		/// 获取配置文件中指定的数据连接字符串
		/// </summary>
		/// <returns></returns>
		public static string GetConfigConnectionStr(string appString,string userId,string password,out string dbType)
		{
			// Reads the value and type attributes of the node at appString. A missing node or
			// attribute yields an empty string.
			string result=GetAttribute(appString,"value");
			dbType=GetAttribute(appString,"type");
			// Placeholders are replaced literally. For example, "Password=@pwd@;User ID=@userid@"
			// with password p and user u becomes "Password=p;User ID=u".
			result=result.Replace("@AppPath@",AppStartupPath).Replace("@pwd@",password).Replace("@userid@",userId);
			return result;

		}


		/// <summary>
		/// 得到表的结构（即列的结构）
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public static DataTable GetSchema(string tableName)
		{
			DataTable result=null;
			// The condition 1>2 never holds, so the returned table has the columns but no rows.
			result=DatabaseHelper.DefaultDb.GetDataTable("SELECT * FROM "+tableName+" WHERE 1>2");
			return result;
		}
		/// <summary>
		/// (保存XML Schema文件，版本2.0之前都使用这个方法来获取表格的结构）
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public static DataTable GetSchema(string filePath,string tableName)
		{
			bool exists=Directory.Exists(filePath);
			if(exists)
			{

			}
			else
			{
				Directory.CreateDirectory(filePath);
			}
			
			// The path and table name are joined with no separator, so filePath must end with one.
			string fileSchemaName=filePath+tableName;
			// An existing schema file is reused as it is. Only UpdateSchema rewrites it.
			exists=File.Exists(fileSchemaName);
			if(exists)
			{
			}
			else
			{
				// 1<2 always holds, so every row is fetched, but only the schema is written to the
				// file.
				DataTable tmptable=DatabaseHelper.DefaultDb.GetDataTable("SELECT * FROM "+tableName
					+" WHERE 1<2");
				tmptable.WriteXmlSchema(fileSchemaName);//保存一个临时Schema
			}

			//加载带约束的Shema
			DataTable result=new DataTable();
			// The returned table has the columns and constraints from the file and contains no
			// rows.
			result.ReadXmlSchema(fileSchemaName);
			return result;

		}



		/// <summary>
		/// 取配置文件中的参数，如果不存在返回string.Empty
		/// </summary>
		/// <param name="xpath"></param>
		/// <returns></returns>
		public static string Get(string xpath)
		{
			string result = string.Empty;
			try
			{
				if (ConfigXMLDoc == null)
				{
					LoadXMLDoc();
				}
				XmlDocument doc = ConfigXMLDoc;
				// Queries are resolved relative to the last top-level node, which is the root
				// element when nothing follows it in the file.
				XmlNode root = doc.LastChild;
				XmlNode node = root.SelectSingleNode(xpath);
				// A missing node yields string.Empty; an existing node returns all of its text.
				if (node != null)
					result = node.InnerText;
			}
			catch (Exception e)
			{
				throw e;
			}
			return result;
		}

		/// <summary>
		/// 取配置文件中的参数，如果不存在返回string.Empty
		/// </summary>
		/// <param name="xpath"></param>
		/// <returns></returns>
		public static string GetAttribute(string xpath, string attribute)
		{
			string result = string.Empty;
			try
			{
				if (ConfigXMLDoc == null)
				{
					LoadXMLDoc();
				}
				XmlDocument doc = ConfigXMLDoc;
				XmlNode root = doc.LastChild;
				XmlNode node = root.SelectSingleNode(xpath);
				if (node != null)
				{
					// A missing node and a missing attribute both yield string.Empty.
					if (node.Attributes[attribute] != null)
					{
						result = node.Attributes[attribute].Value;
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}



			return result;
		}

		public static void LoadXMLDoc()
		{
			// Replaces the cached document on every call. ConfigXMLPath must already point to a
			// readable file.
			ConfigXMLDoc = new XmlDocument();
			ConfigXMLDoc.Load(ConfigXMLPath);
		}

		/// <summary>
		/// 从mdb文件中导入表格
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="password"></param>
		/// <param name="userId"></param>
		public static System.Collections.Generic.List<DataTable> ImportMdbSerialize(string fileName, string password, string userId)
		{
			ADOXOperator op=new ADOXOperator();

			OLEDB db=new OLEDB(op.GetAccessConnectionString(fileName,password,userId));

			//字节存储
			DataTable tblTmp = db.GetDataTable("SELECT * FROM DATA_TBL ");
			System.Collections.Generic.List<DataTable> tbls=new System.Collections.Generic.List<DataTable>();
			foreach (DataRow tmptable in tblTmp.Rows)
			{
				// Reverses ExportMdbSerialize: XXXX holds the table and XXX holds its name. Both
				// pass through ImportBinder, so a blob with any other type throws
				// SerializationException.
				DataTable table=(DataTable)DeserializeObject(tmptable["XXXX"] as byte[], new ImportBinder());
				table.TableName=(string)DeserializeObject(tmptable["XXX"] as byte[], new ImportBinder());
				tbls.Add(table);
			}
			return tbls;
		}

		/// <summary>
		/// 设置配置文件中的参数，如果不存在就创建节点
		/// </summary>
		/// <param name="xpath"></param>
		/// <param name="value"></param>
		public static void Set(string xpath, string value)
		{
			try
			{
				if (ConfigXMLDoc == null)
				{
					LoadXMLDoc();
				}
				XmlDocument doc = ConfigXMLDoc;
				XmlNode root = doc.LastChild;
				XmlNode node = root.SelectSingleNode(xpath);
				if (node != null)
				{
					node.InnerText = value;
				}
				else
				{
					// When no node matches, the xpath string becomes the new element's name. In
					// that case it must be a valid XML name, such as a single child name, and the
					// element is appended under the root.
					XmlElement element = doc.CreateElement(xpath);
					element.InnerText = value;
					root.AppendChild(element);
				}
				// Every Set writes the whole cached document back to ConfigXMLPath.
				doc.Save(ConfigXMLPath);
			}
			catch (Exception e)
			{
				throw e;
			}

		}


		/// <summary>
		/// 设置配置文件中的参数，如果不存在就创建节点
		/// </summary>
		/// <param name="xpath"></param>
		/// <param name="value"></param>
		public static void SetAttribute(string xpath, string attribute, string value)
		{
			try
			{
				if (ConfigXMLDoc == null)
				{
					LoadXMLDoc();
				}
				XmlDocument doc = ConfigXMLDoc;
				XmlNode root = doc.LastChild;
				XmlNode node = root.SelectSingleNode(xpath);
				if (node != null)
				{
					// Only nodes whose exact type is XmlElement get the attribute. Other matched
					// nodes are left unchanged, but the document is still saved.
					if (node.GetType() == typeof(XmlElement))
					{
						XmlElement element = node as XmlElement;
						element.SetAttribute(attribute, value);
					}
				}
				else
				{
					XmlElement element = doc.CreateElement(xpath);
					element.SetAttribute(attribute, value);
					root.AppendChild(element);
				}
				doc.Save(ConfigXMLPath);
			}
			catch (Exception e)
			{
				throw e;
			}

		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static byte[] SerializeObject(object obj)
		{
			if (obj == null)
				return null;
			MemoryStream mem = new MemoryStream();
			BinaryFormatter bin = new BinaryFormatter();
			bin.Serialize(mem, obj);
			// The stream is rewound after writing so that Read copies the whole buffer from the
			// start.
			mem.Position = 0;
			byte[] temp = new byte[mem.Length];
			mem.Read(temp, 0, temp.Length);
			mem.Close();
			return temp;
		}

		/// <summary>
		/// (保存XML Schema文件)
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		public static string UpdateSchema(string filePath,string tableName )
		{
			try
			{
				bool exists=Directory.Exists(filePath);
				if(exists)
				{

				}
				else
				{
					Directory.CreateDirectory(filePath);
				}
			
				// As in GetSchema, the path and name are joined directly, and any old file is
				// deleted before the new schema is written.
				string fileSchemaName=filePath+tableName;
				exists=File.Exists(fileSchemaName);
				if(exists)
					File.Delete(fileSchemaName);

				DataTable tmptable=DatabaseHelper.DefaultDb.GetDataTable("SELECT * FROM "+tableName
					+" WHERE 1<2");
				tmptable.WriteXmlSchema(fileSchemaName);//保存一个临时Schema
				// The result is a status string: "1|" followed by a message on success, or "0|"
				// followed by the exception message. Errors are never thrown to the caller.
				return "1|更新成功！";
			}catch(Exception ex)
			{
				return "0|"+ex.Message;
			}
		}

	}
}
