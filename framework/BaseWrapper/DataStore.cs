using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace BaseWrapper
{
    /// <summary>
    /// The one loader of the program's data: each kind of object lives in its own XML file in the
    /// data folder, read on first use and written back when a job stores an object.
    /// </summary>
    public static class DataStore
    {
        private static readonly Dictionary<string, XDocument> mDocuments = new Dictionary<string, XDocument>();
        private static string mFolder;

        /// <summary>The data folder; App.config's DataFolder, relative to the program's folder.</summary>
        public static string Folder
        {
            get
            {
                if (mFolder == null)
                {
                    string configured = ConfigurationManager.AppSettings["DataFolder"] ?? "data";
                    mFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configured);
                }
                return mFolder;
            }
            set
            {
                mFolder = value;
                mDocuments.Clear();
            }
        }

        /// <summary>The root element of data file name.xml; a missing file gives an empty root.</summary>
        public static XElement GetRoot(string name)
        {
            XDocument document;
            if (!mDocuments.TryGetValue(name, out document))
            {
                string path = Path.Combine(Folder, name + ".xml");
                document = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement(name));
                mDocuments[name] = document;
            }
            return document.Root;
        }

        public static void Save(string name)
        {
            Directory.CreateDirectory(Folder);
            GetRoot(name).Document.Save(Path.Combine(Folder, name + ".xml"));
        }

        public static string NewObjectID()
        {
            return Guid.NewGuid().ToString("N");
        }

        public static string GetString(XElement element, string name)
        {
            return (string)element.Attribute(name) ?? "";
        }

        public static int GetInt(XElement element, string name)
        {
            string value = GetString(element, name);
            return value.Length == 0 ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static bool GetBool(XElement element, string name)
        {
            return GetString(element, name) == "true";
        }

        public static VFixed GetFixed(XElement element, string name)
        {
            string value = GetString(element, name);
            return new VFixed(value.Length == 0 ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Dates are stored as "yyyy-MM-dd"; a missing date reads as an empty VDate.</summary>
        public static VDate GetDate(XElement element, string name)
        {
            string value = GetString(element, name);
            return value.Length == 0 ? VDate.Empty() : new VDate(value);
        }

        public static void Set(XElement element, string name, string value)
        {
            element.SetAttributeValue(name, value ?? "");
        }

        public static void Set(XElement element, string name, int value)
        {
            element.SetAttributeValue(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void Set(XElement element, string name, bool value)
        {
            element.SetAttributeValue(name, value ? "true" : "false");
        }

        public static void Set(XElement element, string name, VFixed value)
        {
            element.SetAttributeValue(name, (value ?? new VFixed()).ToIdl());
        }

        public static void Set(XElement element, string name, VDate value)
        {
            element.SetAttributeValue(name, value == null ? "" : value.ToIdl());
        }
    }
}
