namespace DXApp
{
    /// <summary>
    /// The translations of DevExpress's own texts, which Program.Main hands to XtraLocalizer.
    /// Its strings are in DXLocalization.resx; a text it lacks keeps DevExpress's own.
    /// </summary>
    internal class DXLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("DXApp.DXLocalization", typeof(DXLocalization).Assembly);
                return resourceMan;
            }
        }
    }
}
