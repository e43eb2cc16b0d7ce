// Stand-in for the Nini configuration library (Nini.Ini, Nini.Config), which no registry serves:
// only the members the application calls. INI files are really read and written, sections and keys
// kept in file order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Nini.Config;

namespace Nini.Ini
{
    public enum IniFileType
    {
        WindowsStyle,
        MicrosoftStyle
    }

    /// <summary>An INI file read into sections of key/value pairs.</summary>
    public class IniDocument
    {
        internal readonly List<IniConfig> Sections = new List<IniConfig>();
        internal string Path;

        public IniDocument(string path, IniFileType type)
        {
            // The file type argument is ignored and every file is parsed by the same rules, unlike
            // Nini, whose parsing depends on the file type.
            Path = path;
            Load(path);
        }

        internal IniDocument()
        {
        }

        internal void Load(string path)
        {
            IniConfig section = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    section = new IniConfig(line.Substring(1, line.Length - 2).Trim(), null);
                    Sections.Add(section);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (section == null || eq < 0)
                    continue;
                section.Set(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
        }

        internal void Save(string path)
        {
            StringBuilder sb = new StringBuilder();
            foreach (IniConfig section in Sections)
            {
                sb.Append('[').Append(section.Name).Append("]\r\n");
                foreach (KeyValuePair<string, string> pair in section.Keys)
                    sb.Append(pair.Key).Append(" = ").Append(pair.Value).Append("\r\n");
                sb.Append("\r\n");
            }
            File.WriteAllText(path, sb.ToString(), Encoding.Default);
        }
    }
}

namespace Nini.Config
{
    public interface IConfig
    {
        string Name { get; }
        string Get(string key);
        string Get(string key, string defaultValue);
        string GetString(string key, string defaultValue);
        bool GetBoolean(string key);
        void Set(string key, object value);
        string[] GetKeys();
    }

    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
        IConfig AddConfig(string name);
        bool AutoSave { get; set; }
        void Save();
    }

    internal class IniConfig : IConfig
    {
        private readonly string _name;
        private readonly IniConfigSource _source;
        internal readonly List<KeyValuePair<string, string>> Keys = new List<KeyValuePair<string, string>>();

        internal IniConfig(string name, IniConfigSource source)
        {
            _name = name;
            _source = source;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Get(string key)
        {
            return Get(key, null);
        }

        public string Get(string key, string defaultValue)
        {
            int i = IndexOf(key);
            return i < 0 ? defaultValue : Keys[i].Value;
        }

        public string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public bool GetBoolean(string key)
        {
            string value = Get(key);
            if (value == null)
                throw new ArgumentException("Value not found: " + key);
            return bool.Parse(value);
        }

        public void Set(string key, object value)
        {
            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(key, value == null ? "" : value.ToString());
            int i = IndexOf(key);
            if (i < 0)
                Keys.Add(pair);
            else
                Keys[i] = pair;
            if (_source != null && _source.AutoSave)
                _source.Save();
        }

        public string[] GetKeys()
        {
            return Keys.ConvertAll(pair => pair.Key).ToArray();
        }

        private int IndexOf(string key)
        {
            for (int i = 0; i < Keys.Count; i++)
                if (string.Equals(Keys[i].Key, key, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }
    }

    /// <summary>The sections of a source, in file order; a missing name gives null.</summary>
    public class ConfigCollection : IEnumerable
    {
        private readonly List<IniConfig> _list;

        internal ConfigCollection(List<IniConfig> list)
        {
            _list = list;
        }

        public IConfig this[string name]
        {
            get
            {
                foreach (IniConfig c in _list)
                    if (c.Name == name)
                        return c;
                return null;
            }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    public class IniConfigSource : IConfigSource
    {
        private readonly Nini.Ini.IniDocument _document;

        public IniConfigSource()
            : this(new Nini.Ini.IniDocument())
        {
        }

        public IniConfigSource(string path)
            : this(new Nini.Ini.IniDocument(path, Nini.Ini.IniFileType.WindowsStyle))
        {
        }

        public IniConfigSource(Nini.Ini.IniDocument document)
        {
            _document = document;
            List<IniConfig> owned = new List<IniConfig>();
            foreach (IniConfig section in document.Sections)
            {
                IniConfig copy = new IniConfig(section.Name, this);
                copy.Keys.AddRange(section.Keys);
                owned.Add(copy);
            }
            document.Sections.Clear();
            document.Sections.AddRange(owned);
        }

        public bool AutoSave { get; set; }

        public ConfigCollection Configs
        {
            get { return new ConfigCollection(_document.Sections); }
        }

        public IConfig AddConfig(string name)
        {
            IniConfig config = new IniConfig(name, this);
            _document.Sections.Add(config);
            return config;
        }

        public void Save()
        {
            if (_document.Path == null)
                throw new InvalidOperationException("The source has no file to save to");
            _document.Save(_document.Path);
        }

        public void Save(string path)
        {
            _document.Path = path;
            Save();
        }
    }
}
