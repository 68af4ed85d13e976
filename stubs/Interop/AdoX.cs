// Stand-in for the COM interop assemblies ADODB (Microsoft ActiveX Data Objects) and ADOX
// (ADO Ext. for DDL and Security), which exist only on Windows. Compiled as source into Fenroza.Data,
// with the members that ADOXOperator and DatabaseHelper use. Creating a catalog creates the empty
// database file that the Data Source of the connection string names, for the OleDb stand-in to open.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace ADODB
{
    /// <summary>
    /// Imitates ADODB connections and ADOX catalogs as in-memory objects that record names, types
    /// and keys but write no schema.
    /// </summary>
    public interface _Connection
    {
        void Open(string connectionString, string userId, string password, int options);
        void Close();
    }

    public interface Connection : _Connection { }

    public class ConnectionClass : Connection
    {
        public string ConnectionString = string.Empty;

        /// <summary>
        /// Only stores the string and opens nothing, unlike ADO, which connects to the provider.
        /// </summary>
        public void Open(string connectionString, string userId, string password, int options)
        {
            ConnectionString = connectionString;
        }

        public void Close() { }
    }
}

namespace ADOX
{
    public enum DataTypeEnum { adInteger = 3, adDouble = 5, adDate = 7, adBoolean = 11, adVarWChar = 202, adLongVarWChar = 203 }

    public enum KeyTypeEnum { adKeyPrimary = 1, adKeyForeign = 2, adKeyUnique = 3 }

    public interface _Catalog
    {
        object ActiveConnection { get; set; }
        Tables Tables { get; }
        object Create(string connectString);
    }

    public interface Catalog : _Catalog { }

    public class CatalogClass : Catalog
    {
        private readonly Tables _tables = new Tables();

        public object ActiveConnection { get; set; }

        public Tables Tables { get { return _tables; } }

        /// <summary>Creates the empty database file and connects the catalog to it.</summary>
        public object Create(string connectString)
        {
            // Creates or empties the file at the Data Source; in ADOX the provider builds the
            // database.
            File.Create(System.Data.OleDb.OleDbConnection.DataSource(connectString)).Dispose();
            ADODB.ConnectionClass connection = new ADODB.ConnectionClass();
            connection.Open(connectString, string.Empty, string.Empty, 0);
            ActiveConnection = connection;
            return connection;
        }
    }

    public class Tables : IEnumerable
    {
        private readonly List<Table> _items = new List<Table>();

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public interface Table
    {
        Catalog ParentCatalog { get; set; }
        string Name { get; set; }
        Columns Columns { get; }
        Keys Keys { get; }
    }

    public class TableClass : Table
    {
        private readonly Columns _columns = new Columns();
        private readonly Keys _keys = new Keys();

        public Catalog ParentCatalog { get; set; }
        public string Name { get; set; }
        public Columns Columns { get { return _columns; } }
        public Keys Keys { get { return _keys; } }
    }

    public interface Column
    {
        Catalog ParentCatalog { get; set; }
        DataTypeEnum Type { get; set; }
        string Name { get; set; }
        Properties Properties { get; }
    }

    public class ColumnClass : Column
    {
        private readonly Properties _properties = new Properties();

        public Catalog ParentCatalog { get; set; }
        public DataTypeEnum Type { get; set; }
        public string Name { get; set; }
        public Properties Properties { get { return _properties; } }
    }

    public class Columns : IEnumerable
    {
        private readonly List<Column> _items = new List<Column>();

        public void Append(object item, DataTypeEnum type, int definedSize)
        {
            Column column = item as Column ?? new ColumnClass { Name = item.ToString() };
            column.Type = type;
            _items.Add(column);
        }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class Property
    {
        public object Value { get; set; }
    }

    public class Properties
    {
        private readonly Dictionary<string, Property> _items = new Dictionary<string, Property>();

        /// <summary>
        /// Any name gives a new property here, unlike ADOX, which throws for a name it does not
        /// hold.
        /// </summary>
        public Property this[object name]
        {
            get
            {
                Property property;
                if (!_items.TryGetValue(name.ToString(), out property))
                    _items[name.ToString()] = property = new Property();
                return property;
            }
        }
    }

    public interface Key
    {
        string Name { get; }
        KeyTypeEnum Type { get; }
        object Column { get; }
    }

    public class KeyClass : Key
    {
        public string Name { get; set; }
        public KeyTypeEnum Type { get; set; }
        public object Column { get; set; }
    }

    public class Keys : IEnumerable
    {
        private readonly List<Key> _items = new List<Key>();

        /// <summary>
        /// relatedTable and relatedColumn are ignored, so a foreign key keeps no reference.
        /// </summary>
        public void Append(object key, KeyTypeEnum type, object column, string relatedTable, string relatedColumn)
        {
            _items.Add(new KeyClass { Name = key.ToString(), Type = type, Column = column });
        }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}
