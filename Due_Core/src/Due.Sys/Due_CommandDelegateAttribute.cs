using System;

namespace Due.Sys
{
    /// <summary>
    /// Marks a method of a plug-in or of one of its GUIs as a command that the shell offers in its
    /// ribbon. The method takes (object caller, Due_GuiCommandDefinition commandDefinition,
    /// Hashtable parameters) and returns an object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class Due_CommandDelegateAttribute : Attribute
    {
        /// <summary>
        /// Command with the plug-in's (or GUI's) icon
        /// </summary>
        public Due_CommandDelegateAttribute(string commandName)
            : this(commandName, null)
        {
        }

        /// <summary>
        /// Command with its own icon (pack uri)
        /// </summary>
        public Due_CommandDelegateAttribute(string commandName, string smallIconUri)
        {
            CommandName = commandName;
            SmallIconUri = smallIconUri;
        }

        /// <summary>
        /// Name of the command, the last part of its localized label and hint keys
        /// </summary>
        public string CommandName { get; private set; }

        /// <summary>
        /// Pack uri of the command's icon, null for the default one
        /// </summary>
        public string SmallIconUri { get; private set; }

        /// <summary>
        /// The first public instance method of the type marked as the command with that name;
        /// null when there is none.
        /// </summary>
        public static System.Reflection.MethodInfo GetFirstDecoratedMethodByType(Type type, string commandName)
        {
            if (type == null)
                throw new ArgumentNullException("type", "Cannot look for commands in a null type");
            foreach (System.Reflection.MethodInfo method in type.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                Due_CommandDelegateAttribute[] attributes = (Due_CommandDelegateAttribute[])method.GetCustomAttributes(typeof(Due_CommandDelegateAttribute), true);
                if (attributes.Length > 0 && attributes[0].CommandName == commandName)
                    return method;
            }
            return null;
        }
    }
}
