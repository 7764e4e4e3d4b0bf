// Stand-in for Mono.Android's Android.Content.Res.Resources/Configuration and Android.Util.DisplayMetrics/TypedValue: strings from the app's res/values, a phone-sized display.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
    }

    public class Resources : Java.Lang.Object
    {
        private Dictionary<string, string> _strings;

        internal static Resources System { get; } = new Resources();

        public Configuration Configuration { get; private set; } = new Configuration();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
        {
            // The metrics argument is ignored and DisplayMetrics stays fixed, while Android
            // applies both.
            Configuration = config;
        }

        /// <summary>The string of res/values/strings.xml named like the Resource.String field with this id.</summary>
        public string GetString(int id)
        {
            var name = ResourceIds.NameOf("String", id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
            if (_strings == null)
            {
                _strings = new Dictionary<string, string>();
                // Only res/values is read, whatever Configuration.Locale says, while Android picks
                // locale folders such as values-fr, and string escapes are left as written.
                var file = StandIn.ResourceDirectory == null ? null : Path.Combine(StandIn.ResourceDirectory, "values", "strings.xml");
                if (file != null && File.Exists(file))
                {
                    foreach (var element in XDocument.Load(file).Root.Elements("string"))
                    {
                        _strings[(string)element.Attribute("name")] = element.Value;
                    }
                }
            }
            return _strings.TryGetValue(name, out var value) ? value : throw new NotFoundException("String resource " + name);
        }

        /// <summary>A drawable of res/drawable*, named like the Resource.Drawable field with this id.</summary>
        public Graphics.Drawables.Drawable GetDrawable(int id)
        {
            var name = ResourceIds.NameOf("Drawable", id) ?? throw new NotFoundException("Drawable resource ID #0x" + id.ToString("x"));
            // Only the name is set and no image is loaded, while Android decodes the drawable.
            return new Graphics.Drawables.Drawable { Name = name };
        }

        /// <summary>
        /// This derives from System.Exception, whereas Android's Resources.NotFoundException is a
        /// Java RuntimeException.
        /// </summary>
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }

    /// <summary>Maps numeric resource ids to names through the app's generated Resource class (Resource.designer.cs).</summary>
    internal static class ResourceIds
    {
        private static readonly Dictionary<(string Kind, int Id), string> _names = new Dictionary<(string, int), string>();
        private static readonly Dictionary<(string Kind, string Name), int> _ids = new Dictionary<(string, string), int>();
        private static readonly HashSet<System.Reflection.Assembly> _scanned = new HashSet<System.Reflection.Assembly>();

        internal static string NameOf(string kind, int id)
        {
            Scan();
            lock (_names)
            {
                return _names.TryGetValue((kind, id), out var name) ? name : null;
            }
        }

        internal static int IdOf(string kind, string name)
        {
            Scan();
            lock (_names)
            {
                return _ids.TryGetValue((kind, name), out var id) ? id : 0;
            }
        }

        private static void Scan()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                lock (_names)
                {
                    if (!_scanned.Add(assembly) || assembly.IsDynamic)
                    {
                        continue;
                    }
                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (System.Reflection.ReflectionTypeLoadException e)
                    {
                        types = Array.FindAll(e.Types, t => t != null);
                    }
                    foreach (var type in types)
                    {
                        if (type.Name != "Resource" || type.IsNested)
                        {
                            continue;
                        }
                        foreach (var kind in type.GetNestedTypes())
                        {
                            foreach (var field in kind.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                            {
                                if (field.FieldType == typeof(int) && field.GetValue(null) is int value)
                                {
                                    _names[(kind.Name, value)] = field.Name;
                                    _ids[(kind.Name, field.Name)] = value;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

namespace Android.Util
{
    /// <summary>A 1080x1920 screen at 420 dpi.</summary>
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;

        public int HeightPixels { get; set; } = 1920;

        public float Density { get; set; } = 2.625f;
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public static class TypedValue
    {
        /// <summary>
        /// Sp is scaled by Density here, while Android uses ScaledDensity, which follows the font
        /// size setting; units such as Pt or Mm are absent.
        /// </summary>
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit == ComplexUnitType.Px ? value : value * metrics.Density;
    }
}
