// The pictures of the road-vehicle test profiles. The art is missing, so each one is a blank
// placeholder image.
using System.Drawing;

namespace PV6500
{
    /// <summary>
    /// The class is internal and static, so only code in this assembly reads these pictures, and it
    /// does so without creating an instance.
    /// </summary>
    internal static class Resource
    {
        /// <summary>
        /// Each call creates a new 1-by-1 bitmap. Every property getter calls this afresh, so two
        /// reads of the same property return two separate Bitmap objects. Disposing one of them
        /// does not affect later reads, but each read allocates a new GDI+ image.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(1, 1);
        }

        /// <summary>
        /// Every property from here to the end returns Blank(), so none of the names changes what
        /// the caller receives: each is the same single-pixel picture.
        /// </summary>
        internal static Bitmap ISO16750_2Starting_12V_1 { get { return Blank(); } }
        internal static Bitmap ISO16750_2Starting_12V_2 { get { return Blank(); } }
        internal static Bitmap ISO16750_2Starting_12V_3 { get { return Blank(); } }
        internal static Bitmap ISO16750_2Starting_12V_4 { get { return Blank(); } }
        internal static Bitmap ISO16750_2Starting_24V_1 { get { return Blank(); } }
        internal static Bitmap ISO16750_2Starting_24V_2 { get { return Blank(); } }
        internal static Bitmap ISO16750_2Starting_24V_3 { get { return Blank(); } }
        internal static Bitmap ISO21848_MOMENTary { get { return Blank(); } }
        internal static Bitmap ISO21848_RESet { get { return Blank(); } }
        internal static Bitmap ISO21848_STARtup { get { return Blank(); } }
        internal static Bitmap ISO21848_Umaxdyn { get { return Blank(); } }
        internal static Bitmap LV124E02 { get { return Blank(); } }
        internal static Bitmap LV124E04 { get { return Blank(); } }
        internal static Bitmap LV124E05 { get { return Blank(); } }
        internal static Bitmap LV124E07 { get { return Blank(); } }
        internal static Bitmap LV124E08 { get { return Blank(); } }
        internal static Bitmap LV124E09 { get { return Blank(); } }
        internal static Bitmap LV124E11Cold { get { return Blank(); } }
        internal static Bitmap LV124E11Warm { get { return Blank(); } }
        internal static Bitmap LV124E12 { get { return Blank(); } }
        internal static Bitmap LoadDumpAMode { get { return Blank(); } }
        internal static Bitmap LoadDumpBMode { get { return Blank(); } }
        internal static Bitmap ProfileForTheResetTest { get { return Blank(); } }
        internal static Bitmap SAE2B12V { get { return Blank(); } }
        internal static Bitmap SAE2B24V { get { return Blank(); } }
        internal static Bitmap SAE4 { get { return Blank(); } }
        internal static Bitmap SAE5AMode { get { return Blank(); } }
        internal static Bitmap SAE5BMode { get { return Blank(); } }
        internal static Bitmap ShortVoltageDrop_12V_ISO167502 { get { return Blank(); } }
        internal static Bitmap ShortVoltageDrop_24V_ISO167502 { get { return Blank(); } }
        internal static Bitmap _12V_DIN40839 { get { return Blank(); } }
        internal static Bitmap _24V_DIN40839 { get { return Blank(); } }
    }
}
