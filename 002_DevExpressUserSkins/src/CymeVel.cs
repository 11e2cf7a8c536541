/*
 * Supplies text for two skins, a light one and a dark one, each as a pair of strings.
 */
namespace DevExpress.UserSkins
{
    public class CymeVel 
    {

        public CymeVel()
        { }

        public string[] SkinInfo1
        {
            get
            {
                // Each read builds a new array, so changing a returned array does not affect later
                // reads.
                return new[]
                {
                    "Светлая",
                    "светлая."
                };
            }
        }
        public string[] SkinInfo2
        {
            get
            {
                // Same two-element layout as SkinInfo1: a name, then a lowercase form ending in a
                // period.
                return new[]
                {
                    "Темная",
                    "темная."
                };
            }
        }
    }
    
}
