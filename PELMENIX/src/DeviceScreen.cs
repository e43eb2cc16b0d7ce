using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Nini.Ini;
using Nini.Config;
using Flobbster.Windows.Forms;
using log4net;
using System.Reflection;

namespace PELMENIX
{
    internal class ListViewAutoSize : ListView
    {
        const int WM_PAINT = 0x000F;
        protected override bool DoubleBuffered
        {
            get { return true; }
            set { base.DoubleBuffered = value; }
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_PAINT:
                    // Width -2 makes the last column fill the remaining client width. It is
                    // reapplied before every paint so it tracks resizes and column changes.
                    if (View == View.Details && Columns.Count > 0) Columns[Columns.Count - 1].Width = -2;
                    break;
            }
            base.WndProc(ref m);
        }
    }

    public class DeviceScreen : PropertyBag
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static ArrayList screens = new ArrayList();

        public Hashtable propValues;

        private tagScreenIdentifier _screen_identifier;

        public static object[] GetScreens()
        {
            return screens.ToArray();
        }

        public static bool Init(string cfgFile)
        {
            // Reloading rebuilds the list, so DeviceScreen instances obtained earlier are no
            // longer reachable through GetScreen.
            screens.Clear();
            string cmd = "";
            try
            {
                IniDocument file = new IniDocument(cfgFile, IniFileType.MicrosoftStyle);
                IniConfigSource source = new IniConfigSource(file);
                DeviceScreen screen = null;
                PropertySpec ps = null;
                foreach (IConfig cfg in source.Configs)
                {
                    cmd = cfg.Name;
                    string screen_identifier = cfg.Get("Screen");

                    // A missing or unrecognised Screen key puts the entry on the ClientInformation
                    // screen.
                    tagScreenIdentifier id = tagScreenIdentifier.ClientInformation;
                    switch (screen_identifier)
                    {
                        case "Parameters":
                            id = tagScreenIdentifier.Parameters;
                            break;
                        case "Inputs":
                            id = tagScreenIdentifier.Input;
                            break;
                        case "Outputs":
                            id = tagScreenIdentifier.Output;
                            break;
                        case "Follow Me Parameters":
                            id = tagScreenIdentifier.FollowMeParameters;
                            break;
                        case "Follow Me Events":
                            id = tagScreenIdentifier.FollowMeEvent;
                            break;
                        case "Monitoring Station":
                            id = tagScreenIdentifier.MS;
                            break;
                        case "Diagnostics":
                            id = tagScreenIdentifier.Diagnostic;
                            break;
                    }
                    tagAppPoint point = ApplicationPoint.GetPoint();

                    // On ABUS, monitoring-station entries are dropped entirely, so no MS screen is
                    // created.
                    if (point == tagAppPoint.ABUS && id == tagScreenIdentifier.MS) continue;

                    // Screens are created on first use, so their order follows the first section
                    // naming each screen in the INI file.
                    screen = GetScreen(id);

                    Type type = Type.GetType(cfg.Get("Type"));
                    object value = Helper.ConvertDeviceValueToObjectValue(cmd, type, cfg.Get("Value"));
                    ps = new PropertySpec(cfg.Name, type, value,
                        cfg.Get("Category"), cfg.Get("Lable"), cfg.Get("Description"),
                        cfg.GetBoolean("ReadOnly"),
                        cfg.Get("Editor"), cfg.Get("TypeConverter"), null);

                    screen.Properties.Add(ps);
                }
            }
            catch (Exception e)
            {
                // cmd holds the section being parsed, so the message names the one that failed.
                // Screens filled before the failure stay in the list.
                MessageBox.Show("Failed to load " + cfgFile + " Command=" + cmd + " Reason : " + e.Message);
                return false;
            }
            return true;
        }

        public static bool ReceiveAll()
        {
            IProtocol protocol = Helper.GetActiveProtocol();
            if (protocol == null) return false;
            StringDictionary allvars = null;
            if (protocol.GetAllVars(out allvars) == false) return false;

            PropertySpec ps = null;
            // StringDictionary stores its keys in lower case, so the lookup here only works
            // because GetPropertySpec matches names case-insensitively.
            foreach (string key in allvars.Keys)
            {
                ps = GetPropertySpec(key);
                if (ps != null)
                {
                    // Init is set before the conversion. If the conversion fails, the next grid
                    // read still copies the previous DefaultValue into propValues.
                    ps.Init = true;
                    object value = Helper.ConvertDeviceValueToObjectValue(ps.Name, Type.GetType(ps.TypeName), allvars[key].ToString());
                    if (value == null)
                        log.Error("ReceiveAll ConvertDeviceValueToObjectValue is null : " + key + "=" + allvars[key].ToString());
                    else
                        ps.DefaultValue = value;
                }
            }
            return true;
        }

        public static void ReceiveAll(string configFile)
        {
            foreach (DeviceScreen screen in screens)
            {
                screen.Receive(configFile);
            }
            return;
        }

        public static void SendAll()
        {
            foreach (DeviceScreen screen in screens)
            {
                screen.Send();
            }
        }

        public static void SendAll(string configFile)
        {
            foreach (DeviceScreen screen in screens)
            {
                screen.Send(configFile);
            }
        }

        public static DeviceScreen GetScreen(tagScreenIdentifier screen_identifier)
        {
            foreach (object o in screens)
            {
                DeviceScreen screen = (DeviceScreen)o;
                if (screen.Identifier == screen_identifier)
                    return screen;
            }
            DeviceScreen device_screen = new DeviceScreen(screen_identifier);
            screens.Add(device_screen);
            return device_screen;
        }

        public static PropertySpec GetPropertySpec(string cmd)
        {
            foreach (object o in screens)
            {
                foreach (PropertySpec ps in ((DeviceScreen)o).Properties)
                {
                    if (ps.Name.ToLower() == cmd.ToLower())
                        return ps;
                }
            }
            return null;
        }

        public DeviceScreen(tagScreenIdentifier screen_identifier)
        {
            _screen_identifier = screen_identifier;
            propValues = new Hashtable();
            Receive();
        }

        /// <summary>
        /// Hashtable keys are case-sensitive, unlike the name lookups in GetPropertySpec.
        /// </summary>
        public object this[string key]
        {
            get { return propValues[key]; }
            set { propValues[key] = value; }
        }

        public tagScreenIdentifier Identifier
        {
            get { return _screen_identifier; }
        }

        public virtual bool Receive()
        {
            IProtocol protocol = Helper.GetActiveProtocol();
            if (protocol == null) return false;
            string value = "";
            bool retn = false;
            foreach (PropertySpec ps in Properties)
            {
                // A suspend or the first failed read stops the loop. Properties handled before
                // that keep their new DefaultValue.
                if (protocol.IsSuspend()) return false;
                ps.Init = true;

                // Execute commands are read with ExecuteVar. Send and OnSetValue never write them
                // to the device.
                if (Helper.IsExecuteCommand(ps.Name))
                {
                    retn = protocol.ExecuteVar(ps.Name, out value);
                    if (retn == false)
                    {
                        log.Error("DeviceScreen:Receive Error reading value for " + ps.Name);
                        return false;
                    }
                }
                else
                {
                    retn = protocol.GetVar(ps.Name, out value);
                    if (retn == false)
                    {
                        log.Error("DeviceScreen:Receive Error reading value for " + ps.Name);
                        return false;
                    }
                }
                object retnValue = Helper.ConvertDeviceValueToObjectValue(ps.Name, Type.GetType(ps.TypeName), value);
                if (retnValue == null)
                    log.Error("DeviceScreen:Receive ConvertDeviceValueToObjectValue is null : " + ps.Name + "=" + value);
                else
                    ps.DefaultValue = retnValue;
            }
            return true;
        }

        public virtual void Receive(string configFile)
        {
            IniDocument file = new IniDocument(configFile, IniFileType.MicrosoftStyle);
            IniConfigSource source = new IniConfigSource(file);
            source.AutoSave = true;
            IConfig config = null;
            string value = "";
            foreach (PropertySpec ps in Properties)
            {
                config = source.Configs[ps.Name];
                // Properties with no section in the file keep their current value.
                if (config == null) continue;
                value = config.Get("Value");
                ps.Init = true;
                object retnValue = Helper.ConvertDeviceValueToObjectValue(ps.Name, Type.GetType(ps.TypeName), value);
                if (retnValue != null)
                    ps.DefaultValue = retnValue;
            }
            return;
        }

        public virtual bool Send()
        {
            IProtocol protocol = Helper.GetActiveProtocol();
            if (protocol == null) return false;
            StringDictionary collection = new StringDictionary();
            foreach (PropertySpec ps in Properties)
            {
                if (Helper.IsExecuteCommand(ps.Name))
                {
                    continue;
                }

                // Read-only and execute entries are not sent to the device, although
                // Send(configFile) still writes them to the file.
                if (ps.ReadOnly) continue;
                collection.Add(ps.Name, Helper.ConvertObjectValueToDeviceValue(ps.Name, propValues[ps.Name]));
            }
            return protocol.SetVars(collection);
        }

        public virtual void Send(string configFile)
        {
            IniConfigSource source = null;
            bool loaded = false;
            try
            {
                source = new IniConfigSource(configFile);
                loaded = true;
            }
            catch (Exception)
            {
                source = new IniConfigSource();
            }
            IConfig config = null;
            foreach (PropertySpec ps in Properties)
            {
                // Each property gets its own section named after it, created when absent, so the
                // file can be read back by Receive(configFile).
                config = source.Configs[ps.Name];
                if (config == null)
                    config = source.AddConfig(ps.Name);
                config.Set("Value", Helper.ConvertObjectValueToDeviceValue(ps.Name, propValues[ps.Name]));
            }
            // A file that loaded is saved in place. Otherwise the fresh source is written to
            // configFile.
            if (loaded)
            source.Save();
            else
                source.Save(configFile);
            return;
        }

        static public object GetValueEx(string name)
        {
            // The wait cursor is reset on every return path, but not if OnGetValue throws.
            Cursor.Current = Cursors.WaitCursor;
            foreach (object o in screens)
            {
                foreach (PropertySpec ps in ((DeviceScreen)o).Properties)
                {
                    if (ps.Name.ToLower() == name.ToLower())
                    {
                        // Going through OnGetValue applies any pending Init value before
                        // returning. The first case-insensitive name match across all screens
                        // wins.
                        PropertySpecEventArgs e = new PropertySpecEventArgs(ps, null);
                        ((DeviceScreen)o).OnGetValue(e);
                        Cursor.Current = Cursors.Default;
                        return e.Value;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
            return null;
        }

        static public void SetValueEx(string name, string value)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (object o in screens)
            {
                foreach (PropertySpec ps in ((DeviceScreen)o).Properties)
                {
                    if (ps.Name.ToLower() == name.ToLower())
                    {
                        // A failed conversion yields null, which OnSetValue rejects with a
                        // message.
                        object retn = Helper.ConvertDeviceValueToObjectValue(ps.Name, Type.GetType(ps.TypeName), value);
                        PropertySpecEventArgs e = new PropertySpecEventArgs(ps, retn);
                        ((DeviceScreen)o).OnSetValue(e);
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }

        public override void OnGetValue(PropertySpecEventArgs e)
        {
            // Receive leaves fresh values in DefaultValue and sets Init. The first read afterwards
            // moves that value into propValues and clears the flag. Until then, propValues, and so
            // Send, still hold the older value.
            if (e.Property.Init)
            {
                propValues[e.Property.Name] = e.Property.DefaultValue;
                e.Property.Init = false;
            }
            e.Value = propValues[e.Property.Name];
            base.OnGetValue(e);
        }

        public override void OnSetValue(PropertySpecEventArgs e)
        {
            if (e.Value == null)
            {
                MessageBox.Show("Invalid Input. Command Ignored.");
                return;
            }

            // The pattern is tested against the converted value's ToString, not the raw input.
            if ((e.Property.Regex != null) && (!Regex.IsMatch(e.Value.ToString(), e.Property.Regex)))
            {
                MessageBox.Show("Invalid Input. Command Ignored.");
                return;
            }

            if (e.Property.ReadOnly)
                return;

            IProtocol protocol = Helper.GetActiveProtocol();
            // With no active link, the value is only kept locally.
            if (protocol == null)
            {
                propValues[e.Property.Name] = e.Value;
                return;
            }
            string value = "";
            if (!Helper.IsExecuteCommand(e.Property.Name))
            {
                value = Helper.ConvertObjectValueToDeviceValue(e.Property.Name, e.Value);
                // While suspended, the value is stored locally and is not sent to the device.
                if (protocol.IsSuspend() == false)
                {
                    if (protocol.SetVar(e.Property.Name, value) == false)
                    {
                        MessageBox.Show("Value not set. Command Ignored.");
                        // The previous local value is restored into e.Value so the grid shows what
                        // the device still holds.
                        e.Value = propValues[e.Property.Name];
                    }
                    else
                        propValues[e.Property.Name] = e.Value;
                }
                else
                    propValues[e.Property.Name] = e.Value;
            }
            // Execute commands reach here without updating propValues.
            base.OnSetValue(e);
        }
    }
}
