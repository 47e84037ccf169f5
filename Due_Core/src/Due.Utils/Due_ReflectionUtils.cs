using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Due.Utils
{
    public static class Due_ReflectionUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ReflectionUtils));

        /// <summary>
        /// Copies every readable public property of <paramref name="source"/> onto the writable
        /// public property of <paramref name="target"/> with the same name and a compatible type;
        /// the others are left as they are. The two objects may be of unrelated types.
        /// </summary>
        public static void CopyProperties(object source, object target)
        {
            if (source == null)
                throw new ArgumentNullException("source", "Cannot copy the properties of a null object");
            if (target == null)
                throw new ArgumentNullException("target", "Cannot copy properties onto a null object");

            PropertyInfo[] targetProperties = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!sourceProperty.CanRead || sourceProperty.GetIndexParameters().Length > 0)
                    continue;

                PropertyInfo targetProperty = targetProperties.FirstOrDefault(p => p.Name == sourceProperty.Name
                    && p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0);
                if (targetProperty == null)
                    continue;

                object value = sourceProperty.GetValue(source, null);
                if (value == null)
                {
                    if (!targetProperty.PropertyType.IsValueType || Nullable.GetUnderlyingType(targetProperty.PropertyType) != null)
                        targetProperty.SetValue(target, null, null);
                }
                else if (targetProperty.PropertyType.IsInstanceOfType(value))
                {
                    targetProperty.SetValue(target, value, null);
                }
                else if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("CopyProperties: {0} not copied, {1} is not a {2}", sourceProperty.Name, value.GetType().Name, targetProperty.PropertyType.Name);
                }
            }
        }

        /// <summary>CopyProperties(source, target) in the form of an extension.</summary>
        public static void CopyPropertiesTo(this object source, object target)
        {
            CopyProperties(source, target);
        }

        /// <summary>The assembly of the running program (the calling one where there is none, e.g. in ASP.NET).</summary>
        public static Assembly GetApplicationAssembly()
        {
            return Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
        }

        /// <summary>The full name of the folder that holds the assembly file.</summary>
        public static string GetAssemblyDirectoryFullName(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException("assembly");
            return GetAssemblyFile(assembly).Directory.FullName;
        }

        /// <summary>
        /// The file of the core assembly, which sits in the folder of the program (or in the bin
        /// folder of the site); the original location when the assembly runs from a shadow copy.
        /// </summary>
        public static FileInfo GetExecutingAssemblyLocation()
        {
            return GetAssemblyFile(Assembly.GetExecutingAssembly());
        }

        private static FileInfo GetAssemblyFile(Assembly assembly)
        {
            string path = assembly.Location;
            try
            {
                Uri codeBase = new Uri(assembly.CodeBase);
                if (codeBase.IsFile)
                    path = codeBase.LocalPath;
            }
            catch (Exception exc)
            {
                if (_log.IsDebugEnabled) _log.Debug("No code base for " + assembly.FullName, exc);
            }
            return new FileInfo(path);
        }

        /// <summary>The first attribute of type <typeparamref name="T"/> on the member, or null (also for a null member).</summary>
        public static T GetAttribute<T>(ICustomAttributeProvider member) where T : Attribute
        {
            if (member == null)
                return null;
            return member.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The version text with every missing part set to 0: "2.1" gives 2.1.0.0, "2.1.0.9"
        /// stays as it is.
        /// </summary>
        public static Version To4Version(string rawVersion)
        {
            if (rawVersion == null)
                throw new ArgumentNullException("rawVersion", "Cannot read a null version");

            Version v = new Version(rawVersion.Trim());
            return new Version(v.Major, v.Minor, Math.Max(v.Build, 0), Math.Max(v.Revision, 0));
        }

        /// <summary>
        /// A readable list of the public properties of the object and their values, e.g.
        /// "Name=X, Version=1.0" with separator ", ". Each line starts with
        /// <paramref name="indent"/>. Values that are objects with properties of their own are
        /// described in turn, one more indent deep, until <paramref name="maxDepth"/> levels;
        /// lists give their items. <paramref name="includeNonPublic"/> adds the non-public
        /// properties.
        /// </summary>
        public static string GetReflectionDescription(this object instance, bool includeNonPublic, string indent = "", string separator = ", ", int maxDepth = 1)
        {
            StringBuilder sb = new StringBuilder();
            AppendDescription(sb, instance, includeNonPublic, indent ?? string.Empty, separator ?? ", ", Math.Max(maxDepth, 1));
            return sb.ToString();
        }

        private static void AppendDescription(StringBuilder sb, object instance, bool includeNonPublic, string indent, string separator, int depth)
        {
            if (instance == null)
            {
                sb.Append(indent).Append("null");
                return;
            }

            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            if (includeNonPublic)
                flags |= BindingFlags.NonPublic;

            bool first = true;
            foreach (PropertyInfo pi in instance.GetType().GetProperties(flags))
            {
                if (!pi.CanRead || pi.GetIndexParameters().Length > 0)
                    continue;

                if (!first)
                    sb.Append(separator);
                first = false;

                object value;
                try
                {
                    value = pi.GetValue(instance, null);
                }
                catch (Exception exc)
                {
                    Exception inner = exc is TargetInvocationException && exc.InnerException != null ? exc.InnerException : exc;
                    sb.Append(indent).Append(pi.Name).Append("=<").Append(inner.GetType().Name).Append(": ").Append(inner.Message).Append('>');
                    continue;
                }

                sb.Append(indent).Append(pi.Name).Append('=');
                AppendValue(sb, value, includeNonPublic, indent, separator, depth);
            }
        }

        private static void AppendValue(StringBuilder sb, object value, bool includeNonPublic, string indent, string separator, int depth)
        {
            if (value == null)
            {
                sb.Append("null");
                return;
            }

            Type type = value.GetType();
            if (IsSimple(type) || depth <= 1)
            {
                sb.Append(value);
                return;
            }

            string innerIndent = indent + "    ";
            IEnumerable list = value as IEnumerable;
            if (list != null)
            {
                sb.Append('[');
                bool firstItem = true;
                foreach (object item in list)
                {
                    if (!firstItem)
                        sb.Append("; ");
                    firstItem = false;
                    if (item == null || IsSimple(item.GetType()))
                        sb.Append(item == null ? "null" : item.ToString());
                    else
                    {
                        sb.Append('{').Append(separator);
                        AppendDescription(sb, item, includeNonPublic, innerIndent, separator, depth - 1);
                        sb.Append('}');
                    }
                }
                sb.Append(']');
                return;
            }

            sb.Append('{').Append(separator);
            AppendDescription(sb, value, includeNonPublic, innerIndent, separator, depth - 1);
            sb.Append('}');
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(Version)
                || type == typeof(Uri) || type == typeof(DateTimeOffset);
        }
    }
}
