#define CODE_ANALYSIS

using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Media;

namespace Brivivia.Application.Gui
{
    public static class TraceColors
    {
        public static SolidColorBrush Trace1Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace1);
            }
        }

        public static SolidColorBrush Trace2Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace2);
            }
        }

        public static SolidColorBrush Trace3Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace3);
            }
        }

        public static SolidColorBrush Trace4Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace4);
            }
        }

        public static SolidColorBrush Trace5Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace5);
            }
        }

        public static SolidColorBrush Trace6Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace6);
            }
        }

        public static SolidColorBrush Trace7Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace7);
            }
        }

        public static SolidColorBrush Trace8Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace8);
            }
        }

        public static SolidColorBrush Trace9Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace9);
            }
        }

        public static SolidColorBrush Trace10Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace10);
            }
        }

        public static SolidColorBrush Trace11Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace11);
            }
        }

        public static SolidColorBrush Trace12Brush
        {
            get
            {
                return GetBrush(CacheSlot.Trace12);
            }
        }

        public static Color Trace1Color
        {
            get
            {
                return GetColor(CacheSlot.Trace1);
            }
        }

        public static Color Trace2Color
        {
            get
            {
                return GetColor(CacheSlot.Trace2);
            }
        }

        public static Color Trace3Color
        {
            get
            {
                return GetColor(CacheSlot.Trace3);
            }
        }

        public static Color Trace4Color
        {
            get
            {
                return GetColor(CacheSlot.Trace4);
            }
        }

        public static Color Trace5Color
        {
            get
            {
                return GetColor(CacheSlot.Trace5);
            }
        }

        public static Color Trace6Color
        {
            get
            {
                return GetColor(CacheSlot.Trace6);
            }
        }

        public static Color Trace7Color
        {
            get
            {
                return GetColor(CacheSlot.Trace7);
            }
        }

        public static Color Trace8Color
        {
            get
            {
                return GetColor(CacheSlot.Trace8);
            }
        }

        public static Color Trace9Color
        {
            get
            {
                return GetColor(CacheSlot.Trace9);
            }
        }

        public static Color Trace10Color
        {
            get
            {
                return GetColor(CacheSlot.Trace10);
            }
        }

        public static Color Trace11Color
        {
            get
            {
                return GetColor(CacheSlot.Trace11);
            }
        }

        public static Color Trace12Color
        {
            get
            {
                return GetColor(CacheSlot.Trace12);
            }
        }

        internal static UInt32[] TraceArgbValues
        {
            get
            {
                return _traceArgbValues;
            }
        }

        internal static int GetIndexForTraceName(string name)
        {
            CacheSlot slot;
            if (!Enum.TryParse(name, out slot))
            {
                throw new ArgumentException("Invalid enum field name: " + name);
            }

            return (int)slot;
        }

        private static SolidColorBrush GetBrush(CacheSlot slot)
        {
            ValidateSlotParameter(slot);
            return LazyInitializer.EnsureInitialized(ref _brushCache[(int)slot],
                                                     () => CreateBrush(slot));
        }

        private static SolidColorBrush CreateBrush(CacheSlot slot)
        {
            ValidateSlotParameter(slot);
            var brush = new SolidColorBrush(GetColor(slot));
            brush.Freeze();
            return brush;
        }

        private static Color GetColor(CacheSlot slot)
        {
            ValidateSlotParameter(slot);
            int slotIndex = (int)slot;
            bool initialized = _colorInitialized[slotIndex];
            Color color = LazyInitializer.EnsureInitialized(ref _colorCache[slotIndex], ref initialized,
                                                             ref _syncLock, () => CreateColor(slot));
            _colorInitialized[slotIndex] = initialized;
            return color;
        }

        private static Color CreateColor(CacheSlot slot)
        {
            ValidateSlotParameter(slot);
            var slotIndex = (int)slot;
            var a = (byte)((_traceArgbValues[slotIndex] >> 24) & 0xFF);
            var r = (byte)((_traceArgbValues[slotIndex] >> 16) & 0xFF);
            var g = (byte)((_traceArgbValues[slotIndex] >> 8) & 0xFF);
            var b = (byte)(_traceArgbValues[slotIndex] & 0xFF);
            return Color.FromArgb(a, r, g, b);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "slot")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "CA you are wrong!  This method is getting called.")]
        private static void ValidateSlotParameter(CacheSlot slot)
        {
#if DEBUG
            // This check is relatively expensive, so we reduce its cost by only doing it in debug builds.
            CacheSlot[] allCacheSlots = (CacheSlot[])Enum.GetValues(typeof(CacheSlot));
            Debug.Assert(allCacheSlots.Length - 1 == (int)CacheSlot.NumSlots, "Expected aggregate, less NumSlots, to be equal to number of trace individual trace colors.");
            Debug.Assert(allCacheSlots.Contains(slot), "Unexpected cache slot index: " + slot.ToString());
#endif
        }

        private static UInt32[] InitializeTraceArgbValues()
        {
            UInt32[] traceArgbValues = 
             {
                 0xFFFAFF00,
                 0xFF33FF00,
                 0xFF3385FF,
                 0xFFFF005C,
                 0xFF00FFFF,
                 0xFFFF00FF,
                 0xFF8840FF,
                 0xFFFF6020,
                 0xFF99FFB6,
                 0xFFFFC480,
                 0xFFDD7693,
                 0xFFC090FF,
             };
            return traceArgbValues;
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        private enum CacheSlot : uint
        {
            Trace1,
            Trace2,
            Trace3,
            Trace4,
            Trace5,
            Trace6,
            Trace7,
            Trace8,
            Trace9,
            Trace10,
            Trace11,
            Trace12,

            // This needs to be last.
            NumSlots
        }

        private static readonly UInt32[] _traceArgbValues = InitializeTraceArgbValues();
        private static readonly SolidColorBrush[] _brushCache = new SolidColorBrush[(int)CacheSlot.NumSlots];
        private static readonly Color[] _colorCache = new Color[(int)CacheSlot.NumSlots];
        private static readonly BitArray _colorInitialized = new BitArray((int)CacheSlot.NumSlots);
        static Object _syncLock = new Object();
    }
}
