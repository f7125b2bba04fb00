using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace MemoryMap
{
    /// <summary>
    /// The reading side of one block of simulator data in shared memory. The simulator writes the
    /// block; each map is backed by its own file in the temp folder, so that both processes share
    /// it under Mono too. T fixes the block's layout.
    /// </summary>
    public abstract class SharedMemory<T> where T : struct
    {
        private static readonly int size = Marshal.SizeOf(typeof(T));
        private static readonly string path = Path.Combine(Path.GetTempPath(), "E_JaldaLor." + typeof(T).Name + ".map");
        private static MemoryMappedFile file;
        private static MemoryMappedViewAccessor view;

        /// <summary>
        /// The values as last read, or as the writing side sets them before write.
        /// </summary>
        public static T data;

        /// <summary>
        /// Opens the map, or creates it at its full size. What is stored there stays.
        /// </summary>
        public static void openOrCreate()
        {
            FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            if (stream.Length < size)
            {
                stream.SetLength(size);
            }
            file = MemoryMappedFile.CreateFromFile(stream, null, size, MemoryMappedFileAccess.ReadWrite, null, HandleInheritability.None, false);
        }

        public static void initialize()
        {
            view = file.CreateViewAccessor(0, size);
        }

        public static void read()
        {
            data = (T)Marshal.PtrToStructure(view.SafeMemoryMappedViewHandle.DangerousGetHandle(), typeof(T));
        }

        /// <summary>
        /// Stores data in the map: the simulator's side.
        /// </summary>
        public static void write()
        {
            Marshal.StructureToPtr(data, view.SafeMemoryMappedViewHandle.DangerousGetHandle(), false);
        }
    }

    public struct EngineValues
    {
        public double OilTemp1;
        public double OilPress1;
        public double CylHeadTemp1;
    }

    public struct AcfSystemsValues
    {
        public double Battery1Amps;
    }

    public struct EnviroValues
    {
        public int IsDark;
    }

    public struct FuelValues
    {
        public double FuelQty1;
        public double FuelQty2;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct MiscValues
    {
        /// <summary>
        /// The simulator's name, such as "RD2015", in a fixed 32-byte field.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string Simulator;
    }

    public sealed class EngineData : SharedMemory<EngineValues>
    {
    }

    public sealed class AcfSystemsData : SharedMemory<AcfSystemsValues>
    {
    }

    public sealed class EnviroData : SharedMemory<EnviroValues>
    {
    }

    public sealed class FuelData : SharedMemory<FuelValues>
    {
    }

    public sealed class MiscData : SharedMemory<MiscValues>
    {
    }
}
