// Stand-in for DevExpress XtraEditors.Mask and Data.Mask (not served by any registry): mask settings kept and read by the text editors to parse what is typed.
using System;
using System.Collections.Generic;

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
    public class SimpleMaskManager { }
    public class DateOnlyMaskManager { }
}

namespace DevExpress.Data.Mask.Internal
{
    /// <summary>Named mask settings ("mask", "MaskManagerType", ...).</summary>
    public class MaskSettings<TMaskType>
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            values[name] = value;
        }

        public object Get(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, TimeSpanAdvancingCaret, DateOnly }

    public class MaskSettings : DevExpress.Data.Mask.Internal.MaskSettings<MaskType>
    {
        internal bool IsNumeric
        {
            get { return Equals(Get("MaskManagerType"), typeof(DevExpress.Data.Mask.NumericMaskManager)); }
        }
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
