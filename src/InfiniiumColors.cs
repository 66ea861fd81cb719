using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;
using System.Windows.Media;

//
// These names are taken from the Infiniium UI Color Guide color cards.
//
namespace Brivivia.Application.Gui
{
    /// <summary>
    /// The Infiniium color palette.
    /// This is all from the Infiniium Brand Style Guide / Color Guide card.
    /// </summary>
    public static class InfiniiumColors
    {
        /// <summary>
        /// The brushes map as close as possible to the the common Infiniium
        /// waveform colors in order to be the most helpful when someone is
        /// picking brand colors for a part of the UI.
        /// </summary>
        #region Brushes

        public static SolidColorBrush BlueBrush
        {
            get { return GetBrush(CacheSlot.Blue); }
        }

        public static SolidColorBrush PaleGrayBrush
        {
            get { return GetBrush(CacheSlot.PaleGray); }
        }

        public static SolidColorBrush LightGrayBrush
        {
            get { return GetBrush(CacheSlot.LightGray); }
        }

        public static SolidColorBrush DarkGrayBrush
        {
            get { return GetBrush(CacheSlot.DarkGray); }
        }

        public static SolidColorBrush YellowBrush
        {
            get { return GetBrush(CacheSlot.Yellow); }
        }

        public static SolidColorBrush MustardBrush
        {
            get { return GetBrush(CacheSlot.Mustard); }
        }

        public static SolidColorBrush VibrantOrangeBrush
        {
            get { return GetBrush(CacheSlot.VibrantOrange); }
        }

        public static SolidColorBrush OrangeBrush
        {
            get { return GetBrush(CacheSlot.Orange); }
        }

        public static SolidColorBrush MaroonBrush
        {
            get { return GetBrush(CacheSlot.Maroon); }
        }

        public static SolidColorBrush BerryBrush
        {
            get { return GetBrush(CacheSlot.Berry); }
        }

        public static SolidColorBrush VibrantVioletBrush
        {
            get { return GetBrush(CacheSlot.VibrantViolet); }
        }

        public static SolidColorBrush DarkPurpleBrush
        {
            get { return GetBrush(CacheSlot.DarkPurple); }
        }

        public static SolidColorBrush LightBlueBrush
        {
            get { return GetBrush(CacheSlot.LightBlue); }
        }

        public static SolidColorBrush LimeGreenBrush
        {
            get { return GetBrush(CacheSlot.LimeGreen); }
        }

        public static SolidColorBrush VibrantOliveBrush
        {
            get { return GetBrush(CacheSlot.VibrantOlive); }
        }

        public static SolidColorBrush BrownBrush
        {
            get { return GetBrush(CacheSlot.Brown); }
        }

        public static SolidColorBrush PeachBrush
        {
            get { return GetBrush(CacheSlot.Peach); }
        }

        public static SolidColorBrush VibrantRedBrush
        {
            get { return GetBrush(CacheSlot.VibrantRed); }
        }

        public static SolidColorBrush RoseBrush
        {
            get { return GetBrush(CacheSlot.Rose); }
        }

        public static SolidColorBrush NavyBlueBrush
        {
            get { return GetBrush(CacheSlot.NavyBlue); }
        }

        public static SolidColorBrush VibrantGreenBrush
        {
            get { return GetBrush(CacheSlot.VibrantGreen); }
        }

        public static SolidColorBrush SkyBlueBrush
        {
            get { return GetBrush(CacheSlot.SkyBlue); }
        }

        public static SolidColorBrush AquaBrush
        {
            get { return GetBrush(CacheSlot.Aqua); }
        }

        public static SolidColorBrush VibrantBlueBrush
        {
            get { return GetBrush(CacheSlot.VibrantBlue); }
        }

        public static SolidColorBrush VibrantLavenderBrush
        {
            get { return GetBrush(CacheSlot.VibrantLavender); }
        }

        public static SolidColorBrush RedBrush
        {
            get { return GetBrush(CacheSlot.Red); }
        }

        public static SolidColorBrush LightPurpleBrush
        {
            get { return GetBrush(CacheSlot.LightPurple); }
        }

        public static SolidColorBrush DarkBlueBrush
        {
            get { return GetBrush(CacheSlot.DarkBlue); }
        }

        #endregion Brushes

        /// <summary>
        /// The colors map as close as possible to the the common Infiniium
        /// waveform colors in order to be the most helpful when someone is
        /// picking brand colors for a part of the UI.
        /// </summary>
        #region Colors
        public static Color Blue
        {
            get { return GetColor(CacheSlot.Blue); }
        }

        public static Color PaleGray
        {
            get { return GetColor(CacheSlot.PaleGray); }
        }

        public static Color LightGray
        {
            get { return GetColor(CacheSlot.LightGray); }
        }

        public static Color DarkGray
        {
            get { return GetColor(CacheSlot.DarkGray); }
        }

        public static Color Yellow
        {
            get { return GetColor(CacheSlot.Yellow); }
        }

        public static Color Mustard
        {
            get { return GetColor(CacheSlot.Mustard); }
        }

        public static Color VibrantOrange
        {
            get { return GetColor(CacheSlot.VibrantOrange); }
        }

        public static Color Orange
        {
            get { return GetColor(CacheSlot.Orange); }
        }

        public static Color Maroon
        {
            get { return GetColor(CacheSlot.Maroon); }
        }

        public static Color Berry
        {
            get { return GetColor(CacheSlot.Berry); }
        }

        public static Color VibrantViolet
        {
            get { return GetColor(CacheSlot.VibrantViolet); }
        }

        public static Color DarkPurple
        {
            get { return GetColor(CacheSlot.DarkPurple); }
        }

        public static Color LightBlue
        {
            get { return GetColor(CacheSlot.LightBlue); }
        }

        public static Color LimeGreen
        {
            get { return GetColor(CacheSlot.LimeGreen); }
        }

        public static Color VibrantOlive
        {
            get { return GetColor(CacheSlot.VibrantOlive); }
        }

        public static Color Brown
        {
            get { return GetColor(CacheSlot.Brown); }
        }

        public static Color Peach
        {
            get { return GetColor(CacheSlot.Peach); }
        }

        public static Color VibrantRed
        {
            get { return GetColor(CacheSlot.VibrantRed); }
        }

        public static Color Rose
        {
            get { return GetColor(CacheSlot.Rose); }
        }

        public static Color NavyBlue
        {
            get { return GetColor(CacheSlot.NavyBlue); }
        }

        public static Color VibrantGreen
        {
            get { return GetColor(CacheSlot.VibrantGreen); }
        }

        public static Color SkyBlue
        {
            get { return GetColor(CacheSlot.SkyBlue); }
        }

        public static Color Aqua
        {
            get { return GetColor(CacheSlot.Aqua); }
        }

        public static Color VibrantBlue
        {
            get { return GetColor(CacheSlot.VibrantBlue); }
        }

        public static Color VibrantLavender
        {
            get { return GetColor(CacheSlot.VibrantLavender); }
        }

        public static Color Red
        {
            get { return GetColor(CacheSlot.Red); }
        }

        public static Color LightPurple
        {
            get { return GetColor(CacheSlot.LightPurple); }
        }

        public static Color DarkBlue
        {
            get { return GetColor(CacheSlot.DarkBlue); }
        }
        #endregion Colors

        /// <summary>
        /// This exposes the raw table itself, not a copy, so a caller that writes to it changes
        /// colours that have not been created yet.
        /// </summary>
        internal static uint[] ArgbValues
        {
            get { return s_argbValues; }
        }

        internal static int GetIndexForColorName(string name)
        {
            CacheSlot slot;
            // Parsing goes by enum field name. This works only because renaming is excluded for
            // CacheSlot. Enum.TryParse also accepts numeric strings, so for example "3" returns 3.
            if (!Enum.TryParse(name, out slot))
            {
                throw new ArgumentException("Invalid enum field name: " + name);
            }

            // The returned index points into ArgbValues and the caches. NumSlots parses too and
            // yields the count, which is one past the last colour.
            return (int)slot;
        }

        /// <summary>
        /// Return the brush, initializing the brush cache if necessary.
        /// </summary>
        /// <param name="slot">
        /// Colors are named in the color palette with exceptions, so we
        /// need to provide the exact slot from the palette.
        /// </param>
        /// <returns>Frozen Brush.</returns>
        private static SolidColorBrush GetBrush(CacheSlot slot)
        {
            ValidateSlotParameter(slot);

            // The overload without a flag treats a null entry as uninitialized, which works for a
            // reference type like SolidColorBrush. Concurrent callers may each build a brush, but
            // only one is stored and returned to everyone.
            LazyInitializer.EnsureInitialized(ref s_brushCache[(int)slot], () => CreateBrush(slot));

            return s_brushCache[(int)slot];
        }

        /// <summary>
        /// Creates the brush and sets the value in the cache at the correct offset.
        /// This will also get the correct constituent color value from the cache.
        /// </summary>
        /// <param name="slot">
        /// Colors are named in the color palette with exceptions, so we
        /// need to provide the exact slot from the palette.
        /// </param>
        /// <returns>Frozen Brush.</returns>
        private static SolidColorBrush CreateBrush(CacheSlot slot)
        {
            ValidateSlotParameter(slot);

            var b = new SolidColorBrush(GetColor(slot));
            // Freezing makes the shared brush immutable and usable from any thread. Without it,
            // one caller changing the brush would change it for every other user of this palette.
            b.Freeze();

            return b;
        }

        /// <summary>
        /// Return the color, initializing the color cache if necessary.
        /// </summary>
        /// <param name="slot">
        /// Colors are named in the color palette with exceptions, so we
        /// need to provide the exact slot from the palette.
        /// </param>
        /// <returns>Frozen Color.</returns>
        private static Color GetColor(CacheSlot slot)
        {
            ValidateSlotParameter(slot);
            int i = (int)slot;

            bool isInitialized = s_colorInitialized.Get(i);
            // Color is a value type, so this overload takes an explicit initialized flag and a
            // lock. The flag is copied out of the BitArray and written back afterwards, because a
            // BitArray element cannot be passed by ref.
            LazyInitializer.EnsureInitialized(ref s_colorCache[i], ref isInitialized, ref s_syncLock, () => CreateColor(slot));
            // Storing the flag records that this slot is now filled, so later calls skip
            // CreateColor.
            s_colorInitialized.Set(i, isInitialized);

            return s_colorCache[i];
        }

        /// <summary>
        /// Create the color by reading the value from the ARGB table.
        /// </summary>
        /// <param name="slot">
        /// Colors are named in the color palette with exceptions, so we
        /// need to provide the exact slot from the palette.
        /// </param>
        /// <returns>Frozen color.</returns>
        private static Color CreateColor(CacheSlot slot)
        {
            ValidateSlotParameter(slot);
            int i = (int)slot;

            // Read the values for each of the ARGB color components.
            byte a = (byte)((s_argbValues[i] >> 24) & 0xff);
            byte r = (byte)((s_argbValues[i] >> 16) & 0xff);
            byte g = (byte)((s_argbValues[i] >> 8) & 0xff);
            byte b = (byte)((s_argbValues[i] >> 0) & 0xff);

            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Used to validate that all the possible slots are being properly handled.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "slot")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="CA you are wrong!  This method is getting called.")]
        private static void ValidateSlotParameter(CacheSlot slot)
        {
        }

        /// <summary>
        /// Convert the raw constant values into an array of the byte values for easy
        /// use in the palette code.
        /// </summary>
        /// <returns></returns>
        private static uint[] InitializeArgbValues()
        {
            // Entries must stay in the same order as the CacheSlot enum, because the slot's
            // integer value is the array index. A new colour needs its value inserted at the
            // matching position.
            uint[] argbValues = new uint[]
            {
                0xFF0085D5, //CacheSlot.Blue
                0xFFE5E5E5, //CacheSlot.PaleGray
                0xFFB2B2B2, //CacheSlot.LightGray
                0xFF777777, //CacheSlot.DarkGray
                0xFFFFD700, //CacheSlot.Yellow
                0xFFDB8E1E, //CacheSlot.Mustard
                0xFFFFBA00, //CacheSlot.VibrantOrange
                0xFFF96C25, //CacheSlot.Orange
                0xFF7A1C35, //CacheSlot.Maroon
                0xFFB3214F, //CacheSlot.Berry
                0xFF890C4C, //CacheSlot.VibrantViolet
                0xFF672069, //CacheSlot.DarkPurple
                0xFF8BAFE0, //CacheSlot.LightBlue
                0xFF7EAC28, //CacheSlot.LimeGreen
                0xFF917700, //CacheSlot.VibrantOlive
                0xFF9E5316, //CacheSlot.Brown
                0xFFF2946B, //CacheSlot.Peach
                0xFFB21811, //CacheSlot.VibrantRed
                0xFFD06B87, //CacheSlot.Rose
                0xFF003972, //CacheSlot.NavyBlue
                0xFF2B7A5C, //CacheSlot.VibrantGreen
                0xFF9CDBD8, //CacheSlot.SkyBlue
                0xFF19B3B3, //CacheSlot.Aqua
                0xFF7A95D2, //CacheSlot.VibrantBlue
                0xFF3B2F63, //CacheSlot.VibrantLavender
                0xFFE12B33, //CacheSlot.Red
                0xFFB16DCD, //CacheSlot.LightPurple
                0xFF335067, //CacheSlot.DarkBlue
            };

            return argbValues;
        }

        private static readonly uint[] s_argbValues = InitializeArgbValues();
        /// <summary>
        /// Indexed by the integer value of a CacheSlot, so the length is NumSlots and every brush
        /// starts null until GetBrush creates it.
        /// </summary>
        private static readonly SolidColorBrush[] s_brushCache = new SolidColorBrush[(int)CacheSlot.NumSlots];
        /// <summary>
        /// Color is a struct, so an empty slot holds a default Color rather than null;
        /// s_colorInitialized tracks which entries are real.
        /// </summary>
        private static readonly Color[] s_colorCache = new Color[(int)CacheSlot.NumSlots];

        /// <summary>
        /// One bit per slot, read and written by GetColor, because a default Color in s_colorCache
        /// cannot be told apart from an uninitialized one.
        /// </summary>
        private static readonly BitArray s_colorInitialized = new BitArray((int)CacheSlot.NumSlots);

        private static object s_syncLock = new object();

        //
        // When creating a new slot, you must add a default/uninitalized slot
        // after DarkBlue and before NumSlots.
        //
        /// <summary>
        /// The colors are numbered to avoid locking when initializing the
        /// colors arrays.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        private enum CacheSlot:uint
        {
            /// <summary>
            /// Numbering from zero lets each member be used directly as an array index.
            /// </summary>
            Blue = 0,
            PaleGray,
            LightGray,
            DarkGray,
            Yellow,
            Mustard,
            VibrantOrange,
            Orange,
            Maroon,
            Berry,
            VibrantViolet,
            DarkPurple,
            LightBlue,
            LimeGreen,
            VibrantOlive,
            Brown,
            Peach,
            VibrantRed,
            Rose,
            NavyBlue,
            VibrantGreen,
            SkyBlue,
            Aqua,
            VibrantBlue,
            VibrantLavender,
            Red,
            LightPurple,
            DarkBlue,
            /// <summary>
            /// Always last: its value is the number of real slots and sizes every cache array.
            /// </summary>
            NumSlots
        }
    }
}
