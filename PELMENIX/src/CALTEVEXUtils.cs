using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PELMENIX
{
    public static class CALTEVEXUtils
    {
        /// <summary>
        /// True when value is a whole number from min to max inclusive.
        /// </summary>
        public static bool isBetween(string value, int min, int max)
        {
            int i;
            return int.TryParse(value, out i) && i >= min && i <= max;
        }

        /// <summary>
        /// One row per enum member: EnumID (its number), Enum (the member) and Description.
        /// </summary>
        public static DataTable GetEnumAsDataTable(Type type)
        {
            DataTable table = new DataTable(type.Name);
            table.Columns.Add("EnumID", typeof(int));
            table.Columns.Add("Enum", typeof(object));
            table.Columns.Add("Description", typeof(string));
            foreach (Enum value in Enum.GetValues(type))
                table.Rows.Add(Convert.ToInt32(value), value, GetEnumKeyDescription(value));
            return table;
        }

        /// <summary>
        /// The member's Description (or SRDescription), else its name.
        /// </summary>
        public static string GetEnumKeyDescription(Enum value)
        {
            System.Reflection.FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes.Length > 0)
                    return attributes[0].Description;
            }
            return value.ToString();
        }

        /// <summary>
        /// The member whose description is the given text; null when none is.
        /// </summary>
        public static object GetEnumByDescription(Type type, string description)
        {
            foreach (Enum value in Enum.GetValues(type))
                if (GetEnumKeyDescription(value) == description)
                    return value;
            return null;
        }

        /// <summary>
        /// Applies the texts of the form's resources in the given culture to the form, its
        /// controls and their tool strip items.
        /// </summary>
        public static void LoadTextFromResource(Form form, CultureInfo culture)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            form.Text = resources.GetString("$this.Text", culture) ?? form.Text;
            LoadTextFromResource(resources, form.Controls, culture);
        }

        private static void LoadTextFromResource(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                control.Text = resources.GetString(control.Name + ".Text", culture) ?? control.Text;
                if (control is ToolStrip)
                    LoadTextFromResource(resources, ((ToolStrip)control).Items, culture);
                LoadTextFromResource(resources, control.Controls, culture);
            }
        }

        private static void LoadTextFromResource(ComponentResourceManager resources, ToolStripItemCollection items, CultureInfo culture)
        {
            foreach (ToolStripItem item in items)
            {
                item.Text = resources.GetString(item.Name + ".Text", culture) ?? item.Text;
                item.ToolTipText = resources.GetString(item.Name + ".ToolTipText", culture) ?? item.ToolTipText;
                if (item is ToolStripDropDownItem)
                    LoadTextFromResource(resources, ((ToolStripDropDownItem)item).DropDownItems, culture);
            }
        }
    }
}
