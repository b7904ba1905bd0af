/*
 * Holds application-wide state in static fields and stores it as XML beside the executable:
 * servers.xml for the server list, config.cfg for settings, and trivia and language data through
 * their managers. LoadLocalStorage creates and fills the managers, so it must run before the
 * fields are used. Logger appends timestamped lines to Logs/ApplicationLog.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;

namespace MumbleTriviaBot.Core
{
    public class Logger
    {
        public void LogError(string msg)
        {
            if (!Directory.Exists(Application.StartupPath + "/Logs/")) { Directory.CreateDirectory(Application.StartupPath + "/Logs/"); }
            string log = DateTime.Now.ToString() + " " + msg + Environment.NewLine;

            File.AppendAllText(Application.StartupPath + "/Logs/ApplicationLog.txt", log);
        }
    }

    public static class Storage
    {
        public static TriviaManager TriviaLibrary;        
        public static List<ServerInfo> Servers;
        public static ServerInfo ConnectedServer;
        public static LocalizationManager Localization;
        public static SettingsData Config = new SettingsData();
        
        public static string OpenTriviaDB_SessionToken = "";
        public static Logger ErrorLogger = new Logger();

        /// <summary>
        /// Order matters here. Languages are loaded before ApplySettings, which searches them by
        /// the configured name, and settings are loaded just before they are applied.
        /// </summary>
        public static void LoadLocalStorage()
        {            
            TriviaLibrary = new TriviaManager();
            Servers = new List<ServerInfo>();
            Localization = new LocalizationManager();
           
            LoadServers();
            TriviaLibrary.LoadLocalTrivias();
            Localization.LoadLocalLanguages();
           
            LoadSettings();
            ApplySettings();
        }

        /// <summary>
        /// If servers.xml is missing, the empty list created by LoadLocalStorage stays in place.
        /// </summary>
        private static void LoadServers()
        {
            string filepath = Application.StartupPath + "/servers.xml";            
            if (File.Exists(filepath))
            {
                XmlSerializer xs = new XmlSerializer(typeof(List<ServerInfo>));
                using (FileStream fs = new FileStream(filepath, FileMode.Open))
                {
                    Servers = ((List<ServerInfo>)xs.Deserialize(fs));
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Overwrites the whole file with the current list. Statistics calls this after every score
        /// change.
        /// </summary>
        public static void SaveServers()
        {
            string saveFileLocalAs = Application.StartupPath + "/servers.xml";

            XmlSerializer xs = new XmlSerializer(typeof(List<ServerInfo>));
            using (FileStream fs = new FileStream(saveFileLocalAs, FileMode.Create))
            using (TextWriter wr = new StreamWriter(fs))
            {
                xs.Serialize(wr, Servers);
            }
        }

        public static void LoadSettings()
        {
            string filepath = Application.StartupPath + "/config.cfg";
            if (File.Exists(filepath))
            {
                XmlSerializer xs = new XmlSerializer(typeof(SettingsData));
                using (FileStream fs = new FileStream(filepath, FileMode.Open))
                {
                    Config = (SettingsData)xs.Deserialize(fs);
                    fs.Close();
                }
            } 
            else
            {
                // A missing config.cfg is replaced by default settings, which are written out at
                // once so the next start finds a file.
                Config = new SettingsData();
                SaveSettings();
            }
        }

        private static void ApplySettings()
        {
            // If AppLanguage is empty, nothing is assigned and CurrentLanguage keeps its current
            // value.
            if (Config.AppLanguage.Length > 0)
            {
                // Matching is by exact lngName. Find returns null when no table matches, for
                // example after a language file is removed, and the default table is used instead.
                Localization.CurrentLanguage = Localization.LocalizationLibrary.Find(x => x.lngName == Config.AppLanguage);
                if (Localization.CurrentLanguage == null) { Localization.SetDefaultInitLanguage(); }
            }
        }

        public static void SaveSettings()
        {
            string saveFileLocalAs = Application.StartupPath + "/config.cfg";    // local save as
            
            XmlSerializer xs = new XmlSerializer(typeof(SettingsData));
            using (FileStream fs = new FileStream(saveFileLocalAs, FileMode.Create))
            using (TextWriter wr = new StreamWriter(fs))
            {
                xs.Serialize(wr, Config);
            }
        }
    }
}
