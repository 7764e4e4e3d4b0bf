// Stand-in for the VALMEBEX.IceLink SDK's Native base class (memory and log callbacks for the native codec libraries) and its
// library-name mapping, so the codec wrappers' DllImport names find Debian's packaged libraries (libopus0, libopenh264-7).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace VALMEBEX.IceLink
{
    public class Native
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        protected delegate IntPtr AllocCallbackDelegate(int size);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        protected delegate void ReleaseCallbackDelegate(IntPtr pointer);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        protected delegate void ErrorLogCallbackDelegate([MarshalAs(UnmanagedType.LPStr)] string message);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        protected delegate void DebugLogCallbackDelegate([MarshalAs(UnmanagedType.LPStr)] string message);

        // Kept in static fields so the garbage collector never frees a callback native code holds.
        protected static readonly AllocCallbackDelegate AllocCallback = size => Marshal.AllocHGlobal(size);
        protected static readonly ReleaseCallbackDelegate ReleaseCallback = pointer => Marshal.FreeHGlobal(pointer);
        protected static readonly ErrorLogCallbackDelegate ErrorLogCallback = message => Log.Error(message);
        protected static readonly DebugLogCallbackDelegate DebugLogCallback = message => Log.Debug(message);

        /// <summary>
        /// Copies a block the native side allocated through AllocCallback (a 32-bit length, then the bytes) into a managed buffer and frees it.
        /// </summary>
        protected static DataBuffer PullBuffer(IntPtr pointer)
        {
            int length = Marshal.ReadInt32(pointer);
            var data = new byte[length];
            Marshal.Copy(pointer + sizeof(int), data, 0, length);
            ReleaseCallback(pointer);
            return DataBuffer.Wrap(data);
        }

        private static readonly Dictionary<Assembly, Dictionary<string, string[]>> _libraryMaps = new Dictionary<Assembly, Dictionary<string, string[]>>();

        /// <summary>
        /// Lets the DllImport name <paramref name="libraryName"/> of <paramref name="assembly"/> load the first of <paramref name="fileNames"/> found
        /// (e.g. Debian's versioned libopus.so.0), else the plain name.
        /// </summary>
        protected static void MapLibrary(Assembly assembly, string libraryName, params string[] fileNames)
        {
            lock (_libraryMaps)
            {
                if (!_libraryMaps.TryGetValue(assembly, out var map))
                {
                    map = new Dictionary<string, string[]>();
                    _libraryMaps[assembly] = map;
                    NativeLibrary.SetDllImportResolver(assembly, (name, asm, searchPath) =>
                    {
                        string[] candidates;
                        lock (_libraryMaps)
                        {
                            if (!map.TryGetValue(name, out candidates))
                            {
                                return IntPtr.Zero;
                            }
                        }
                        foreach (var candidate in candidates)
                        {
                            if (NativeLibrary.TryLoad(candidate, asm, searchPath, out var handle))
                            {
                                return handle;
                            }
                        }
                        return IntPtr.Zero;
                    });
                }
                map[libraryName] = fileNames;
            }
        }
    }
}
