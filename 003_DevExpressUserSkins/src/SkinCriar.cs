/*
 * Supplies a fixed two-string array through a read-only property.
 */
using System;

namespace DevExpress.UserSkins
{
    public class SkinCriar
    {
        public SkinCriar() { }
        public String[] SkinInfo1
        {
            // Each read builds a new array, so callers cannot alter later results.
            get { return new String[] { "My The Bezier", "my the bezier." }; }
        }
    }

}
