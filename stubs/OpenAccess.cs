// Stand-in for Telerik OpenAccess ORM (not to be had on Linux; SQL Server CE neither).
// The context stores the entities in SQLite through Mono's Mono.Data.Sqlite, in the file that the
// named connection string gives. The mapping (class, table, key, columns) comes from the embedded
// DAL.rlinq; missing tables are created from it. Rows load into objects and queries are LINQ over
// them; the context keeps what it loaded, writes changed objects on SaveChanges and fills
// generated keys on insert. The SPI types only let the enhanced entities compile: no state manager
// is ever attached, so their accessors read their own fields.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Mono.Data.Sqlite;
using Telerik.OpenAccess.Metadata;

namespace Telerik.OpenAccess
{
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
    }

    public interface IObjectId { }

    public class OpenAccessContext : IDisposable
    {
        private readonly XmlMetadataSource mapping;
        private SqliteConnection connection;
        private readonly Dictionary<object, object[]> loaded = new Dictionary<object, object[]>();
        private readonly Dictionary<string, object> byKey = new Dictionary<string, object>();
        private readonly List<object> added = new List<object>();
        private readonly List<object> deleted = new List<object>();

        /// <summary>
        /// The backend configuration is ignored and the store is always SQLite, whereas OpenAccess
        /// picks its database backend from that configuration.
        /// </summary>
        public OpenAccessContext(string connectionStringName, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            mapping = (XmlMetadataSource)metadataSource;
            var setting = ConfigurationManager.ConnectionStrings[connectionStringName];
            connection = new SqliteConnection(setting != null ? setting.ConnectionString : connectionStringName);
            connection.Open();
            foreach (var c in mapping.Classes)
                Execute("CREATE TABLE IF NOT EXISTS " + c.Table + " (" + string.Join(", ",
                    c.Columns.Select(col => col.Key + " " + col.Value + (col.Key == c.Key ? " PRIMARY KEY AUTOINCREMENT" : ""))) + ")");
        }

        public IQueryable<T> GetAll<T>()
        {
            // Queries run as LINQ to Objects over every row, read afresh on each enumeration,
            // whereas OpenAccess translates LINQ queries into SQL.
            return Load<T>().AsQueryable();
        }

        // Runs again each time the query is enumerated, so it sees what was saved since.
        private IEnumerable<T> Load<T>()
        {
            var c = mapping.For(typeof(T));
            var rows = new List<T>();
            using (var cmd = new SqliteCommand("SELECT " + string.Join(", ", c.Columns.Keys) + " FROM " + c.Table, connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string id = c.Table + ":" + reader.GetValue(reader.GetOrdinal(c.Key));
                    object entity;
                    if (!byKey.TryGetValue(id, out entity))
                    {
                        entity = Activator.CreateInstance(typeof(T));
                        int i = 0;
                        foreach (var column in c.Columns.Keys)
                        {
                            var property = typeof(T).GetProperty(column);
                            object value = reader.GetValue(i++);
                            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                            property.SetValue(entity, value is DBNull ? null : Convert.ChangeType(value, type));
                        }
                        byKey[id] = entity;
                        loaded[entity] = Values(c, entity);
                    }
                    if (!deleted.Contains(entity))
                        rows.Add((T)entity);
                }
            }
            foreach (var row in rows)
                yield return row;
        }

        public void Add(object entity)
        {
            added.Add(entity);
        }

        public void Delete(object entity)
        {
            deleted.Add(entity);
        }

        /// <summary>
        /// Each statement here commits on its own, with no transaction around them, whereas
        /// OpenAccess's SaveChanges commits the changes as one transaction.
        /// </summary>
        public void SaveChanges()
        {
            foreach (var entity in deleted)
            {
                var c = mapping.For(entity.GetType());
                Execute("DELETE FROM " + c.Table + " WHERE " + c.Key + " = @p0", c.Get(entity, c.Key));
                loaded.Remove(entity);
                added.Remove(entity);
            }
            deleted.Clear();
            foreach (var entity in added)
            {
                var c = mapping.For(entity.GetType());
                var columns = c.Columns.Keys.Where(k => k != c.Key).ToArray();
                Execute("INSERT INTO " + c.Table + " (" + string.Join(", ", columns) + ") VALUES (" +
                    string.Join(", ", columns.Select((k, i) => "@p" + i)) + ")", columns.Select(k => c.Get(entity, k)).ToArray());
                long key;
                using (var cmd = new SqliteCommand("SELECT last_insert_rowid()", connection))
                    key = (long)cmd.ExecuteScalar();
                entity.GetType().GetProperty(c.Key).SetValue(entity, key);
                byKey[c.Table + ":" + key] = entity;
                loaded[entity] = Values(c, entity);
            }
            added.Clear();
            foreach (var entity in loaded.Keys.ToList())
            {
                var c = mapping.For(entity.GetType());
                var now = Values(c, entity);
                if (now.SequenceEqual(loaded[entity]))
                    continue;
                var columns = c.Columns.Keys.ToArray();
                Execute("UPDATE " + c.Table + " SET " + string.Join(", ", columns.Select((k, i) => k + " = @p" + i)) +
                    " WHERE " + c.Key + " = @p" + Array.IndexOf(columns, c.Key), now);
                loaded[entity] = now;
            }
        }

        private static object[] Values(XmlMetadataSource.ClassMapping c, object entity)
        {
            return c.Columns.Keys.Select(k => c.Get(entity, k)).ToArray();
        }

        private void Execute(string sql, params object[] values)
        {
            using (var cmd = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            if (connection != null)
                connection.Dispose();
            connection = null;
        }
    }
}

namespace Telerik.OpenAccess.Metadata
{
    public class MetadataSource { }

    // Reads the plain mapping file: <class name table key> with <column name type> children.
    public class XmlMetadataSource : MetadataSource
    {
        public class ClassMapping
        {
            public Type Type;
            public string Table, Key;
            public Dictionary<string, string> Columns = new Dictionary<string, string>();

            public object Get(object entity, string column)
            {
                return Type.GetProperty(column).GetValue(entity);
            }
        }

        public List<ClassMapping> Classes = new List<ClassMapping>();

        public ClassMapping For(Type type)
        {
            return Classes.First(c => c.Type == type);
        }

        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            var source = new XmlMetadataSource();
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                var stream = assembly.GetManifestResourceStream(resourceName);
                if (stream == null)
                    continue;
                foreach (var c in XDocument.Load(stream).Root.Elements("class"))
                {
                    var mapped = new ClassMapping { Type = assembly.GetType((string)c.Attribute("name")), Table = (string)c.Attribute("table"), Key = (string)c.Attribute("key") };
                    foreach (var column in c.Elements("column"))
                        mapped.Columns[(string)column.Attribute("name")] = (string)column.Attribute("type");
                    source.Classes.Add(mapped);
                }
            }
            return source;
        }
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable { }

    public interface StateManager
    {
        bool isPersistent(PersistenceCapable pc);
        bool isTransactional(PersistenceCapable pc);
        bool isNew(PersistenceCapable pc);
        bool isDirty(PersistenceCapable pc, string fieldName);
        bool isDeleted(PersistenceCapable pc);
        void makeDirty(PersistenceCapable pc, string fieldName);
        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        IObjectId getObjectId(PersistenceCapable pc);
        bool isLoaded(PersistenceCapable pc, int field);
        string getStringField(PersistenceCapable pc, int field, string current);
        object getObjectField(PersistenceCapable pc, int field, object current);
        void setLongField(PersistenceCapable pc, int field, long current, long value);
        void setStringField(PersistenceCapable pc, int field, string current, string value);
        void setObjectField(PersistenceCapable pc, int field, object current, object value);
        StateManager replacingStateManager(PersistenceCapable pc, StateManager sm);
        long replacingLongField(PersistenceCapable pc, int field);
        string replacingStringField(PersistenceCapable pc, int field);
        object replacingObjectField(PersistenceCapable pc, int field);
        void providedLongField(PersistenceCapable pc, int field, long value);
        void providedStringField(PersistenceCapable pc, int field, string value);
        void providedObjectField(PersistenceCapable pc, int field, object value);
        void preSerialize(PersistenceCapable pc);
        short replacingFlags(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.RT
{
    using Telerik.OpenAccess.SPI.dataobjects;

    public class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool key, bool persistent, bool reference, string property) { }
        }

        public static void RegisterType(Type type, Type identityType, RegistryFieldInfo[] fields, Type baseType, CreateInstance factory) { }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class LongIdentity : IObjectId
    {
        private readonly long key;

        public LongIdentity(Type type, long key)
        {
            this.key = key;
        }

        public LongIdentity(Type type, string key) : this(type, long.Parse(key)) { }

        public long getKey()
        {
            return key;
        }
    }
}
