/*
 * Gathers small helpers for configuration, text, assembly loading, console timing and the Windows
 * Forms user interface. The timing helpers share one Hashtable of start times keyed by operation
 * name, locked on each use. TimeOperation creates an entry when it is missing, and
 * FinishTimedOperation reports the entry and removes it.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

namespace Zenveza.Global.Utils
{
    public static class Utilities
    {
        private static readonly Hashtable operations = new Hashtable();

        /// <summary>
        /// The appSettings value of the key, or the default when the key is absent.
        /// </summary>
        public static string ReadConfigValue(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            // A key that is present with an empty value returns "", not the default.
            return value ?? defaultValue;
        }

        public static bool ReadConfigBooleanValue(string key, bool defaultValue)
        {
            bool value;
            // Missing or unparsable text, e.g. "yes", falls back to the default.
            return bool.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }

        public static string SquareBracket(string text)
        {
            return "[" + text + "]";
        }

        public static string RoundBracket(this string text)
        {
            return "(" + text + ")";
        }

        /// <summary>
        /// Resolves an assembly among those already loaded, by its full or simple name.
        /// </summary>
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Returns the first loaded assembly whose full name or simple name matches, so a
            // request for another version gets any loaded assembly with the same simple name. Null
            // lets the resolution fail.
            string simpleName = new AssemblyName(args.Name).Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (assembly.FullName == args.Name || assembly.GetName().Name == simpleName) return assembly;
            return null;
        }

        public static void Warning(string message)
        {
            MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult UserConfirmation(string header, string message)
        {
            return MessageBox.Show(message, header, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Traces a step of a timed operation on the console, starting the operation if unknown.
        /// </summary>
        public static void TimeOperation(string opName, string step)
        {
            lock (operations)
            {
                if (!operations.Contains(opName))
                {
                    operations[opName] = DateTime.Now;
                    Console.WriteLine("Operation [" + opName + "] starting at [" + operations[opName] + "]");
                }
                // The duration is measured from the start of the operation, not from the previous
                // step.
                Console.WriteLine("Operation [" + opName + "]:[" + step + "] at [" + operations[opName] + "], duration [" + DateTime.Now.Subtract((DateTime)operations[opName]) + "]");
            }
        }

        public static void FinishTimedOperation(string opName)
        {
            lock (operations)
            {
                // An unknown name gets a start of now and so reports a near-zero duration; after
                // removal, a later TimeOperation starts the operation afresh.
                if (!operations.Contains(opName)) operations[opName] = DateTime.Now;
                Console.WriteLine("Operation [" + opName + "] completed at [" + operations[opName] + "], duration [" + DateTime.Now.Subtract((DateTime)operations[opName]) + "]");
                operations.Remove(opName);
            }
        }

        public static void SetControlEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }

        public static void SetChildControlEnabled(Control control, bool enabled)
        {
            foreach (Control child in control.Controls)
            {
                // Only leaf controls are toggled; a container keeps its own Enabled state, and
                // only its descendants change.
                if (child.HasChildren) SetChildControlEnabled(child, enabled);
                else SetControlEnabled(child, enabled);
            }
        }
    }
}
