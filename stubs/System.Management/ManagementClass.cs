// Stand-in for the OS host's WMI (System.Management), which Mono does not implement.
// It holds only what SotColPress calls: Win32_OperatingSystem has one instance whose
// BuildNumber is that of Windows 10 (19045).
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var objects = new List<ManagementObject>();
            if (path == "Win32_OperatingSystem")
            {
                var os = new ManagementObject();
                os.properties["BuildNumber"] = "19045";
                objects.Add(os);
            }
            return new ManagementObjectCollection(objects);
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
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
}
