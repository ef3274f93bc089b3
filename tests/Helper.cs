/*
 * Get and Call walk from an object's runtime type up through its base types, while Set looks only
 * at the runtime type. OpenForm shows a new EvnoRaForm, loads the given codes into its EDRPOU
 * combo helper and selects the first. Data and Row then let a test reach and fill that form's
 * table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EvnoRa.Tests
{
    /// <summary>
    /// Reaches the forms' private members, and opens the main window behind the licence check by
    /// handing it a code, as the licence list would.
    /// </summary>
    static class Helper
    {
        /// <summary>
        /// Finds instance members of any access; static fields and methods are not found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string name)
        {
            // Type.GetField does not return a base class's private fields, so each type in the
            // chain is asked in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
            }
            throw new MissingFieldException(name);
        }
        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly keeps each lookup to one type's own methods, so the method invoked
                // comes from the nearest type that declares it.
                MethodInfo m = t.GetMethod(name, Any | BindingFlags.DeclaredOnly);
                if (m != null)
                {
                    return m.Invoke(o, args);
                }
            }
            throw new MissingMethodException(name);
        }

        public static EvnoRaForm OpenForm(params string[] codes)
        {
            EvnoRaForm f = new EvnoRaForm();
            f.Show();
            // Show raises Load, and DoEvents runs the queued messages before the test reaches the
            // form's fields.
            Application.DoEvents();
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (string c in codes)
            {
                d.Add(c, c);
            }
            Get<ComboBoxHelper>(f, "m_cb_edrpou").LoadData(d);
            // With no codes given the combo is empty, and selecting index 0 throws.
            Get<ComboBox>(f, "EDRPOU").SelectedIndex = 0;
            return f;
        }
        public static Os_DataTable Data(EvnoRaForm f)
        {
            return Get<Os_DataTable>(f, "m_data");
        }
        /// <summary>
        /// A row with every required field filled; pairs of name and value override them.
        /// </summary>
        public static Dictionary<string, string> Row(Os_DataTable t, params string[] pairs)
        {
            Dictionary<string, string> r = new Dictionary<string, string>();
            foreach (Os_DataField f in t.TemplateRow.Values)
            {
                // Required fields get "1", and the pairs are then read two at a time, so Row(t,
                // "T090_1", "50") sets T090_1 to "50".
                r.Add(f.Name, f.Required ? "1" : "");
            }
            r["K151"] = "04";
            r["K040"] = "804";
            r["H003"] = "1";
            r["H004"] = "0";
            r["Q007"] = "05.03.2020";
            for (int i = 0; i < pairs.Length; i += 2)
            {
                r[pairs[i]] = pairs[i + 1];
            }
            return r;
        }
        public static void Text(Control parent, string name, string text)
        {
            parent.Controls[name].Text = text;
        }
    }
}
