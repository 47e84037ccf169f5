using System;
using System.Collections;
using System.Reflection;
using Due.MEF;

namespace Due.Sys
{
    /// <summary>
    /// A command found on a plug-in or on one of its GUIs (a method marked with
    /// Due_CommandDelegateAttribute), with the groups and the localized texts under which the shell
    /// shows it.
    /// </summary>
    public class Due_GuiCommandDefinition
    {
        public Due_GuiCommandDefinition(Due_IPlugin plugin, object target, MethodInfo method, string commandName, string group0, string group1, string smallIconUri)
        {
            Plugin = plugin;
            Target = target;
            Method = method;
            CommandName = commandName;
            Group0 = group0;
            Group1 = group1;
            SmallIconUri = smallIconUri;
        }

        /// <summary>
        /// Plug-in that owns the command
        /// </summary>
        public Due_IPlugin Plugin { get; private set; }

        /// <summary>
        /// Object whose method runs the command: the plug-in itself or one of its GUIs
        /// </summary>
        public object Target { get; private set; }

        public MethodInfo Method { get; private set; }

        public string CommandName { get; private set; }

        /// <summary>
        /// First level group (ribbon tab)
        /// </summary>
        public string Group0 { get; private set; }

        /// <summary>
        /// Second level group (ribbon group)
        /// </summary>
        public string Group1 { get; private set; }

        public string SmallIconUri { get; private set; }

        /// <summary>
        /// Localized label: the key naming the target type first, then the one naming only the
        /// groups, else the command name
        /// </summary>
        public string Label
        {
            get { return GetText("CommandLabel"); }
        }

        /// <summary>
        /// Localized hint, as the label
        /// </summary>
        public string Hint
        {
            get { return GetText("CommandHint"); }
        }

        /// <summary>
        /// Runs the command on its target
        /// </summary>
        public object Execute(object caller, Hashtable parameters)
        {
            try
            {
                return Method.Invoke(Target, new object[] { caller, this, parameters });
            }
            catch (TargetInvocationException exc)
            {
                if (exc.InnerException != null)
                    throw exc.InnerException;
                throw;
            }
        }

        private string GetText(string kind)
        {
            string groupsKey = kind + "_" + Group0 + "_" + Group1 + "_";
            string text = Plugin.GetLocalizedString(groupsKey + Target.GetType().Name + "_" + CommandName, null);
            if (text == null)
                text = Plugin.GetLocalizedString(groupsKey + CommandName, CommandName);
            return text;
        }

        public override string ToString()
        {
            return Group0 + "/" + Group1 + "/" + Target.GetType().Name + "." + CommandName;
        }
    }
}
