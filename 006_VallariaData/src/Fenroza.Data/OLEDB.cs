/*
 * Wraps one OleDbConnection with one shared OleDbCommand and an optional OleDbTransaction for
 * running SQL text and stored procedures. Each execution method opens the connection through
 * CreateConnection. Unless a transaction is held, its finally block closes and disposes connection
 * and command, so every call outside a transaction starts on a fresh connection built from the
 * stored string. Inside a transaction the connection stays open and each command is bound to it
 * until EndTransaction or CloseConnection releases it. Callers must open the connection before
 * BeginTransaction and call EndTransaction or CloseConnection after committing or rolling back.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Fenroza.Data
{
    public class OLEDB : BaseDb
    {
        private string _connectString = string.Empty;
        private OleDbTransaction _transaction = null;

        public OleDbTransaction Transaction
        {
            get { return _transaction; }
        }

        public OLEDB()
        { }

        /// <summary>
        /// Needs an open connection and an existing command, so CreateConnection must run first. A
        /// second call while a transaction is held reuses it and only rebinds the command.
        /// </summary>
        public void BeginTransaction()
        {
            if (!IsInTransaction)
            {
                _transaction = DBConnection.BeginTransaction();
            }
            this._command.Transaction = _transaction;
        }
        public void RollbackTransaction()
        {
            // Rollback leaves the transaction object in place, so IsInTransaction stays true until
            // EndTransaction or CloseConnection disposes it.
            if (IsInTransaction)
            {
                _transaction.Rollback();
            }
        }

        public void CommitTransaction()
        {
            if (IsInTransaction)
            {
                // After a commit the command is replaced by a fresh one, but the transaction
                // reference is kept, so the connection stays open until EndTransaction and a
                // close.
                _transaction.Commit();

                _command = _connection.CreateCommand();
            }
        }
        public void EndTransaction()
        {
            if (IsInTransaction)
            {
                _transaction.Dispose();
                _transaction = null;
            }
        }

        private OleDbCommand _command = null;
        private OleDbConnection _connection = null;

        public OleDbCommand DBCommand
        {
            get { return _command; }
        }

        public OleDbConnection DBConnection
        {
            get { return _connection; }
        }

        public string DBConnectString
        {
            get { return _connectString; }
        }


        private OleDbDataAdapter _dataAdapter = null;

        public OleDbDataAdapter DataAdapter
        {
            get { return _dataAdapter; }
            set { _dataAdapter = value; }
        }

        private OleDbCommandBuilder _commandBuilder = null;

        public OleDbCommandBuilder CommandBuilder
        {
            get { return _commandBuilder; }
            set { _commandBuilder = value; }
        }

        private string _dbType = string.Empty;

        public string DBType
        {
            get { return _dbType; }
            set { _dbType = value; }
        }

        /// <summary>
        /// Builds a closed connection from the stored string; nothing opens it until
        /// CreateConnection.
        /// </summary>
        private void Init()
        {
            _connection = new OleDbConnection();
            _connection.ConnectionString = _connectString;
        }

        public bool IsInTransaction
        {
            get
            {
                if (_transaction == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public OLEDB(string connectString)
        {
            // A null or empty string is rejected before any connection object exists.
            if (string.IsNullOrEmpty(connectString))
            {
                throw new Exception("Connect String is Null Or Empty, plase check this problem with IT!");
            }
            _connectString = connectString;
            Init();
        }

        public OLEDB(string fileName, string password, string userId)
        {
            string connectionString = string.Empty;
            // Builds a Jet OLE DB provider string from the password, user id and file name, then
            // creates the closed connection.
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Jet OLEDB:Database Password=" + password + ";" +
                "User ID=" + userId + ";" +
                "Data Source=" + fileName;

            _connectString = connectionString;
            Init();
        }

        public void CreateConnection()
        {
            // A connection disposed by CloseConnection is rebuilt here from the stored string,
            // which is how later calls recover after each non-transactional close.
            if (_connection == null)
            {
                Init();
            }
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();//数据库连接的打开操作   
                // The command is only created when the connection is opened, so while the
                // connection stays open the same command object and its settings are reused.
                _command = _connection.CreateCommand();
            }
        }

        public int ExeNonQuery(string sql)
        {
            // Returns the affected row count. On failure the exception is rethrown after the
            // finally block has closed the connection, unless a transaction keeps it open.
            int result = 0;
            try
            {
                CreateConnection();
                _command.CommandText = sql;
                if (IsInTransaction)
                {
                    _command.Transaction = _transaction;
                    result = _command.ExecuteNonQuery();
                }
                else
                {
                    result = _command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                result = -1;

                throw ex;
            }
            finally
            {
                if (!IsInTransaction)
                    CloseConnection();
            }
            return result;
        }

        public DataSet GetDataSet(string sql)
        {
            DataSet ds = new DataSet();
            try
            {
                CreateConnection();

                _command.CommandText = sql;
                _command.CommandType = CommandType.Text;
                if (IsInTransaction)
                    _command.Transaction = _transaction;
                // Fill runs the command on the already open connection and adds its result tables
                // to the DataSet.
                OleDbDataAdapter objAdapter = new OleDbDataAdapter(_command);
                objAdapter.Fill(ds);

                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (!IsInTransaction)
                    CloseConnection();
            }
        }

        public DataTable GetDataTable(string sql)
        {
            // Only the first table is returned; a statement that yields no result set leaves the
            // DataSet empty, and indexing it throws.
            DataSet ds = GetDataSet(sql);
            return ds.Tables[0];
        }

        public void RunProcedure(string procedureName, OleDbParameter[] parameters)
        {
            try
            {
                CreateConnection();
                _command.CommandText = procedureName;
                _command.CommandType = CommandType.StoredProcedure;

                // Parameters are appended to the shared command; the finally block replaces that
                // command so they do not carry into the next call.
                foreach (OleDbParameter parameter in parameters)
                {
                    _command.Parameters.Add(parameter);
                }

                if (IsInTransaction)
                {
                    _command.Transaction = _transaction;
                    _command.ExecuteNonQuery();
                }
                else
                {
                    _command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The command is replaced before the close check, so even inside a transaction the
                // next call starts with an empty parameter list.
                _command = new OleDbCommand();
                _command = _connection.CreateCommand();
                if (!IsInTransaction)
                    CloseConnection();
            }
        }

        public DataSet GetProcDataSet(string procedureName, OleDbParameter[] parameters)
        {
            DataSet ds = new DataSet();
            try
            {
                CreateConnection();
                _command.CommandText = procedureName;
                _command.CommandType = CommandType.StoredProcedure;

                foreach (OleDbParameter parameter in parameters)
                {
                    _command.Parameters.Add(parameter);
                }

                OleDbDataAdapter objAdapter = new OleDbDataAdapter(_command);
                // The transaction is bound after the adapter is built; the adapter holds the same
                // command object, so Fill still runs inside it.
                if (IsInTransaction)
                    _command.Transaction = _transaction;
                objAdapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _command = null;
                _command = new OleDbCommand();
                _command = _connection.CreateCommand();
                if (!IsInTransaction)
                    CloseConnection();
            }
        }

        public void CloseConnection()
        {            
            // Ends any held transaction first, disposing it without a commit or rollback call. It
            // then disposes and nulls the command and the connection so that CreateConnection
            // rebuilds them.
            EndTransaction();
            if (_command != null)
            {
                _command.Dispose();
                _command = null;
            }
            if (_connection != null)
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
                _connection.Dispose();
                _connection = null;
            }

            
        }

        public bool CanClose()
        {
            // False while a transaction is held, signalling that the connection must stay open.
            if (IsInTransaction)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            // Only explicit disposal closes the connection; the finalizer passes false and leaves
            // managed objects to their own finalization.
            if (isDisposing && !_alreadyDisposed)
            {
                CloseConnection();
            }
            base.Dispose(isDisposing);
        }

        ~OLEDB()
        {
            Dispose(false);
        }
    }
}
