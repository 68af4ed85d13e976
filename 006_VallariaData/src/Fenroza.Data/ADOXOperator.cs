using System;
using System.Data.OleDb;
using ADODB;
using ADOX;
using DataTypeEnum = ADOX.DataTypeEnum;

namespace Fenroza.Data
{
    /// <summary> 
    /// Creates, opens and inspects Access database files through ADOX and ADODB.
    /// </summary> 
    internal class ADOXOperator
    {
        /// <summary> 
        /// Get Connection String with OleDbConnection class, It can use to connect database.
        /// </summary>
        /// <param name="fileName">File fileName.</param> 
        /// <returns>Returns a string value.</returns> 
        public string GetAccessConnectionString(string fileName)
        {
            // Empty password and user ID leave both keys out of the connection string.
            return GetAccessConnectionString(fileName, string.Empty, string.Empty);
        }

        /// <summary> 
        /// Get Connection String with OleDbConnection class, It can use to connect database.
        /// </summary>
        /// <param name="fileName">File fileName.</param> 
        /// <param name="password">the password is for database .</param> 
        /// <param name="userId">the userId is for database.</param>
        /// <returns>Returns a string value.</returns> 
        public string GetAccessConnectionString(string fileName, string password, string userId)
        {
            // Order is Provider, then the optional password and user ID, then Data Source and
            // Engine Type. With "a.mdb" and no credentials the result is
            // "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb;Jet OLEDB:Engine Type=5".
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;";

            // Only string.Empty skips the key. A null argument still adds the key, with an empty
            // value.
            if (password != string.Empty)
            {
                connectionString += "Jet OLEDB:Database Password=" + password + ";";
            }

            if (userId != string.Empty)
            {
                connectionString += "User ID=" + userId + ";";
            }

            connectionString += "Data Source=" + fileName + ";Jet OLEDB:Engine Type=5";

            return connectionString;
        }

        /// <summary> 
        /// Get a ADOX Catalog object
        /// </summary> 
        /// <param name="fileName">File fileName.</param> 
        /// <returns>Returns a Catalog value.</returns> 
        public Catalog CreateAccess(string fileName)
        {
            return CreateAccess(fileName, string.Empty, string.Empty);
        }

        /// <summary> 
        /// Get a ADOX Catalog object
        /// </summary> 
        /// <param name="fileName">File fileName.</param> 
        /// <param name="password">the password is for database .</param> 
        /// <param name="userId">the userId is for database.</param>
        /// <returns>Returns a Catalog value.</returns> 
        public Catalog CreateAccess(string fileName, string password, string userId)
        {
            Catalog catalog = new CatalogClass();
            // Create makes the database file and leaves the catalog holding an open connection to
            // it. ExportMdb closes that connection before reopening the file through OLEDB.
            catalog.Create(GetAccessConnectionString(fileName, password, userId));
            return catalog;
        }

        /// <summary> 
        /// Get a ADOX Catalog By ADO Connection
        /// </summary> 
        /// <param name="fileName">File fileName.</param> 
        /// <param name="userId">the userId is for database.</param>
        /// <param name="password">the password is for database .</param> 
        /// <returns>Returns a Catalog value.</returns> 
        public Catalog Open(string fileName, string userId, string password)
        {
            // The password goes into the connection string, but the user ID goes to Open's UserID
            // argument. Open's own password argument stays empty.
            Connection connection = new ConnectionClass();
            ((_Connection)connection).Open(GetAccessConnectionString(fileName, password, string.Empty), userId, string.Empty, 0);
            
            Catalog catalog = new CatalogClass();
            // The catalog keeps this connection open until Close(catalog) is called.
            catalog.ActiveConnection = connection;
            return catalog;
        }

        /// <summary> 
        /// Get a ADOX Table object
        /// </summary> 
        /// <param name="catalog">ADOX Catalog value.</param> 
        /// <param name="tableName">Table name.</param>
        /// <returns>Returns a Table value.</returns> 
        public Table CreateTable(Catalog catalog, string tableName)
        {
            // This only builds the table object. It is not in catalog.Tables until the caller
            // appends it there.
            Table table = new TableClass();
            table.ParentCatalog = catalog;
            table.Name = tableName;
            return table;
        }

        /// <summary> 
        /// Find a ADO Table object
        /// </summary> 
        /// <param name="catalog">ADOX Catalog value.</param> 
        /// <param name="tableName">Table name.</param> 
        /// <returns>Returns a Table value.</returns> 
        public Table FindTableByName(Catalog catalog, string tableName)
        {
            // Name comparison is case-sensitive. Null means no table has that name.
            foreach (Table table in catalog.Tables)
            {
                if (table.Name == tableName)
                    return table;
            }
            return null;
        }

        /// <summary> 
        /// Append a ADOX Column object
        /// </summary> 
        /// <param name="table">ADOX Table value.</param> 
        /// <param name="columnName">Column name.</param>
        /// <param name="columnType">Column type.</param>
        /// <param name="length">Column length.</param>
        public void AppendColumn(Table table, string columnName, ADOX.DataTypeEnum columnType, int length)
        {
            Column column = new ColumnClass();
            // ParentCatalog is set before Properties is touched, because provider-specific
            // properties such as "Jet OLEDB:Allow Zero Length" are only reachable once the column
            // is bound to a catalog.
            column.ParentCatalog = table.ParentCatalog;
            column.Type = columnType;
            column.Name = columnName;
            // The column will reject "" values.
            column.Properties["Jet OLEDB:Allow Zero Length"].Value = false;
            table.Columns.Append(column, columnType, length);
        }

        /// <summary> 
        /// Find a ADO Column object
        /// </summary> 
        /// <param name="table">ADOX Table value.</param> 
        /// <param name="columnName">Column name.</param>
        /// <returns>Returns a Column value.</returns> 
        public Column FindColumnByName(Table table, string columnName)
        {
            foreach (Column column in table.Columns)
            {
                if (column.Name == columnName)
                    return column;
            }
            return null;
        }

        /// <summary> 
        /// Append a ADOX primary Key
        /// </summary> 
        /// <param name="table">ADOX Table value.</param> 
        /// <param name="columnName">Column name.</param>
        public void AppendKey(Table table, string columnName)
        {
            // The key name is fixed as "PrimaryKey" and covers the single given column.
            table.Keys.Append("PrimaryKey", KeyTypeEnum.adKeyPrimary, columnName, "", "");
        }

        /// <summary> 
        /// Get the first ADO Key object of the table
        /// </summary> 
        /// <param name="table">ADOX Table value.</param> 
        /// <param name="columnName">Column name.</param>
        /// <returns>Returns a Key value.</returns> 
        public Key FindKeyByName(Table table, string columnName)
        {
            foreach (Key key in table.Keys)
            {
                return key;
            }
            return null;
        }

        /// <summary> 
        /// Close the ADO connection
        /// </summary> 
        /// <param name="catalog">ADOX Catalog value.</param> 
        public void Close(Catalog catalog)
        {
            // This expects ActiveConnection to be an ADODB.Connection, as set by Open or Create.
            ADODB.Connection connection = catalog.ActiveConnection as ADODB.Connection;
            connection.Close();
            catalog.ActiveConnection = null;
            catalog = null;
        }

    }
}
