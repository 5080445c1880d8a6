// Stands in for Windows' WMI (System.Management) where there is none. Only the members that
// Winformation calls are here. Instances come from a repository, the text file named by the
// environment variable WMI_REPOSITORY, read again on each Get():
//   # a comment line; blank lines are ignored
//   [Win32_Processor]        starts a new instance of that class
//   Name=Intel(R) Xeon(R)    a property; its value is the text after the first '='
//   Caption=                 nothing after '=': the value is null
//   Characteristics={4,8}    in braces: an array value (string[]), split on ','
namespace System.Management
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;

    public class ObjectQuery
    {
        public string QueryString { get; set; }
    }

    public class ManagementObjectSearcher
    {
        public ObjectQuery Query { get; set; }

        /// <summary>
        /// Returns the instances of the class named after FROM, matched without regard to case, in
        /// file order. A class that the repository doesn't hold gives no instances.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            string path = Environment.GetEnvironmentVariable("WMI_REPOSITORY");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                throw new InvalidOperationException("No WMI repository: set WMI_REPOSITORY to the path of a repository file.");
            }

            string query = Query.QueryString;
            string className = query.Substring(query.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase) + 6).Trim();
            List<ManagementObject> found = new List<ManagementObject>();
            ManagementObject current = null;

            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = null;
                    if (string.Equals(line.Substring(1, line.Length - 2), className, StringComparison.OrdinalIgnoreCase))
                    {
                        current = new ManagementObject();
                        found.Add(current);
                    }
                }
                else if (current != null && line.Contains("="))
                {
                    int equals = line.IndexOf('=');
                    string text = line.Substring(equals + 1);
                    object value = text;
                    if (text.Length == 0)
                    {
                        value = null;
                    }
                    else if (text.StartsWith("{") && text.EndsWith("}"))
                    {
                        value = text.Substring(1, text.Length - 2).Split(',');
                    }
                    current.Properties.Add(new PropertyData(line.Substring(0, equals), value));
                }
            }
            return new ManagementObjectCollection(found);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly List<PropertyData> items = new List<PropertyData>();

        public int Count
        {
            get { return items.Count; }
        }

        internal void Add(PropertyData data)
        {
            items.Add(data);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
