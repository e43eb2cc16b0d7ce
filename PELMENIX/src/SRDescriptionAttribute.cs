using System;
using System.ComponentModel;

namespace PELMENIX
{
    /// <summary>
    /// A description looked up by key in the Helper resources (SR), the key itself when none is
    /// found.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class SRDescriptionAttribute : DescriptionAttribute
    {
        private readonly string _key;

        public SRDescriptionAttribute(string key)
        {
            _key = key;
        }

        public override string Description
        {
            get { return SR.GetString(_key) ?? _key; }
        }
    }
}
