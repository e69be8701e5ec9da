using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BaseWrapper
{
    /// <summary>
    /// The one store of all business objects: a readable JSON file with one table per type
    /// (keyed by the type's full name). The path comes from the setting "DataFile" (or the
    /// environment variable ENTERPRISE_DATA); a missing file is started from the shipped
    /// initial data named by "InitialData". Callers always get copies, so edits reach the
    /// store only through Commit.
    /// </summary>
    public sealed class DataStore
    {
        private static DataStore sCurrent;
        private static readonly object sLock = new object();

        private static readonly JsonSerializerSettings sSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            NullValueHandling = NullValueHandling.Ignore,
            Formatting = Formatting.Indented,
        };

        private readonly string mPath;
        private readonly JObject mTables;

        private DataStore(string path)
        {
            mPath = path;
            mTables = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
        }

        /// <summary>
        /// The store the program works on; opened from the settings on first use.
        /// </summary>
        public static DataStore Current
        {
            get
            {
                lock (sLock)
                {
                    if (sCurrent == null)
                        sCurrent = new DataStore(PrepareFile(GetSetting("DataFile", "ENTERPRISE_DATA"), GetSetting("InitialData", null)));
                    return sCurrent;
                }
            }
        }

        /// <summary>
        /// Opens the store on the given file; when it does not exist yet it starts from the
        /// initial data (see PrepareFile), or empty.
        /// </summary>
        public static DataStore Open(string path, string initial = null)
        {
            lock (sLock)
            {
                sCurrent = new DataStore(PrepareFile(path, initial));
                return sCurrent;
            }
        }

        public string FilePath
        {
            get { return mPath; }
        }

        /// <summary>
        /// A setting of the program: the environment variable wins over the .config file.
        /// </summary>
        public static string GetSetting(string key, string environmentVariable)
        {
            string value = environmentVariable == null ? null : Environment.GetEnvironmentVariable(environmentVariable);
            if (string.IsNullOrEmpty(value))
                value = ConfigurationManager.AppSettings[key];
            if (!string.IsNullOrEmpty(value) && !Path.IsPathRooted(value))
                value = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value);
            return value;
        }

        /// <summary>
        /// The folder that prints and exports are written to: the setting "OutputFolder" (or
        /// the environment variable ENTERPRISE_OUTPUT), else "output" beside the data file.
        /// </summary>
        public static string GetOutputFolder()
        {
            string folder = GetSetting("OutputFolder", "ENTERPRISE_OUTPUT");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Path.GetDirectoryName(Current.FilePath), "output");
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// The full path of the data file; one that does not exist yet starts from the initial
        /// data: a file, or a folder whose *.json files (each a set of tables) are joined in the
        /// order of their names.
        /// </summary>
        private static string PrepareFile(string path, string initial)
        {
            if (string.IsNullOrEmpty(path))
                throw new VException("DataStore", "No data file is set (setting DataFile or ENTERPRISE_DATA).", 0);
            path = Path.GetFullPath(path);
            if (File.Exists(path) || string.IsNullOrEmpty(initial))
                return path;
            string[] files = Directory.Exists(initial) ? Directory.GetFiles(initial, "*.json") : File.Exists(initial) ? new[] { initial } : new string[0];
            Array.Sort(files, StringComparer.Ordinal);
            JObject tables = new JObject();
            foreach (string file in files)
            {
                foreach (JProperty table in JObject.Parse(File.ReadAllText(file)).Properties())
                {
                    JArray rows = tables[table.Name] as JArray;
                    if (rows == null)
                        tables[table.Name] = table.Value;
                    else
                        foreach (JToken row in (JArray)table.Value)
                            rows.Add(row);
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, tables.ToString(Formatting.Indented));
            return path;
        }

        private static string Key(Type type)
        {
            return type.FullName;
        }

        private JArray Table(Type type)
        {
            JArray table = mTables[Key(type)] as JArray;
            if (table == null)
            {
                table = new JArray();
                mTables[Key(type)] = table;
            }
            return table;
        }

        private static T ToObject<T>(JToken token)
        {
            return JsonConvert.DeserializeObject<T>(token.ToString(Formatting.None), sSettings);
        }

        private static JToken ToToken(object o)
        {
            return JToken.Parse(JsonConvert.SerializeObject(o, sSettings));
        }

        /// <summary>
        /// Makes target a deep copy of source (the stored members; same type or a type with
        /// the same members): the copy constructors of the business objects use it.
        /// </summary>
        public static void CopyInto(object source, object target)
        {
            if (source == null || target == null)
                return;
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
            };
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(source, settings), target, settings);
        }

        /// <summary>
        /// Copies of all objects of type T that fit the condition, in stored order.
        /// </summary>
        public List<T> Select<T>(Func<T, bool> where = null)
        {
            lock (sLock)
            {
                IEnumerable<T> all = Table(typeof(T)).Select(t => ToObject<T>(t));
                return (where == null ? all : all.Where(where)).ToList();
            }
        }

        /// <summary>
        /// As Select, but each copy is made when it is taken: a job that stops between two
        /// objects reads no further.
        /// </summary>
        public IEnumerable<T> SelectEach<T>(Func<T, bool> where = null)
        {
            JToken[] rows;
            lock (sLock)
                rows = Table(typeof(T)).ToArray();
            foreach (JToken row in rows)
            {
                T copy = ToObject<T>(row);
                if (where == null || where(copy))
                    yield return copy;
            }
        }

        /// <summary>
        /// A copy of the object of type T with the given ObjectID, or null.
        /// </summary>
        public T Get<T>(string objectId) where T : class
        {
            if (string.IsNullOrEmpty(objectId))
                return null;
            lock (sLock)
            {
                JToken token = Table(typeof(T)).FirstOrDefault(t => (string)t["ObjectID"] == objectId);
                return token == null ? null : ToObject<T>(token);
            }
        }

        /// <summary>
        /// Writes the object into its table (replacing the stored one with the same ObjectID,
        /// giving a new object its ObjectID) and saves the file.
        /// </summary>
        public void Commit(BusinessObject bo)
        {
            lock (sLock)
            {
                if (bo.IsNew())
                    bo.ObjectID = Guid.NewGuid().ToString();
                JArray table = Table(bo.GetType());
                JToken token = ToToken(bo);
                JToken old = table.FirstOrDefault(t => (string)t["ObjectID"] == bo.ObjectID);
                if (old != null)
                    old.Replace(token);
                else
                    table.Add(token);
                Save();
            }
        }

        /// <summary>
        /// Removes the object with the ObjectID of bo from its table and saves the file.
        /// </summary>
        public void Delete(BusinessObject bo)
        {
            lock (sLock)
            {
                JToken old = Table(bo.GetType()).FirstOrDefault(t => (string)t["ObjectID"] == bo.ObjectID);
                if (old != null)
                {
                    old.Remove();
                    Save();
                }
            }
        }

        private void Save()
        {
            string directory = Path.GetDirectoryName(mPath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            string temp = mPath + ".tmp";
            File.WriteAllText(temp, mTables.ToString(Formatting.Indented));
            if (File.Exists(mPath))
                File.Delete(mPath);
            File.Move(temp, mPath);
        }
    }
}
