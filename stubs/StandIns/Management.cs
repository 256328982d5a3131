// Stand-in for the framework's management (WMI) query classes, whose Mono build throws on Get():
// there is no WMI service on this machine, so a query finds no objects.
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string _queryString;

        public ManagementObjectSearcher(string queryString)
        {
            _queryString = queryString;
        }

        /// <summary>
        /// Runs the query. No WMI provider exists here, so no class has instances.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection(new List<ManagementObject>());
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return _objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The value of the named property; a name the object lacks throws.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            return _properties[propertyName];
        }
    }
}

namespace System.Management.Instrumentation
{
    /// <summary>
    /// Marks a class as provided to management clients; nothing here reads it. The namespace is
    /// imported by the program.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class InstrumentationClassAttribute : Attribute
    {
    }
}
