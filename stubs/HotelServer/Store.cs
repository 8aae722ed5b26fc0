// Stand-in for the hotel back end's web services: its store. One SQLite table per model class of
// hotel.Model, its columns the class's public scalar properties; the first property is the key.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using hotel.Model;

namespace HotelServer
{
    public class Store : IDisposable
    {
        private readonly SqliteConnection conn;
        private readonly object gate = new object();
        private readonly HashSet<Type> created = new HashSet<Type>();

        public Store(string file = null)
        {
            conn = new SqliteConnection("Data Source=" + (file ?? ":memory:"));
            conn.Open();
        }

        public void Dispose()
        {
            conn.Dispose();
        }

        public static PropertyInfo[] Columns(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && IsScalar(p.PropertyType))
                .OrderBy(p => p.MetadataToken).ToArray();
        }

        private static bool IsScalar(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }

        private static PropertyInfo Key(Type t)
        {
            return Columns(t)[0];
        }

        private static bool AutoKey(PropertyInfo key)
        {
            return key.PropertyType == typeof(int) || key.PropertyType == typeof(long);
        }

        /// <summary>Name of the table of a model class, made on first use.</summary>
        public string Table(Type t)
        {
            lock (gate)
            {
                if (created.Add(t))
                {
                    PropertyInfo key = Key(t);
                    string cols = string.Join(", ", Columns(t).Select(p => p == key && AutoKey(p)
                        ? p.Name + " INTEGER PRIMARY KEY AUTOINCREMENT"
                        : p.Name + " " + SqlType(p.PropertyType)));
                    Exec("CREATE TABLE IF NOT EXISTS " + t.Name + " (" + cols + ")");
                }
                return t.Name;
            }
        }

        private static string SqlType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string) || t == typeof(DateTime)) return "TEXT";
            if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) return "REAL";
            return "INTEGER";
        }

        /// <summary>A where-text as a caller gives it: with or without its WHERE.</summary>
        public static string Where(string strWhere)
        {
            if (string.IsNullOrWhiteSpace(strWhere)) return "";
            string s = strWhere.Trim();
            string lower = s.ToLowerInvariant();
            if (lower.StartsWith("where") || lower.StartsWith("order")) return " " + s;
            if (lower.StartsWith("and ") || lower.StartsWith("or ")) return " WHERE 1=1 " + s;
            return " WHERE " + s;
        }

        public List<T> Rows<T>(string where = null, params object[] args) where T : new()
        {
            return Read<T>("SELECT * FROM " + Table(typeof(T)) + Where(where), args);
        }

        public string Json<T>(string where = null, params object[] args) where T : new()
        {
            return JsonConvert.SerializeObject(Rows<T>(where, args));
        }

        /// <summary>Rows of any select, read into a model class by column name.</summary>
        public List<T> Read<T>(string sql, params object[] args) where T : new()
        {
            DataTable dt = Query(sql, args);
            Dictionary<string, PropertyInfo> props = typeof(T).GetProperties().ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (DataColumn c in dt.Columns)
                {
                    PropertyInfo p;
                    if (props.TryGetValue(c.ColumnName, out p) && p.CanWrite && row[c] != DBNull.Value)
                        p.SetValue(item, ToType(row[c], p.PropertyType));
                }
                list.Add(item);
            }
            return list;
        }

        public static object ToType(object v, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v == DBNull.Value) return null;
            if (u == typeof(DateTime)) return v is DateTime ? v : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);
            if (u == typeof(bool)) return v is string ? bool.Parse((string)v) : Convert.ToInt64(v) != 0;
            return Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
        }

        /// <summary>Inserts one row; gives the new key (or 1 when the key is not a number).</summary>
        public int Add<T>(T row)
        {
            Type t = typeof(T) == typeof(object) ? row.GetType() : typeof(T);
            PropertyInfo key = Key(t);
            List<PropertyInfo> cols = Columns(t).Where(p => !(p == key && AutoKey(p) && Convert.ToInt64(p.GetValue(row)) == 0)).ToList();
            string sql = "INSERT INTO " + Table(t) + " (" + string.Join(", ", cols.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", cols.Select((p, i) => "@p" + i)) + ")";
            lock (gate)
            {
                Exec(sql, cols.Select(p => p.GetValue(row)).ToArray());
                long id = (long)Scalar("SELECT last_insert_rowid()");
                Touch(t, HotelOf(row));
                if (!AutoKey(key)) return 1;
                key.SetValue(row, Convert.ChangeType(id, key.PropertyType));
                return (int)id;
            }
        }

        public int AddAll<T>(IEnumerable<T> rows)
        {
            int n = 0;
            if (rows != null)
                foreach (T row in rows) { Add(row); n++; }
            return n;
        }

        /// <summary>Updates the row with the same key; gives the count of rows changed.</summary>
        public int Save<T>(T row)
        {
            Type t = typeof(T) == typeof(object) ? row.GetType() : typeof(T);
            PropertyInfo key = Key(t);
            List<PropertyInfo> cols = Columns(t).Where(p => p != key).ToList();
            string sql = "UPDATE " + Table(t) + " SET " + string.Join(", ", cols.Select((p, i) => p.Name + " = @p" + i))
                + " WHERE " + key.Name + " = @p" + cols.Count;
            List<object> args = cols.Select(p => p.GetValue(row)).ToList();
            args.Add(key.GetValue(row));
            lock (gate)
            {
                int n = Exec(sql, args.ToArray());
                if (n > 0) Touch(t, HotelOf(row));
                return n;
            }
        }

        public int SaveAll<T>(IEnumerable<T> rows)
        {
            int n = 0;
            if (rows != null)
                foreach (T row in rows) n += Save(row);
            return n;
        }

        /// <summary>Updates the rows a where-text finds; raises the table's change version, for one hotel or for all.</summary>
        public int Update<T>(int? hotelId, string set, string where, params object[] args)
        {
            int n = Exec("UPDATE " + Table(typeof(T)) + " SET " + set + Where(where), args);
            if (n > 0) Touch(typeof(T), hotelId);
            return n;
        }

        public int Delete<T>(string where, params object[] args)
        {
            lock (gate)
            {
                int n = Exec("DELETE FROM " + Table(typeof(T)) + Where(where), args);
                if (n > 0) Touch(typeof(T), null);
                return n;
            }
        }

        private static int? HotelOf(object row)
        {
            PropertyInfo p = row.GetType().GetProperty("JD_ID");
            object v = p == null ? null : p.GetValue(row);
            return v == null ? (int?)null : Convert.ToInt32(v);
        }

        /// <summary>Raises the change version of a table, for one hotel or for all.</summary>
        public void Touch(Type t, int? hotelId)
        {
            if (t == typeof(heartbeat)) return;
            string hb = Table(typeof(heartbeat));
            lock (gate)
            {
                int n = Exec("UPDATE " + hb + " SET num = num + 1 WHERE tbname = @p0 AND (@p1 IS NULL OR hotelid = @p1)", t.Name, hotelId);
                if (n == 0 && hotelId != null)
                    Exec("INSERT INTO " + hb + " (hotelid, tbname, num) VALUES (@p0, @p1, 1)", hotelId, t.Name);
            }
        }

        public int Exec(string sql, params object[] args)
        {
            lock (gate)
                using (SqliteCommand cmd = Command(sql, args))
                    return cmd.ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] args)
        {
            lock (gate)
                using (SqliteCommand cmd = Command(sql, args))
                    return cmd.ExecuteScalar();
        }

        public DataTable Query(string sql, params object[] args)
        {
            lock (gate)
                using (SqliteCommand cmd = Command(sql, args))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    DataTable dt = new DataTable("Table");
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object first = rows.Select(r => r[i]).FirstOrDefault(v => v != null && v != DBNull.Value);
                        dt.Columns.Add(reader.GetName(i), first == null ? typeof(string) : first.GetType());
                    }
                    foreach (object[] values in rows)
                        dt.Rows.Add(values);
                    return dt;
                }
        }

        private SqliteCommand Command(string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; args != null && i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, ToSql(args[i]));
            return cmd;
        }

        private static object ToSql(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is decimal) return (double)(decimal)v;
            return v;
        }
    }
}
