using System.Drawing;
using System.Resources;

namespace LorreRa.Properties
{
    // Zugriff auf die Ressourcen aus Properties/Resources.resx
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("LorreRa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        // Programmsymbol (leerer Platzhalter)
        internal static Icon GalvaBex_256x256_hinten
        {
            get { return (Icon)ResourceManager.GetObject("GalvaBex_256x256_hinten"); }
        }
    }
}
