using System;
using System.Windows.Forms;

namespace PELMENIX
{
    /// <summary>
    /// A checked list of the flags of a [Flags] enum: setting EnumValue lists the flags that
    /// EnumValueFilter lets through, by description, checking those set; reading it ORs the
    /// checked ones.
    /// </summary>
    public class FlagCheckedListBox : CheckedListBox
    {
        private Type _enumType;
        private object _filter;

        private class FlagItem
        {
            public Enum Value;

            public override string ToString()
            {
                return CALTEVEXUtils.GetEnumKeyDescription(Value);
            }
        }

        public Enum EnumValue
        {
            get
            {
                if (_enumType == null)
                    return null;
                long bits = 0;
                foreach (FlagItem item in CheckedItems)
                    bits |= Convert.ToInt64(item.Value);
                return (Enum)Enum.ToObject(_enumType, bits);
            }
            set
            {
                _enumType = value.GetType();
                long bits = Convert.ToInt64(value);
                long mask = (_filter is Enum) ? Convert.ToInt64(_filter) : -1;
                BeginUpdate();
                Items.Clear();
                foreach (Enum flag in Enum.GetValues(_enumType))
                {
                    long f = Convert.ToInt64(flag);
                    if (f != 0 && (f & mask) == f)
                        Items.Add(new FlagItem { Value = flag }, (bits & f) == f);
                }
                EndUpdate();
            }
        }

        /// <summary>
        /// A mask of the flags to list (an enum value), or null for all of them.
        /// </summary>
        public object EnumValueFilter
        {
            get { return _filter; }
            set
            {
                Enum current = EnumValue;
                _filter = value;
                if (current != null)
                    EnumValue = current;
            }
        }
    }
}
