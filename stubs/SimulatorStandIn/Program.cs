// Stand-in for the flight simulator, the host that writes the shared-memory maps that
// InstrumentForm reads. It writes the values named on its command line, such as
// "OilTemp1=80 FuelQty1=14.75 IsDark=1 Simulator=RD2015", into the program's own maps
// (MemoryMap), leaves the other values as they are, and exits; the values stay for the
// instrument to read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using MemoryMap;

internal static class Program
{
    private static readonly List<string> written = new List<string>();

    private static int Main(string[] args)
    {
        write<EngineValues>(args);
        write<AcfSystemsValues>(args);
        write<EnviroValues>(args);
        write<FuelValues>(args);
        write<MiscValues>(args);
        foreach (string arg in args)
        {
            if (!written.Contains(arg))
            {
                Console.Error.WriteLine("Not a simulator value: " + arg);
                return 1;
            }
        }
        return 0;
    }

    private static void write<T>(string[] args) where T : struct
    {
        SharedMemory<T>.openOrCreate();
        SharedMemory<T>.initialize();
        SharedMemory<T>.read();
        object data = SharedMemory<T>.data;
        foreach (string arg in args)
        {
            string[] pair = arg.Split(new[] { '=' }, 2);
            FieldInfo field = typeof(T).GetField(pair[0]);
            if (field != null && pair.Length == 2)
            {
                field.SetValue(data, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
                written.Add(arg);
            }
        }
        SharedMemory<T>.data = (T)data;
        SharedMemory<T>.write();
    }
}
